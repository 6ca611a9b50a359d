/*
 * Spawns enemy prefabs at fixed scene points, which each method looks up by name (respawn1 to
 * respawn6) on every call instead of caching them. Every public method draws an integer with
 * Random.Range(1,10), and a switch maps that draw to a prefab and a spawn point. The int overload
 * of Random.Range excludes its upper bound, so the draw is 1 through 9, and the repeated case
 * labels act as a weight table. The class defines no Unity message methods, so enemies appear only
 * when other code calls these methods, at most one per call. The boss method is gated on the
 * static prefs.bzcount flag being false, and respawn7 to respawn18 on prefs.score thresholds; both
 * are read at call time.
 */
using UnityEngine;

public class functionrespawn : MonoBehaviour {
    /// <summary>
    /// Unity serializes these public prefab references from the Inspector. Instantiate clones
    /// whichever one a draw selects, so a field left unassigned makes Instantiate throw only on the
    /// draws that pick it.
    /// </summary>
    public Transform zombie;
    public Transform zombie2;
    public Transform femalezombie;
    public Transform fatzombie;
    public Transform musclezombie;
    public Transform crawlerzombie;
    public Transform explodingzombie;
    public Transform Bosszombie;
    /// <summary>
    /// Holds the most recent draw from any method. Each method overwrites it right before its
    /// switch and reads it only there, so no value carries between calls and it behaves like a
    /// local variable.
    /// </summary>
    int rannum;

    /// <summary>
    /// Places one Bosszombie at respawn2, respawn3, respawn4 or respawn5, but only while
    /// prefs.bzcount is false. When the flag is true the four Find calls above still run, but
    /// nothing is spawned and their results go unused.
    /// </summary>
    public void respawnBoss()
    {
        // All four lookups run before the gate and the draw, but only the point the draw picks is
        // dereferenced. GameObject.Find returns null when no active object has the name, so a
        // missing point throws a NullReferenceException only on draws that choose it.
        GameObject spawn2 = GameObject.Find("respawn2");
        GameObject spawn3 = GameObject.Find("respawn3");
        GameObject spawn4 = GameObject.Find("respawn4");
        GameObject spawn5 = GameObject.Find("respawn5");

        // This method reads prefs.bzcount but never sets it, so repeated calls while the flag
        // stays false spawn a boss on every call.
        if(prefs.bzcount == false)
        {
            // Yields 1 to 9 inclusive. Over those nine values respawn3 gets 2, 5, 7 and 8 (4 of
            // 9), respawn4 gets 1, 6 and 9 (3 of 9), and respawn2 gets 3 and respawn5 gets 4 (1 of
            // 9 each). For example, a draw of 6 clones Bosszombie at respawn4.
            rannum = Random.Range(1,10);
            switch (rannum)
            {
            case 10:
                    // Quaternion.identity spawns the clone unrotated in world space, replacing the
                    // prefab's own rotation. This overload gives the clone no parent, so it sits
                    // at the scene root.
                    Instantiate(Bosszombie, spawn2.transform.position, Quaternion.identity);
                    break;
            case 9:
                    Instantiate(Bosszombie, spawn4.transform.position, Quaternion.identity);
                    break;
            case 8:
                    Instantiate(Bosszombie, spawn3.transform.position, Quaternion.identity);
                    break;
            case 7:
                    Instantiate(Bosszombie, spawn3.transform.position, Quaternion.identity);
                    break;
            case 6:
                    Instantiate(Bosszombie, spawn4.transform.position, Quaternion.identity);
                    break;
            case 5:
                    Instantiate(Bosszombie, spawn3.transform.position, Quaternion.identity);
                    break;
            case 4:
                    Instantiate(Bosszombie, spawn5.transform.position, Quaternion.identity);
                    break;
            case 3:
                    Instantiate(Bosszombie, spawn2.transform.position, Quaternion.identity);
                    break;
            case 2:
                    Instantiate(Bosszombie, spawn3.transform.position, Quaternion.identity);
                    break;
            case 1:
                    Instantiate(Bosszombie, spawn4.transform.position, Quaternion.identity);
                    break;
            }
        }
    }

    /// <summary>
    /// Places one crawlerzombie at one of the six respawn points, with no score or flag gate. Each
    /// call whose chosen point is found spawns exactly one crawler.
    /// </summary>
    public void respawncz()
    {
        // As in respawnBoss, all six Find calls run on every call, but only the chosen point is
        // read, so a missing object matters only when the draw selects it.
        GameObject spawn1 = GameObject.Find("respawn1");
        GameObject spawn2 = GameObject.Find("respawn2");
        GameObject spawn3 = GameObject.Find("respawn3");
        GameObject spawn4 = GameObject.Find("respawn4");
        GameObject spawn5 = GameObject.Find("respawn5");
        GameObject spawn6 = GameObject.Find("respawn6");

        // Over draws 1 to 9, respawn1 gets 1, 3 and 9 and respawn3 gets 5, 7 and 8 (3 of 9 each).
        // respawn4, respawn5 and respawn6 get one value apiece (6, 4 and 2). For example, a draw
        // of 2 clones the crawler at respawn6.
        rannum = Random.Range(1,10);
            switch (rannum)
            {
                case 10:
                    Instantiate(crawlerzombie, spawn2.transform.position, Quaternion.identity);
                    break;
                case 9:
                    Instantiate(crawlerzombie, spawn1.transform.position, Quaternion.identity);
                    break;
                case 8:
                    Instantiate(crawlerzombie, spawn3.transform.position, Quaternion.identity);
                    break;
                case 7:
                    Instantiate(crawlerzombie, spawn3.transform.position, Quaternion.identity);
                    break;
                case 6:
                    Instantiate(crawlerzombie, spawn4.transform.position, Quaternion.identity);
                    break;
                case 5:
                    Instantiate(crawlerzombie, spawn3.transform.position, Quaternion.identity);
                    break;
                case 4:
                    Instantiate(crawlerzombie, spawn5.transform.position, Quaternion.identity);
                    break;
                case 3:
                    Instantiate(crawlerzombie, spawn1.transform.position, Quaternion.identity);
                    break;
                case 2:
                    Instantiate(crawlerzombie, spawn6.transform.position, Quaternion.identity);
                    break;
                case 1:
                    Instantiate(crawlerzombie, spawn1.transform.position, Quaternion.identity);
                    break;
            }	
    }

    /// <summary>
    /// Uses the same spawn-point table as respawncz, case for case, but clones explodingzombie.
    /// Because the two switches match, both kinds get the same placement odds, so editing one table
    /// without the other makes their odds diverge.
    /// </summary>
    public void respawnez()
    {

        // All six points are fetched on every call; only the one the draw selects is dereferenced,
        // and the others are discarded.
        GameObject spawn1 = GameObject.Find("respawn1");
        GameObject spawn2 = GameObject.Find("respawn2");
        GameObject spawn3 = GameObject.Find("respawn3");
        GameObject spawn4 = GameObject.Find("respawn4");
        GameObject spawn5 = GameObject.Find("respawn5");
        GameObject spawn6 = GameObject.Find("respawn6");

        // Draw of 1 to 9: respawn1 for 1, 3 and 9; respawn3 for 5, 7 and 8; respawn6 for 2;
        // respawn5 for 4; respawn4 for 6. For example, a draw of 8 clones explodingzombie at
        // respawn3.
        rannum = Random.Range(1,10);
            switch (rannum)
            {
                case 10:
                    Instantiate(explodingzombie, spawn2.transform.position, Quaternion.identity);
                    break;
                case 9:
                    Instantiate(explodingzombie, spawn1.transform.position, Quaternion.identity);
                    break;
                case 8:
                    Instantiate(explodingzombie, spawn3.transform.position, Quaternion.identity);
                    break;
                case 7:
                    Instantiate(explodingzombie, spawn3.transform.position, Quaternion.identity);
                    break;
                case 6:
                    Instantiate(explodingzombie, spawn4.transform.position, Quaternion.identity);
                    break;
                case 5:
                    Instantiate(explodingzombie, spawn3.transform.position, Quaternion.identity);
                    break;
                case 4:
                    Instantiate(explodingzombie, spawn5.transform.position, Quaternion.identity);
                    break;
                case 3:
                    Instantiate(explodingzombie, spawn1.transform.position, Quaternion.identity);
                    break;
                case 2:
                    Instantiate(explodingzombie, spawn6.transform.position, Quaternion.identity);
                    break;
                case 1:
                    Instantiate(explodingzombie, spawn1.transform.position, Quaternion.identity);
                    break;
            }	
    }

    /// <summary>
    /// respawn1 through respawn6 each serve a single point (respawn1 to respawn6 in that order),
    /// have no gate, and choose only the prefab. This one spawns one enemy at respawn1.
    /// </summary>
    public void respawn1()
    {
        // The point is looked up on every call instead of being cached. If the respawn1 object is
        // renamed or deactivated, this call throws when it reaches transform.
        GameObject spawn1 = GameObject.Find("respawn1");
        // Over 1 to 9: zombie2 for 2, 4, 7 and 9 (4 of 9), zombie for 1, 6 and 8 (3 of 9), and
        // fatzombie for 3 and 5 (2 of 9). For example, a draw of 5 clones fatzombie at respawn1.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(zombie2, spawn1.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(zombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(zombie2, spawn1.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(zombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(zombie2, spawn1.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(zombie2, spawn1.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(zombie, spawn1.transform.position, Quaternion.identity);
                break;
        }
    }

    /// <summary>
    /// Spawns one enemy at respawn2. Unlike respawn1's table, this one mixes in femalezombie.
    /// </summary>
    public void respawn2()
    {
        GameObject spawn2 = GameObject.Find("respawn2");
        // Over 1 to 9: zombie2 for 2, 4, 5 and 9 (4 of 9), zombie for 1 and 8, femalezombie for 3
        // and 6 (2 of 9 each), and fatzombie for 7 (1 of 9). For example, a draw of 3 clones
        // femalezombie at respawn2.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(fatzombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(zombie2, spawn2.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(zombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(fatzombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(zombie2, spawn2.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(zombie2, spawn2.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(zombie2, spawn2.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(zombie, spawn2.transform.position, Quaternion.identity);
                break;
        }
    }

    /// <summary>
    /// Spawns one enemy at respawn3, choosing among five prefab kinds.
    /// </summary>
    public void respawn3()
    {
        GameObject spawn3 = GameObject.Find("respawn3");
        // Over 1 to 9: zombie2 for 2, 4, 7 and 9 (4 of 9), zombie for 5 and 6 (2 of 9), and
        // fatzombie for 1, femalezombie for 3 and musclezombie for 8 (1 of 9 each). For example, a
        // draw of 8 clones musclezombie at respawn3.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(zombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(zombie2, spawn3.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(zombie2, spawn3.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(zombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(zombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(zombie2, spawn3.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(femalezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(zombie2, spawn3.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        }
    }

    /// <summary>
    /// Spawns one enemy at respawn4. Its per-kind counts over 1 to 9 equal respawn3's, though
    /// zombie, fatzombie and femalezombie sit on different draw values.
    /// </summary>
    public void respawn4()
    {
        GameObject spawn4 = GameObject.Find("respawn4");
        // Over 1 to 9: zombie2 for 2, 4, 7 and 9 (4 of 9), zombie for 1 and 6 (2 of 9), and
        // fatzombie for 3, femalezombie for 5 and musclezombie for 8 (1 of 9 each). For example, a
        // draw of 1 clones zombie at respawn4.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(zombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(zombie2, spawn4.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(zombie2, spawn4.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(zombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(zombie2, spawn4.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(zombie2, spawn4.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(zombie, spawn4.transform.position, Quaternion.identity);
                break;
        }
    }

    /// <summary>
    /// Spawns one enemy at respawn5, choosing among zombie, zombie2, fatzombie and musclezombie.
    /// </summary>
    public void respawn5()
    {
        GameObject spawn5 = GameObject.Find("respawn5");
        // Over 1 to 9: zombie2 for 2, 4, 7 and 9 (4 of 9), zombie for 1 and 6 and fatzombie for 3
        // and 5 (2 of 9 each), and musclezombie for 8 (1 of 9). For example, a draw of 7 clones
        // zombie2 at respawn5.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(zombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(zombie2, spawn5.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(zombie2, spawn5.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(zombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(zombie2, spawn5.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(zombie2, spawn5.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(zombie, spawn5.transform.position, Quaternion.identity);
                break;
        }
    }

    /// <summary>
    /// Spawns one enemy at respawn6. Its table leans on zombie and zombie2 more than any other
    /// point's does.
    /// </summary>
    public void respawn6()
    {
        GameObject spawn6 = GameObject.Find("respawn6");
        // Over 1 to 9: zombie2 for 2, 4, 7 and 9 (4 of 9), zombie for 1, 6 and 8 (3 of 9), and
        // musclezombie for 3 and fatzombie for 5 (1 of 9 each). For example, a draw of 3 clones
        // musclezombie at respawn6.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(zombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(zombie2, spawn6.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(zombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(zombie2, spawn6.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(zombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(zombie2, spawn6.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(zombie2, spawn6.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(zombie, spawn6.transform.position, Quaternion.identity);
                break;
        }
    }

    /// <summary>
    /// respawn7 to respawn12 repeat the per-point pattern for respawn1 to respawn6 in order. They
    /// draw only femalezombie, musclezombie and fatzombie, and do nothing unless prefs.score
    /// exceeds 30000.
    /// </summary>
    public void respawn7()
    {
      // The comparison is strict, so a score of exactly 30000 spawns nothing and 30001 spawns. The
      // lookup and draw sit inside the gate, so below the threshold the call has no effect and
      // rannum keeps its previous value.
      if(prefs.score > 30000)
      {
        GameObject spawn1 = GameObject.Find("respawn1");
        // Over 1 to 9 the kinds rotate female, fat, muscle, giving each 3 of 9: femalezombie for
        // 1, 4 and 7, fatzombie for 2, 5 and 8, and musclezombie for 3, 6 and 9. For example, a
        // draw of 6 clones musclezombie at respawn1.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Score-gated spawner for respawn2, weighted toward musclezombie.
    /// </summary>
    public void respawn8()
    {
      // Same strict threshold as respawn7; at or below 30000, not even the lookup runs.
      if(prefs.score > 30000)
      {
        GameObject spawn2 = GameObject.Find("respawn2");
        // Over 1 to 9: musclezombie for 3, 5, 6 and 9 (4 of 9), femalezombie for 1, 4 and 7 (3 of
        // 9), and fatzombie for 2 and 8 (2 of 9). For example, a draw of 5 clones musclezombie at
        // respawn2.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Score-gated spawner for respawn3, weighted toward fatzombie.
    /// </summary>
    public void respawn9()
    {
      if(prefs.score > 30000)
      {
        GameObject spawn3 = GameObject.Find("respawn3");
        // Over 1 to 9: fatzombie for 1, 2, 5 and 8 (4 of 9), musclezombie for 3, 6 and 9 (3 of 9),
        // and femalezombie for 4 and 7 (2 of 9). For example, a draw of 2 clones fatzombie at
        // respawn3.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(femalezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Score-gated spawner for respawn4, weighted toward musclezombie.
    /// </summary>
    public void respawn10()
    {
      if(prefs.score > 30000)
      {
        GameObject spawn4 = GameObject.Find("respawn4");
        // Over 1 to 9: musclezombie for 3, 6, 7 and 9 (4 of 9), fatzombie for 2, 5 and 8 (3 of 9),
        // and femalezombie for 1 and 4 (2 of 9). For example, a draw of 7 clones musclezombie at
        // respawn4.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Score-gated spawner for respawn5. For every draw from 1 to 9 its table picks the same prefab
    /// as respawn10's; only the spawn point differs.
    /// </summary>
    public void respawn11()
    {
      if(prefs.score > 30000)
      {
        GameObject spawn5 = GameObject.Find("respawn5");
        // Over 1 to 9: musclezombie for 3, 6, 7 and 9 (4 of 9), fatzombie for 2, 5 and 8 (3 of 9),
        // and femalezombie for 1 and 4 (2 of 9). For example, a draw of 4 clones femalezombie at
        // respawn5.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn5.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Score-gated spawner for respawn6; it has the most musclezombie-heavy of the tables.
    /// </summary>
    public void respawn12()
    {
      if(prefs.score > 30000)
      {
        GameObject spawn6 = GameObject.Find("respawn6");
        // Over 1 to 9: musclezombie for 3, 6, 7, 8 and 9 (5 of 9), and femalezombie for 1 and 4
        // and fatzombie for 2 and 5 (2 of 9 each). For example, a draw of 8 clones musclezombie at
        // respawn6.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(femalezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn6.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// respawn13 to respawn18 copy the tables of respawn7 to respawn12 case for case, using the
    /// same points in the same order, but their gate is prefs.score above 50000. Once the score
    /// passes 50000 both sets pass their gates, so calling all twelve methods can place two gated
    /// enemies at each point.
    /// </summary>
    public void respawn13()
    {
      // The comparison is strict: a score of exactly 50000 spawns nothing here, while respawn7's
      // gate already passes at that score.
      if(prefs.score > 50000)
      {
        GameObject spawn1 = GameObject.Find("respawn1");
        // Same weights as respawn7: femalezombie (1, 4, 7), fatzombie (2, 5, 8) and musclezombie
        // (3, 6, 9) each get 3 of 9. For example, a draw of 9 clones musclezombie at respawn1.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn1.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn1.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Higher-threshold twin of respawn8, spawning at respawn2 only when prefs.score exceeds 50000.
    /// </summary>
    public void respawn14()
    {
      if(prefs.score > 50000)
      {
        GameObject spawn2 = GameObject.Find("respawn2");
        // Same weights as respawn8: musclezombie 4 of 9, femalezombie 3 of 9, fatzombie 2 of 9.
        // For example, a draw of 1 clones femalezombie at respawn2.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn2.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn2.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Higher-threshold twin of respawn9, spawning at respawn3 only when prefs.score exceeds 50000.
    /// </summary>
    public void respawn15()
    {
      if(prefs.score > 50000)
      {
        GameObject spawn3 = GameObject.Find("respawn3");
        // Same weights as respawn9: fatzombie 4 of 9, musclezombie 3 of 9, femalezombie 2 of 9.
        // For example, a draw of 7 clones femalezombie at respawn3.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(femalezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(fatzombie, spawn3.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Higher-threshold twin of respawn10, spawning at respawn4 only when prefs.score exceeds
    /// 50000.
    /// </summary>
    public void respawn16()
    {
      if(prefs.score > 50000)
      {
        GameObject spawn4 = GameObject.Find("respawn4");
        // Same weights as respawn10: musclezombie 4 of 9, fatzombie 3 of 9, femalezombie 2 of 9.
        // For example, a draw of 2 clones fatzombie at respawn4.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn4.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn4.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Higher-threshold twin of respawn11, spawning at respawn5 only when prefs.score exceeds
    /// 50000.
    /// </summary>
    public void respawn17()
    {
      if(prefs.score > 50000)
      {
        GameObject spawn5 = GameObject.Find("respawn5");
        // Same weights as respawn11: musclezombie 4 of 9, fatzombie 3 of 9, femalezombie 2 of 9.
        // For example, a draw of 6 clones musclezombie at respawn5.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn5.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn5.transform.position, Quaternion.identity);
                break;
        }
      }
    }

    /// <summary>
    /// Higher-threshold twin of respawn12, spawning at respawn6 only when prefs.score exceeds
    /// 50000.
    /// </summary>
    public void respawn18()
    {
      if(prefs.score > 50000)
      {
        GameObject spawn6 = GameObject.Find("respawn6");
        // Same weights as respawn12: musclezombie 5 of 9, femalezombie and fatzombie 2 of 9 each.
        // For example, a draw of 5 clones fatzombie at respawn6.
        rannum = Random.Range(1,10);
        switch (rannum) {
        case 10:
                Instantiate(femalezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 9:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 8:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 7:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 6:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 5:
                Instantiate(fatzombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 4:
                Instantiate(femalezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 3:
                Instantiate(musclezombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 2:
                Instantiate(fatzombie, spawn6.transform.position, Quaternion.identity);
                break;
        case 1:
                Instantiate(femalezombie, spawn6.transform.position, Quaternion.identity);
                break;
        }
      }
    }

}
