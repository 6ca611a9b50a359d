/*
 * Runs the zombie waves for a level-based game. Start sets the remaining zombie count
 * (prefs.Zombiespawn) from the level (prefs.plvl). Each frame, Update refreshes the level and
 * count labels, moves up a level when the count is zero or below, and then spawns prefab clones at
 * six named respawn points. The level and count are static members of prefs, so any code that
 * changes them also steers this class. Two deadlines run on scaled Time.time: a boss check every
 * 50 seconds that spawns only on levels 10, 20, … 100, and a normal batch every 5 seconds whose
 * prefab mix and size come from a level tier and a random roll.
 */
using UnityEngine;

/// <summary>
/// The class keeps only its two timer deadlines and the last random rolls as its own state; the
/// level and the remaining count are read and written on prefs, so they outlive this component and
/// are shared with whatever else uses prefs.
/// </summary>
[System.Serializable]
public class RespawnZombies : MonoBehaviour {

	/// <summary>
	/// Prefabs cloned by the normal tables. Plain zombie appears from the first tier on, and the
	/// others join as tiers rise: zombie2 from level 6, femalezombie from 11, fatzombie from 21,
	/// musclezombie from 31, crawlerzombie from 41 and explodingzombie from 51. Each must be
	/// assigned in the Inspector before its tier is reached, since Instantiate cannot clone a
	/// missing reference.
	/// </summary>
	public Transform zombie;
	public Transform zombie2;
	public Transform femalezombie;
	public Transform fatzombie;
	public Transform musclezombie;
	public Transform crawlerzombie;
	public Transform explodingzombie;
	/// <summary>
	/// Cloned only by the boss timer, and only on levels that are multiples of 10 from 10 to 100.
	/// </summary>
	public Transform Bosszombie;
	/// <summary>
	/// Seconds of scaled game time between normal batches; the same at every level, so only the
	/// batch contents grow harder.
	/// </summary>
	private float zmbInterval = 5.0f;
	/// <summary>
	/// Time.time deadline for the next normal batch. It starts at 0, so the first batch comes as
	/// soon as Time.time passes 0.
	/// </summary>
	private float spawn;
	/// <summary>
	/// Seconds between boss checks; the deadline moves on even on levels that have no boss case.
	/// </summary>
	private float bosszmbInterval = 50.0f;
	/// <summary>
	/// Deadline for the next boss check, also starting at 0.
	/// </summary>
	private float bossspawn;
	/// <summary>
	/// Last roll used by the normal spawn tables. It is public, so the Inspector shows it, and it
	/// is overwritten on every batch.
	/// </summary>
	public int random;
	/// <summary>
	/// Last roll used to pick the boss spawn point; it is overwritten only when a boss level's
	/// check runs.
	/// </summary>
	public int rannum;

	// Use this for initialization
	public void Start () {
	// Maps the level to its starting count: 3 or below (including 0 or negatives) gives 3, 4–10
	// gives 50, 11–20 gives 80, 21–50 gives 100 and above 50 gives 200. The ranges don't overlap,
	// so exactly one assignment runs, and any count already on prefs is replaced. For example,
	// level 15 starts with 80. The same table is repeated for level-ups in Update, so both copies
	// must change together.
	if (prefs.plvl <= 3)
		prefs.Zombiespawn = 3;
	if (prefs.plvl <= 10 && prefs.plvl > 3)
		prefs.Zombiespawn = 50;
	if (prefs.plvl <= 20 && prefs.plvl > 10)
		prefs.Zombiespawn = 80;
	if (prefs.plvl <= 50 && prefs.plvl > 20)
		prefs.Zombiespawn = 100;
	if (prefs.plvl > 50)
		prefs.Zombiespawn = 200;
	}

	// Update is called once per frame
	public void Update () {
	// Both labels are looked up by name on every frame. The scene must hold objects called
	// ZombieTxt and LevelTxt, each carrying a GUIText, or the text assignments below fail.
	GameObject Textmeshz = GameObject.Find ("ZombieTxt");
	GameObject Levelcount = GameObject.Find("LevelTxt");

		// Concatenating with string.Empty turns the int level into its text, e.g. "42".
		Levelcount.GetComponent<GUIText>().text = string.Empty + prefs.plvl;
		// The count label shows a colon and the remaining count, e.g. ": 50".
		Textmeshz.GetComponent<GUIText>().text = ": " + prefs.Zombiespawn;

		// The level label's x shifts left as the level gains digits: level 7 sits at 0.12, level
		// 42 at 0.08, and 100 or above at 0.05. Only x changes. The position is copied, edited and
		// assigned back because Transform.position returns a Vector3 by value.
		if (prefs.plvl < 10) {
			Vector3 newPosition = Levelcount.transform.position;
			newPosition.x = 0.12f;
			Levelcount.transform.position = newPosition;
		}
		if (prefs.plvl < 100 && prefs.plvl >= 10) {
			Vector3 newPosition = Levelcount.transform.position;
			newPosition.x = 0.08f;
			Levelcount.transform.position = newPosition;
		}
		if (prefs.plvl >= 100) {
			Vector3 newPosition1 = Levelcount.transform.position;
			newPosition1.x= 0.05f;
			Levelcount.transform.position = newPosition1;
		}

//Zombie count completed

	if (prefs.Zombiespawn <= 0) 
	{
		// Level-up runs before both spawn checks in the same frame, so this frame's batch already
		// uses the new level's tier.
		prefs.plvl++;
		// A time scale of 0 freezes scaled time, so Time.time stops advancing. Once a spawn
		// deadline has been pushed ahead, it is not reached again while the scale stays 0, and
		// this class never sets the scale back.
		Time.timeScale = 0;
		// Same tier table as in Start, applied to the new level. Going from level 3 to 4 refills
		// the count from 3 to 50; going from 50 to 51 refills it to 200.
		if (prefs.plvl <= 3)
			prefs.Zombiespawn = 3;
		if (prefs.plvl <= 10 && prefs.plvl > 3)
			prefs.Zombiespawn = 50;
		if (prefs.plvl <= 20 && prefs.plvl > 10)
			prefs.Zombiespawn = 80;
		if (prefs.plvl <= 50 && prefs.plvl > 20)
			prefs.Zombiespawn = 100;
		if (prefs.plvl > 50)
			prefs.Zombiespawn = 200;
	}



	// All six respawn points are found by name on every frame. Each spawn reads .transform from
	// the result of its Find, so a point missing from the scene causes a failure only when a roll
	// selects it.
	GameObject respwn1 = GameObject.Find ("respawn1");
	GameObject respwn2 = GameObject.Find ("respawn2");
	GameObject respwn3 = GameObject.Find ("respawn3");
	GameObject respwn4 = GameObject.Find ("respawn4");
	GameObject respwn5 = GameObject.Find ("respawn5");
	GameObject respwn6 = GameObject.Find ("respawn6");

	// When prefs.bzcount is true, the whole boss block is skipped, including its deadline update,
	// while normal batches carry on below.
	if (!prefs.bzcount) {
//boss level
	if (Time.time > bossspawn) { //spawning boss every some interval
	// Only levels 10, 20, … 100 have a case. On any other level nothing spawns here, but the
	// deadline below still moves 50 seconds ahead. So on reaching a boss level, the player can
	// wait up to 50 seconds for the next check.
	switch (prefs.plvl) {
	case 100:
    // Every boss level uses this same roll-to-point table, which picks only among respawn2,
    // respawn3 and respawn4: for example, rannum 3 gives respawn2, 8 gives respawn3 and 9 gives
    // respawn4.
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	// Levels 90 down to 10 repeat the level-100 table unchanged, so a change to where the boss
	// appears has to be made in all ten cases.
	case 90: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 80: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 70: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 60: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 50: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 40: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 30: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 20: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	case 10: 
    rannum = Random.Range(1,10);
	switch (rannum) {
	case 10: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 9: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
	case 3: Instantiate(Bosszombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate(Bosszombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate(Bosszombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	break;
	}

	 // Set after the switch, so the 50-second wait restarts whether or not a boss was spawned.
	 bossspawn = Time.time + bosszmbInterval;
	}
	} //boss

// Normal respawning
	if (Time.time > spawn) { //spawning after inteval time

	// Exactly one of the ten tiers below runs, because their ranges (up to 2, 3–5, 6–10, 11–20,
	// 21–30, 31–40, 41–50, 51–60, 61–70, above 70) don't overlap and together cover every int.
	// These boundaries differ from the count table's: level 3, for example, has a count of 3 yet
	// uses the 3–5 spawn table.
	if (prefs.plvl <= 2) 
	{
	// One plain zombie per batch, with the roll choosing the point directly: roll n places it at
	// respawn n+1, so roll 0 gives respawn1 and roll 4 gives respawn5.
	random = Random.Range (0, 5);
	switch (random) {
	case 5: Instantiate (zombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (zombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (zombie, respwn1.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl <= 5 && prefs.plvl > 2) {
//respawning different places with number of zombies
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie, respwn5.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn4.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (zombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (zombie, respwn5.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn1.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (zombie , respwn1.transform.position, Quaternion.identity); break; 
		}	
	}
	if (prefs.plvl <= 10 && prefs.plvl > 5) {
//respawning different places with number of zombies
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn3.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (zombie2, respwn2.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (zombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn2.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn5.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (zombie , respwn3.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie, respwn2.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn5.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (zombie2, respwn6.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (zombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn6.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (zombie, respwn2.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn5.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (zombie2 , respwn1.transform.position, Quaternion.identity); break; 
	}
	}
	if (prefs.plvl <= 20 && prefs.plvl > 10) {
	// femalezombie joins zombie and zombie2. Rolls 1, 3 and 9 give two clones each; all other
	// rolls give one.
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (zombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (femalezombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (zombie2 , respwn1.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl <= 30 && prefs.plvl > 20) {
	// fatzombie joins at rolls 0, 2 and 7, and roll 0 pairs it with a femalezombie at respawn4.
	// Apart from that, the layout follows the 11–20 table with small changes of prefab or point.
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (zombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (fatzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (fatzombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl <= 40 && prefs.plvl > 30) {
	// Same layout as the 21–30 table, except that musclezombie takes roll 8 and the second slot of
	// roll 3, and roll 1 puts its femalezombie at respawn4 instead of respawn5.
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (musclezombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (zombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (musclezombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (fatzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (fatzombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl <= 50 && prefs.plvl > 40) {
	// Same as the 31–40 table, except that crawlerzombie replaces zombie2 in roll 9 and zombie in
	// roll 5, and roll 1 moves its femalezombie to respawn1.
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (crawlerzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (musclezombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (crawlerzombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (musclezombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (fatzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (femalezombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (fatzombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl <= 60 && prefs.plvl > 50) {
	// explodingzombie joins at respawn4. Roll 6 pairs it with a zombie2, and roll 3 becomes a
	// three-clone batch of zombie, explodingzombie and musclezombie.
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (crawlerzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (musclezombie, respwn3.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (crawlerzombie, respwn6.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (musclezombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (fatzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (femalezombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (fatzombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl <= 70 && prefs.plvl > 60) {
	// Most rolls now give two clones, rolls 10 and 3 give three, and only roll 7 still gives a
	// single fatzombie.
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity);
		 Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity);
		Instantiate (fatzombie, respwn4.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (crawlerzombie, respwn3.transform.position, Quaternion.identity); break; 
	case 8: Instantiate (musclezombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn5.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (crawlerzombie, respwn6.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn2.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (musclezombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (fatzombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); break; 
	case 1: Instantiate (femalezombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn1.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (fatzombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); break; 
		}
	}
	if (prefs.plvl > 70) {
	// Top tier for every level above 70: no roll gives fewer than two clones. Rolls 10, 3, 2 and 0
	// give three, and roll 9 gives four (femalezombie, crawlerzombie, musclezombie and fatzombie
	// at four different points).
	random = Random.Range (0, 10);
	switch (random) {
	case 10: Instantiate (zombie2, respwn5.transform.position, Quaternion.identity);
		Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity);
		Instantiate (fatzombie, respwn4.transform.position, Quaternion.identity); break; 
	case 9: Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (crawlerzombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (musclezombie, respwn1.transform.position, Quaternion.identity);
		Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity);break; 
	case 8: Instantiate (musclezombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn5.transform.position, Quaternion.identity); break; 
	case 7: Instantiate (fatzombie, respwn2.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn1.transform.position, Quaternion.identity); break; 
	case 6: Instantiate (zombie2, respwn1.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); break; 
	case 5: Instantiate (crawlerzombie, respwn6.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
	case 4: Instantiate (femalezombie, respwn5.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn2.transform.position, Quaternion.identity); break; 
	case 3: Instantiate (zombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (musclezombie, respwn2.transform.position, Quaternion.identity); break; 
	case 2: Instantiate (fatzombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (explodingzombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn1.transform.position, Quaternion.identity);break; 
	case 1: Instantiate (femalezombie, respwn3.transform.position, Quaternion.identity); 
		Instantiate (zombie, respwn1.transform.position, Quaternion.identity); break; 
	case 0: Instantiate (fatzombie, respwn1.transform.position, Quaternion.identity); 
		Instantiate (femalezombie, respwn4.transform.position, Quaternion.identity); 
		Instantiate (zombie2, respwn3.transform.position, Quaternion.identity); break; 
		}
	}
	// The deadline is measured from this frame's time, not from the old deadline. So a long frame
	// delays the following batch instead of being made up, and at most one batch spawns per frame.
	spawn = Time.time + zmbInterval;
	}
}
}
