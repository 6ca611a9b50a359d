/*
 * Spawns zombie waves and boss zombies for the current level, using the shared static values in
 * prefs. When the component starts, it sets prefs.Zombiespawn from the player level prefs.plvl and
 * shows the turrets whose prefs flags equal 1. After that, Update checks two timers held in
 * private fields on every frame. While prefs.bzcount is false, the boss timer places one
 * Bosszombie every 50 seconds, but only when plvl is exactly a multiple of ten from 10 to 100. The
 * zombie timer places a random group chosen by level every 5 seconds and adds 5 to prefs.timep.
 * Spawn positions come from scene objects looked up by name each frame, so those objects must
 * exist whenever a branch reads their transform.
 */
using UnityEngine;

[System.Serializable]
public class respawnandlevelevent : MonoBehaviour {
	public Transform MafiaRespawn;
	public Transform SpySupport;
	public Transform MilitiaRespawn;
	public Transform Deya;
	/// <summary>
	/// Interval and time pairs for the four helper kinds. The constructor fills the intervals from
	/// prefs and sets Militiaspawn and Deyaspawn to 5. Mafiaspawn and Spyspawn keep the float
	/// default of 0.
	/// </summary>
	private float MafiaInterval;
	private float Mafiaspawn;
	private float SpyInterval;
	private float Spyspawn;
	private float MilitiaInterval;
	private float Militiaspawn;
	private float DeyaInterval;
	private float Deyaspawn;
	public int randomSpyS;
	public int randomMafiaP;
	/// <summary>
	/// Prefabs that Update passes to Instantiate. Each one must be assigned in the Inspector before
	/// the first level bracket that draws it runs, because Instantiate throws on a null original.
	/// For example, fatzombie is first needed from level 16, crawlerzombie from 21, musclezombie
	/// from 26 and explodingzombie from 31.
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
	/// Seconds between regular waves. It is set to 5 in the constructor and added to Time.time each
	/// time a wave fires.
	/// </summary>
	private float zmbInterval;
	/// <summary>
	/// Time.time value after which the next regular wave fires. It starts at 0, so the first wave
	/// is placed on the first frame where Time.time is above 0, with no initial delay.
	/// </summary>
	private float spawn;
	/// <summary>
	/// Seconds between boss checks, set to 50 in the constructor.
	/// </summary>
	private float bosszmbInterval;
	/// <summary>
	/// Time.time value after which the next boss check runs. Like spawn, it starts at 0, so on a
	/// boss level the first boss appears on the first eligible frame.
	/// </summary>
	private float bossspawn;
	/// <summary>
	/// Holds the last roll of the regular-wave draw. It is a public field, so the Inspector shows
	/// which pattern was chosen most recently.
	/// </summary>
	public int random;

	/// <summary>
	/// Holds the last boss roll, which decides the spawn point of the boss.
	/// </summary>
	public int rannum;

	/// <summary>
	/// Runs when Unity creates the component, before Start. The intervals are float copies of the
	/// prefs values at that moment, so later changes to prefs.helper1spawn through helper4spawn do
	/// not reach them.
	/// </summary>
	public respawnandlevelevent ()
	{
		// Helper numbering and field names do not match: helper3 feeds the Mafia interval, helper2
		// feeds Spy, helper1 feeds Militia and helper4 feeds Deya.
		MafiaInterval = prefs.helper3spawn;
		SpyInterval = prefs.helper2spawn;
		MilitiaInterval = prefs.helper1spawn;
		Militiaspawn = 5.0f;
		DeyaInterval = prefs.helper4spawn;
		Deyaspawn = 5.0f;
		// Together with zmbInterval this gives a regular wave every 5 seconds. Because the next
		// time is measured from the frame that fired, each gap can run over by up to one frame.
		zmbInterval = 5.0f;
		// A boss check every 50 seconds comes out to one check per ten regular waves.
		bosszmbInterval = 50.0f;
	}

	/// <summary>
	/// Runs once before the first Update. It does two independent jobs: sizing prefs.Zombiespawn
	/// for the level and revealing the turrets the player owns.
	/// </summary>
	public virtual void Start ()
	{
		// The level brackets below do not overlap, so exactly one assignment runs for any plvl.
		// The table is ≤3 gives 20, 4–5 gives 30, 6–10 gives 50, 11–20 gives 80, 21–30 gives 100,
		// 31–40 gives 200, 41–50 gives 300 and above 50 gives 500. For example, plvl 7 fails the
		// first two tests, matches the 5–10 test and sets 50.
		if (prefs.plvl <= 3) {
			// Zero and negative levels also land here, since the test has no lower bound.
			prefs.Zombiespawn = 20;
		}
		if (prefs.plvl <= 5 && prefs.plvl > 3) {
			prefs.Zombiespawn = 30;
		}
		if (prefs.plvl <= 10 && prefs.plvl > 5) {
			prefs.Zombiespawn = 50;
		}
		if (prefs.plvl <= 20 && prefs.plvl > 10) {
			prefs.Zombiespawn = 80;
		}
		if (prefs.plvl <= 30 && prefs.plvl > 20) {
			prefs.Zombiespawn = 100;
		}
		if (prefs.plvl <= 40 && prefs.plvl > 30) {
			prefs.Zombiespawn = 200;
		}
		if (prefs.plvl <= 50 && prefs.plvl > 40) {
			prefs.Zombiespawn = 300;
		}
		// From level 51 upward the count stays at 500 no matter how high the level goes.
		if (prefs.plvl > 50) {
			prefs.Zombiespawn = 500;
		}
		// The object names and variable names do not line up one to one: variable turret3 is the
		// scene object "turret4" and variable turret4 is "turret5". Keep this mapping in mind when
		// renaming scene objects.
		GameObject turret1 = GameObject.Find ((string)"turret1");
		GameObject turret2 = GameObject.Find ((string)"turret2");
		GameObject FreeTurret = GameObject.Find ((string)"freeturret");
		GameObject turret3 = GameObject.Find ((string)"turret4");
		GameObject turret4 = GameObject.Find ((string)"turret5");
		// Levels above 5 set prefs.freeturret to 1 here, before the turret flags below are read.
		if (prefs.plvl > 5) {
			prefs.freeturret = 1;
		}
		// Each owned turret is made visible by enabling its SpriteRenderer and its Animator. The
		// matching scene object must exist and carry both components when its flag is 1, otherwise
		// GetComponent on a null object or the enabled assignment fails. A flag of 0 leaves that
		// object untouched, so it may then be absent.
		if (prefs.turret1 == 1) {
			((Renderer)turret1.GetComponent<SpriteRenderer> ()).enabled = true;
			((Behaviour)turret1.GetComponent<Animator> ()).enabled = true;
		}
		// Same pattern as the first turret, using the "turret2" object.
		if (prefs.turret2 == 1) {
			((Renderer)turret2.GetComponent<SpriteRenderer> ()).enabled = true;
			((Behaviour)turret2.GetComponent<Animator> ()).enabled = true;
		}
		// prefs.turret3 controls the scene object named "turret4", as found above.
		if (prefs.turret3 == 1) {
			((Renderer)turret3.GetComponent<SpriteRenderer> ()).enabled = true;
			((Behaviour)turret3.GetComponent<Animator> ()).enabled = true;
		}
		// prefs.turret4 controls the scene object named "turret5".
		if (prefs.turret4 == 1) {
			((Renderer)turret4.GetComponent<SpriteRenderer> ()).enabled = true;
			((Behaviour)turret4.GetComponent<Animator> ()).enabled = true;
		}
	}

	/// <summary>
	/// Runs every frame. The boss timer is checked first and the regular-wave timer second, so on a
	/// frame where both are due, the boss is instantiated before the wave. The two timers are
	/// independent and each resets only itself.
	/// </summary>
	public virtual void Update ()
	{
		// All these lookups are repeated every frame. GameObject.Find returns null for a name that
		// is not in the scene, which only matters when a branch below reads that object's
		// transform.
		GameObject Mhelperrespawn1 = GameObject.Find ((string)"helperrespawn1");
		GameObject Mhelperrespawn2 = GameObject.Find ((string)"helperrespawn2");
		GameObject helperrespawn3 = GameObject.Find ((string)"helperrespawn3");
		GameObject Spyrespawn1 = GameObject.Find ((string)"helperrespawn4");
		GameObject Spyrespawn2 = GameObject.Find ((string)"helperrespawn5");
		GameObject helperrespawn6 = GameObject.Find ((string)"helperrespawn6");
		GameObject Hrespawn = GameObject.Find ((string)"HelperRespawn");
		GameObject Zombierespawn1 = GameObject.Find ((string)"mhelperrespawn1");
		GameObject Zombierespawn2 = GameObject.Find ((string)"mhelperrespawn2");
		GameObject Zombierespawn3 = GameObject.Find ((string)"mhelperrespawn3");
		GameObject Zombierespawn4 = GameObject.Find ((string)"mhelperrespawn4");
		GameObject Zombierespawn5 = GameObject.Find ((string)"mhelperrespawn5");
		GameObject Zombierespawn6 = GameObject.Find ((string)"mhelperrespawn6");
		// The spawn points are offset by one: Zrespawn5 is the object "respawn1" and Zrespawn1
		// through Zrespawn4 are "respawn2" through "respawn5". So a line that uses Zrespawn4
		// places its zombie at "respawn5". All five must exist whenever a regular wave fires,
		// because each level bracket uses several of them.
		GameObject Zrespawn5 = GameObject.Find ((string)"respawn1");
		GameObject Zrespawn1 = GameObject.Find ((string)"respawn2");
		GameObject Zrespawn2 = GameObject.Find ((string)"respawn3");
		GameObject Zrespawn3 = GameObject.Find ((string)"respawn4");
		GameObject Zrespawn4 = GameObject.Find ((string)"respawn5");
		//Bosses
		if (prefs.bzcount == false) {
			// When the timer is due, the level switch below runs and the timer is then reset
			// regardless of whether a boss was placed.
			if (Time.time > bossspawn) {
				// The level is copied once so that every case compares the same value within this
				// frame.
				int nowlvl = prefs.plvl;
				// Only exact levels 10, 20, 30 and so on up to 100 have a case, and there is no
				// default. On any other level, for example 15, the check still fires every 50
				// seconds but places nothing.
				switch (nowlvl) {
				// Every level case below repeats the same roll and the same mapping from roll to
				// spawn point, so changing boss placement means changing all ten copies alike.
				case 100:
					// Unity's integer Random.Range excludes its upper bound, so rannum is 1
					// through 9, each with chance 1/9. Counting the cases reached: rolls 1, 4, 6
					// and 9 use Zrespawn3 ("respawn4"), rolls 2, 5, 7 and 8 use Zrespawn2
					// ("respawn3"), and roll 3 uses Zrespawn1 ("respawn2"). That gives odds of
					// 4/9, 4/9 and 1/9.
					this.rannum = Random.Range (1, 1 + 9);
					// Exactly one Bosszombie is placed per check, at identity rotation. Only
					// Zrespawn1 through Zrespawn3 are read, so the boss branch needs the objects
					// "respawn2", "respawn3" and "respawn4".
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 90 uses the same roll and spawn-point mapping as level 100.
				case 90:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 80 uses the same roll and spawn-point mapping.
				case 80:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 70 uses the same roll and spawn-point mapping.
				case 70:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 60 uses the same roll and spawn-point mapping.
				case 60:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 50 uses the same roll and spawn-point mapping. At this level the regular
				// wave below also comes from the 41–50 bracket.
				case 50:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 40 uses the same roll and spawn-point mapping.
				case 40:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 30 uses the same roll and spawn-point mapping.
				case 30:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 20 uses the same roll and spawn-point mapping.
				case 20:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				// Level 10 is the lowest level with a boss. Below it, only regular waves appear.
				case 10:
					this.rannum = Random.Range (1, 1 + 9);
					switch (rannum) {
					case 10:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 9:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 8:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 7:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 6:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 5:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 4:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					case 3:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn1.transform.position, Quaternion.identity);
						break;
					case 2:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn2.transform.position, Quaternion.identity);
						break;
					case 1:
						UnityEngine.Object.Instantiate (Bosszombie, Zrespawn3.transform.position, Quaternion.identity);
						break;
					}
					break;
				}
				// The reset sits outside the level switch, so the 50-second gap applies on every
				// level. On a boss level with bzcount false, that means one boss every 50 seconds
				// for as long as the level lasts.
				this.bossspawn = Time.time + this.bosszmbInterval;
			}
		}
		//Zombie spawn
		if (Time.time > this.spawn) {
			// prefs.timep grows by 5 on every wave, matching zmbInterval. After four waves it has
			// risen by 20. It is shared state, so other code reading it sees the change
			// immediately.
			prefs.timep += 5;
			// The twelve level brackets below do not overlap: ≤2, 3–5, 6–10, 11–15, 16–20, 21–25,
			// 26–30, 31–35, 36–40, 41–50, 51–70 and above 70. So exactly one draw runs per wave.
			// Each later bracket mixes in heavier prefabs and larger groups.
			if (prefs.plvl <= 2) {
				// This bracket draws 0 through 4, because the upper bound is excluded, so each of
				// those rolls has chance 1/5. Only the basic zombie prefab is used here.
				this.random = Random.Range (0, 0 + 5);
				switch (random) {
				case 5:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 2:
					// Roll 2 is the largest group at this level: three zombies at "respawn5",
					// "respawn3" and "respawn1".
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 3 to 5 bring in zombie2 alongside zombie.
			if (prefs.plvl <= 5 && prefs.plvl > 2) {
				// From this bracket on, every draw is 0 through 9, so each roll has chance 1/10.
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 8:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					// Roll 6 places three zombies: zombie at "respawn5", zombie2 at "respawn1" and
					// zombie at "respawn4".
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 6 to 10 add femalezombie to the mix.
			if (prefs.plvl <= 10 && prefs.plvl > 5) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 8:
					// Roll 8 is one of two three-zombie groups in this bracket: femalezombie at
					// "respawn1", zombie2 at "respawn2" and zombie at "respawn5".
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 11 to 15 use the same three prefabs but place at least two zombies on every
			// roll from 0 to 9.
			if (prefs.plvl <= 15 && prefs.plvl > 10) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 8:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 7:
					// Roll 7 uses four spawn points at once: "respawn5", "respawn4", "respawn3"
					// and "respawn2".
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 16 to 20 introduce fatzombie, so that prefab must be assigned from here on.
			if (prefs.plvl <= 20 && prefs.plvl > 15) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 8:
					// Roll 8 places four zombies, with zombie2 twice, at "respawn3" and
					// "respawn1".
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 21 to 25 introduce crawlerzombie. Most rolls here place a single zombie, so
			// the mix gets tougher rather than the groups getting bigger.
			if (prefs.plvl <= 25 && prefs.plvl > 20) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 8:
					// Roll 8 is a single crawler at "respawn3".
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (zombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 26 to 30 introduce musclezombie. In this bracket it appears on rolls 8 and 3.
			if (prefs.plvl <= 30 && prefs.plvl > 25) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 8:
					// A lone musclezombie at "respawn3".
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 31 to 35 introduce explodingzombie, so every zombie prefab is in use from
			// this bracket on.
			if (prefs.plvl <= 35 && prefs.plvl > 30) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 8:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					// Roll 6 pairs zombie2 at "respawn1" with an explodingzombie at "respawn4".
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 3:
					// Roll 3 places zombie, explodingzombie and musclezombie at "respawn3",
					// "respawn4" and "respawn2".
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 36 to 40 turn most single spawns from the previous bracket into groups of two
			// or three.
			if (prefs.plvl <= 40 && prefs.plvl > 35) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					// Roll 10 includes two fat zombies, at "respawn2" and "respawn4".
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 8:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 41 to 50 share one bracket, twice the width of the brackets below it, and
			// groups reach five zombies.
			if (prefs.plvl <= 50 && prefs.plvl > 40) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					break;
				case 8:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					// Roll 5 places two zombies at the same point, "respawn3". zombie2 and
					// explodingzombie appear there in the same frame, and a second zombie2 lands
					// at "respawn5", which already received a femalezombie.
					UnityEngine.Object.Instantiate (zombie2, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 4:
					// Worked example for plvl 45 with roll 4: explodingzombie at "respawn5",
					// zombie2 at "respawn4", musclezombie at "respawn3", zombie2 at "respawn2" and
					// femalezombie at "respawn1". That is five zombies, one on each spawn point.
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Levels 51 to 70 form one bracket. Several rolls fill all five spawn points.
			if (prefs.plvl <= 70 && prefs.plvl > 50) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn1.transform.position, Quaternion.identity);
					break;
				case 8:
					// Roll 8 alternates fat and exploding zombies across all five points, with
					// three fat and two exploding.
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn4.transform.position, Quaternion.identity);
					break;
				case 6:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 0:
					// Roll 0 stacks musclezombie and femalezombie on the same point, "respawn4".
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn3.transform.position, Quaternion.identity);
					break;
				}
			}
			// Every level above 70 uses this final bracket, with no further growth. Each roll from
			// 0 to 9 places five zombies, one per spawn point. Since a wave fires every 5 seconds,
			// that is 60 zombies per minute from regular waves alone.
			if (prefs.plvl > 70) {
				this.random = Random.Range (0, 0 + 10);
				switch (random) {
				case 10:
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 9:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 8:
					// Roll 8 fills all five points with crawlers only.
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 7:
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 6:
					// Roll 6 fills all five points with exploding zombies only.
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 5:
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 4:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 3:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (musclezombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 2:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (fatzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 1:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn5.transform.position, Quaternion.identity);
					break;
				case 0:
					UnityEngine.Object.Instantiate (femalezombie, Zrespawn4.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn3.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (crawlerzombie, Zrespawn2.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (explodingzombie, Zrespawn1.transform.position, Quaternion.identity);
					UnityEngine.Object.Instantiate (zombie2, Zrespawn5.transform.position, Quaternion.identity);
					break;
				}
			}
			// The next wave time is reset only after the level draw, and it is measured from the
			// current Time.time. A long frame therefore delays the next wave instead of causing a
			// catch-up burst.
			this.spawn = Time.time + this.zmbInterval;
		}
	}
}
