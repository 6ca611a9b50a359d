/*
 * Runs two separate spawners every frame. The first places timed helper units at the
 * mhelperrespawn1 object. The second places one zombie at respawn3 for each request. Helper
 * spawning is switched on by the shared prefs.helper1 and prefs.helper4 flags, and each helper
 * type has its own next-spawn time, with intervals read from prefs when the component is created.
 * Zombie spawning is driven by the shared prefs.denemySpawn flag: Start clears it, Update treats
 * each false value as a request and starts the dead coroutine if none is pending, and dead picks a
 * prefab from prefs.enemySpawn after a two-second delay. The calldead field keeps this component
 * to at most one pending dead coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class endlessrespawn : MonoBehaviour {

    public Transform MafiaRespawn;
    public Transform SpySupport;
    public Transform MilitiaRespawn;
    public Transform DeyaRespawn;
    /// <summary>
    /// Field initializers read prefs.helper4spawn once, when the component is constructed, and
    /// nothing here writes this field again, so later changes to prefs.helper4spawn don't reach
    /// this instance.
    /// </summary>
    private float DeyaInterval = prefs.helper4spawn;
    /// <summary>
    /// Holds the Time.time after which the next Deya unit may spawn. Starting at 50 holds the first
    /// one back until 50 seconds of Time.time have passed.
    /// </summary>
    private float Deyaspawn = 50;
    private float MafiaInterval = prefs.helper3spawn;
    private float Mafiaspawn = 20;
    private float SpyInterval = prefs.helper2spawn;
    private float Spyspawn = 20;
    /// <summary>
    /// The militia pair works like the Deya pair: the interval is copied from prefs at
    /// construction, and the first spawn waits until Time.time passes 50.
    /// </summary>
    private float MilitiaInterval = prefs.helper1spawn;
    private float Militiaspawn = 50;
    public int randomSpyS;
    public int randomMafiaP;
    public int enemySpawn = 1;
    /// <summary>
    /// True while no dead coroutine is pending. Update clears it before starting one, and dead sets
    /// it back after spawning, so repeated requests can't stack coroutines.
    /// </summary>
    public bool calldead = true;

    public Transform zombie;
	public Transform zombie2;
	public Transform femalezombie;
    public Transform fatzombie;
    public Transform musclezombie;
    public Transform crawlerzombie;
    public Transform explodingzombie;
    public Transform Bosszombie;

    private float zmbInterval = 5f;
    private float spawn;

    private float bosszmbInterval = 50f;
    private float bossspawn;

    public int random;
    public int rannum;
       

    /// <summary>
    /// Resets the shared spawn state so the first Update sees a pending request. With
    /// prefs.denemySpawn false and prefs.enemySpawn at 1, the first zombie appears two seconds
    /// later and comes from case 1, a plain zombie.
    /// </summary>
    void Start () 
    {
        prefs.denemySpawn = false;       
        prefs.enemySpawn = 1;

        GameObject turret1 = GameObject.Find("turret1");
        GameObject turret2 = GameObject.Find("turret2");
        GameObject turret4 = GameObject.Find("turret4");
        GameObject turret5 = GameObject.Find("turret5");

    }
    /// <summary>
    /// Looks up every named spawn point by name on each frame, then runs helper spawning and
    /// zombie-request handling one after the other in the same call.
    /// </summary>
    void Update () {

		GameObject HelperRespawn1 = GameObject.Find("helperrespawn1");
		GameObject HelperRespawn2 = GameObject.Find("helperrespawn2");
		GameObject HelperRespawn3 = GameObject.Find("helperrespawn3");
		GameObject HelperRespawn4 = GameObject.Find("helperrespawn4");
		GameObject HelperRespawn5 = GameObject.Find("helperrespawn5");
		GameObject HelperRespawn6 = GameObject.Find("helperrespawn6");

        GameObject helperrespawn = GameObject.Find("HelperRespawn");
        // GameObject.Find returns null when no active object has the given name. The helper blocks
        // below then throw on .transform at the moment they fire, not before.
        GameObject mhelperrespawn1 = GameObject.Find("mhelperrespawn1");
        GameObject mhelperrespawn2 = GameObject.Find("mhelperrespawn2");
        GameObject mhelperrespawn3 = GameObject.Find("mhelperrespawn3");
        GameObject mhelperrespawn4 = GameObject.Find("mhelperrespawn4");
        GameObject mhelperrespawn5 = GameObject.Find("mhelperrespawn5");
        GameObject mhelperrespawn6 = GameObject.Find("mhelperrespawn6");

        GameObject respawn4 = GameObject.Find("respawn4");

        // Spawns a militia unit when helper1 is enabled and the scheduled time has passed, then
        // schedules the next one. If helper1spawn were 30 and this fired at Time.time 50.02, the
        // next spawn would wait until after 80.02. Because the new time is counted from the frame
        // that fired, time lost to late frames is not made up.
        if(prefs.helper1 == 1){
			if (Time.time > Militiaspawn){
                    Instantiate(MilitiaRespawn, mhelperrespawn1.transform.position, Quaternion.identity);
                    Militiaspawn = Time.time + MilitiaInterval;
                }
        }

        // Deya units use the same mhelperrespawn1 point as militia but are gated by helper4 and
        // paced by their own timer, so both types can appear there in the same frame.
        if(prefs.helper4 == 1){
            if (Time.time > Deyaspawn){
                    Instantiate(DeyaRespawn, mhelperrespawn1.transform.position, Quaternion.identity);
                    Deyaspawn = Time.time + DeyaInterval;
                }
        }

        GameObject respawn3 = GameObject.Find("respawn3");

        // Each time another script sets prefs.denemySpawn to false, this reads it as one spawn
        // request. The flag is set back to true whether or not a coroutine started, so a request
        // that arrives while dead is still waiting is cleared without producing a second zombie.
        if(prefs.denemySpawn == false){
            if(calldead){
                calldead = false;
                StartCoroutine(dead());    
            }
            prefs.denemySpawn = true; 
        }
    }

    /// <summary>
    /// Waits two seconds, spawns at most one zombie at respawn3, then re-arms calldead so Update
    /// can accept the next request.
    /// </summary>
    IEnumerator dead(){
        // respawn3 is looked up before the wait, but its position is read only after it, so moving
        // respawn3 during those two seconds moves where the zombie appears.
        GameObject respawn3 = GameObject.Find("respawn3");

        yield return new WaitForSeconds(2);

        // prefs.enemySpawn is read after the wait and never changed here, so a change made during
        // the delay decides the prefab. Multiples of ten pick a special type: 10 female, 20 fat,
        // 30 crawler, 40 exploding, 50 muscle, 60 boss. Other values from 1 to 59 alternate
        // between odd values, which give zombie, and even values, which give zombie2; for example
        // 37 gives zombie and 38 gives zombie2. Values below 1 or above 60 match no case and spawn
        // nothing.
        switch (prefs.enemySpawn){
            // 60 is the highest value handled, so a counter that moves past 60 gets no more spawns
            // from this switch.
            case 60:
                Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 59:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 58:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 57:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 56:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 55:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 54:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 53:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 52:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 51:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 50:
                Instantiate(musclezombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 49:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 48:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 47:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 46:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 45:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 44:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 43:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 42:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 41:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 40:
                Instantiate(explodingzombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 39:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 38:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 37:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 36:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 35:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 34:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 33:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 32:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 31:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 30:
                Instantiate(crawlerzombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 29:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 28:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 27:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 26:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 25:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 24:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 23:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 22:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 21:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 20:
                Instantiate(fatzombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 19:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 18:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 17:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 16:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 15:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 14:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 13:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 12:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 11:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            // 10 is the lowest special value; every value below it follows the odd/even zombie and
            // zombie2 pattern.
            case 10:
                Instantiate(femalezombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 9:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 8:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 7:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 6:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 5:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 4:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            case 3:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
            case 2:
                Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
                break;
            // 1 is the value Start sets, so it produces the first zombie of a run unless another
            // script changes prefs.enemySpawn before the wait ends.
            case 1:
                Instantiate(zombie, respawn3.transform.position, Quaternion.identity);
                break;
        }
        // Re-armed even when no case matched, so an out-of-range counter doesn't block later
        // requests from starting a new coroutine.
        calldead = true;    
    }
}
