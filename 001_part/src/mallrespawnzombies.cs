/*
 * Spawns enemies and one helper type on timers, and reveals turrets at scene start. Start turns on
 * turret objects whose flags in the static prefs class equal 1. Each Update checks three
 * independent timers against Time.time. The helper timer needs prefs.helper4 to be 1 and places
 * one Deya at an mhelperrespawn point. The boss timer needs prefs.bzcount to be false and places
 * one Bosszombie, and the wave timer places one to five zombie or zombie2 copies every three
 * seconds. Each timer keeps its own next-allowed time and is pushed forward only after it fires,
 * and all spawn points are looked up by object name every frame.
 */
using System;
using UnityEngine;

[global::System.Serializable]
public class mallrespawnzombies : MonoBehaviour
{
	public Transform MafiaRespawn;

	public Transform SpySupport;

	public Transform MilitiaRespawn;

	/// <summary>
	/// Prefab cloned by the helper timer in Update; it is always placed at one of the
	/// mhelperrespawn points and never at the enemy respawn points.
	/// </summary>
	public Transform Deya;

	/// <summary>
	/// Seconds between helper spawns. The value is copied from prefs.helper4spawn in the
	/// constructor, so changing that pref later does not change this instance's timing.
	/// </summary>
	private float DeyaInterval;

	/// <summary>
	/// Time.time that must be passed before the next helper can spawn. It starts at 50, so no
	/// helper can appear in the first 50 seconds of game time.
	/// </summary>
	private float Deyaspawn;

	private float MafiaInterval;

	private float Mafiaspawn;

	private float SpyInterval;

	private float Spyspawn;

	private float MilitiaInterval;

	private float Militiaspawn;

	public int randomSpyS;

	/// <summary>
	/// Holds the last helper roll made in Update, which is always in the range 0 to 8.
	/// </summary>
	public int randomMafiaP;

	/// <summary>
	/// Basic enemy prefab, used by every wave roll from 0 to 9. Over the ten rolls it accounts for
	/// 16 of the 28 possible spawned copies.
	/// </summary>
	public Transform zombie;

	/// <summary>
	/// Second enemy prefab, used by every wave roll except 9 and 7. Over the ten rolls it accounts
	/// for 12 of the 28 possible spawned copies.
	/// </summary>
	public Transform zombie2;

	public Transform femalezombie;

	public Transform fatzombie;

	public Transform musclezombie;

	public Transform crawlerzombie;

	public Transform explodingzombie;

	/// <summary>
	/// Prefab for the timed boss. At most one copy is placed per boss period, and only on the
	/// levels matched in Update.
	/// </summary>
	public Transform Bosszombie;

	/// <summary>
	/// Seconds between zombie waves. It is set to 3 in the constructor, so waves land roughly at 0,
	/// 3, 6 and so on seconds of game time, plus any frame delay.
	/// </summary>
	private float zmbInterval;

	/// <summary>
	/// Time.time after which the next wave may spawn. It defaults to 0, so the first wave comes on
	/// the first frame where Time.time is above 0.
	/// </summary>
	private float spawn;

	/// <summary>
	/// Seconds between boss checks once one has fired, set to 50 in the constructor.
	/// </summary>
	private float bosszmbInterval;

	/// <summary>
	/// Next allowed boss time. It defaults to 0, so a boss can spawn on the first frame if bzcount
	/// is false and the level matches.
	/// </summary>
	private float bossspawn;

	/// <summary>
	/// Last wave roll, always 0 to 9; it is public, so the latest value can be read from outside
	/// the component.
	/// </summary>
	public int random;

	/// <summary>
	/// Last boss roll, always 1 to 9. It is written only when the current level matches one of the
	/// ten boss branches.
	/// </summary>
	public int rannum;

	/// <summary>
	/// Sets the intervals and first-fire times before Start runs. The helper intervals are read
	/// from prefs at construction time, so prefs must already hold the wanted values when the
	/// component is created.
	/// </summary>
	public mallrespawnzombies()
	{
		DeyaInterval = prefs.helper4spawn;
		// Gives the helper a first delay of 50 seconds, rather than firing on the first frame as
		// the boss and wave timers can.
		Deyaspawn = 50f;
		MafiaInterval = prefs.helper3spawn;
		SpyInterval = prefs.helper2spawn;
		MilitiaInterval = prefs.helper1spawn;
		Militiaspawn = 50f;
		// Fixed wave period of 3 seconds; with a roll average of 2.8 copies, this gives about 0.93
		// new enemies per second.
		zmbInterval = 3f;
		bosszmbInterval = 50f;
	}

	/// <summary>
	/// Reveals each turret by enabling both its SpriteRenderer and Animator when the matching flag
	/// is exactly 1. A flag of any other value leaves the object as the scene has it. Turrets are
	/// never disabled here.
	/// </summary>
	public virtual void Start()
	{
		// All four lookups run whatever the flags are, but each object is used only when its flag
		// is 1. A turret whose flag is 1 must therefore exist and be active, since Find returns
		// null otherwise.
		GameObject turret1Object = GameObject.Find("turret1");
		GameObject turret2Object = GameObject.Find("turret2");
		GameObject turret4Object = GameObject.Find("turret4");
		GameObject turret5Object = GameObject.Find("turret5");
		if (prefs.turret1 == 1)
		{
			turret1Object.GetComponent<SpriteRenderer>().enabled = true;
			turret1Object.GetComponent<Animator>().enabled = true;
		}
		if (prefs.turret2 == 1)
		{
			turret2Object.GetComponent<SpriteRenderer>().enabled = true;
			turret2Object.GetComponent<Animator>().enabled = true;
		}
		// prefs.turret3 controls the object named turret4, and prefs.turret4 controls turret5; no
		// object named turret3 is looked up.
		if (prefs.turret3 == 1)
		{
			turret4Object.GetComponent<SpriteRenderer>().enabled = true;
			turret4Object.GetComponent<Animator>().enabled = true;
		}
		if (prefs.turret4 == 1)
		{
			turret5Object.GetComponent<SpriteRenderer>().enabled = true;
			turret5Object.GetComponent<Animator>().enabled = true;
		}
	}

	/// <summary>
	/// Runs once per frame and evaluates three timers in a fixed order: helper, boss, then wave.
	/// Each timer is independent, so in one frame any combination of them can fire. All
	/// GameObject.Find calls repeat every frame, before their timers are even checked.
	/// </summary>
	public virtual void Update()
	{
		GameObject helperRespawn1 = GameObject.Find("helperrespawn1");
		GameObject helperRespawn2 = GameObject.Find("helperrespawn2");
		GameObject helperRespawn3 = GameObject.Find("helperrespawn3");
		GameObject helperRespawn4 = GameObject.Find("helperrespawn4");
		GameObject helperRespawn5 = GameObject.Find("helperrespawn5");
		GameObject helperRespawn6 = GameObject.Find("helperrespawn6");
		GameObject helperRespawn = GameObject.Find("HelperRespawn");
		// These six helper spawn points are used only by the helper branch below. Each index the
		// roll can pick must name an active object, or reading its transform fails.
		GameObject mallHelperRespawn1 = GameObject.Find("mhelperrespawn1");
		GameObject mallHelperRespawn2 = GameObject.Find("mhelperrespawn2");
		GameObject mallHelperRespawn3 = GameObject.Find("mhelperrespawn3");
		GameObject mallHelperRespawn4 = GameObject.Find("mhelperrespawn4");
		GameObject mallHelperRespawn5 = GameObject.Find("mhelperrespawn5");
		GameObject mallHelperRespawn6 = GameObject.Find("mhelperrespawn6");
		// The negated less-or-equal test needs Time.time to be strictly past Deyaspawn, so the
		// helper cannot fire in the same frame it was rescheduled for.
		if (prefs.helper4 == 1 && !(Time.time <= Deyaspawn))
		{
			// Integer Random.Range excludes its upper bound, so the roll is 0 to 8. Tallied over
			// the branches: mhelperrespawn1 gets 7 and 4, mhelperrespawn3 gets 8 and 2, and
			// mhelperrespawn2, 4, 5 and 6 get one value each. A roll of 0 matches nothing, so
			// about one period in nine spawns no helper.
			randomMafiaP = UnityEngine.Random.Range(0, 9);
			int helperRoll = randomMafiaP;
			if (helperRoll == 10)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn2.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 9)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn4.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 8)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn3.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 7)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn1.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 6)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn5.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 5)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn6.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 4)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn1.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 3)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn2.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 2)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn3.transform.position, Quaternion.identity);
			}
			else if (helperRoll == 1)
			{
				UnityEngine.Object.Instantiate(Deya, mallHelperRespawn4.transform.position, Quaternion.identity);
			}
			// Rescheduled from the current time whether or not a helper was placed. For example,
			// with helper4spawn at 20 and a first fire at 50.02 s, the next fire comes after 70.02
			// s.
			Deyaspawn = Time.time + DeyaInterval;
		}
		// Enemy spawn points shared by the boss and wave branches. Any point a chosen branch uses
		// must be active, or its transform read fails.
		GameObject respawn1 = GameObject.Find("respawn1");
		GameObject respawn2 = GameObject.Find("respawn2");
		GameObject respawn3 = GameObject.Find("respawn3");
		GameObject respawn4 = GameObject.Find("respawn4");
		GameObject respawn5 = GameObject.Find("respawn5");
		// The boss timer runs only while prefs.bzcount is false; while it is true, bossspawn is
		// left unchanged, so a boss can come on the first frame after it turns false.
		if (!prefs.bzcount && !(Time.time <= bossspawn))
		{
			// Only exact levels 10, 20, and so on up to 100 place a boss. Any other value, such as
			// 15 or 0, falls through every branch, but the timer is still pushed forward 50
			// seconds.
			int level = prefs.plvl;
			if (level == 100)
			{
				// The roll is 1 to 9 because the upper bound is excluded. respawn3 gets 8, 7, 5
				// and 2, respawn4 gets 9, 6, 4 and 1, and respawn2 gets 3. That is 4/9, 4/9 and
				// 1/9, and respawn1 and respawn5 never receive a boss.
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 90)
			{
				// Same 1 to 9 roll and same spawn-point table as the level 100 branch; every level
				// branch down to 10 repeats it. So the level decides only whether a boss appears,
				// not where.
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 80)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 70)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 60)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 50)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 40)
			{
				// Identical to the other level branches; changing one table here does not change
				// the others.
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 30)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 20)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			else if (level == 10)
			{
				rannum = UnityEngine.Random.Range(1, 10);
				int bossRoll = rannum;
				if (bossRoll == 10)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 9)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 8)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 7)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 6)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 5)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 4)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 3)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 2)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
				}
				else if (bossRoll == 1)
				{
					UnityEngine.Object.Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
				}
			}
			// Pushed 50 seconds past the current frame even when the level matched nothing. This
			// keeps the level check itself to once per 50 seconds.
			bossspawn = Time.time + bosszmbInterval;
		}
		// The wave timer has no flag gate and runs for as long as this component updates.
		if (!(Time.time <= spawn))
		{
			// prefs.timep rises by 5 per wave, whatever the roll. With the 3-second period that is
			// about 5 every 3 seconds, so ten waves add 50.
			prefs.timep += 5;
			// The roll is 0 to 9. By copy count: rolls 9 and 7 give 1 copy, rolls 8 and 4 give 2,
			// rolls 6, 3 and 0 give 3, rolls 2 and 1 give 4, and roll 5 gives 5. That averages 2.8
			// copies per wave.
			random = UnityEngine.Random.Range(0, 10);
			int zombieRoll = random;
			if (zombieRoll == 10)
			{
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn4.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 9)
			{
				// The smallest waves, rolls 9 and 7, place a single basic zombie at respawn4 or
				// respawn2.
				UnityEngine.Object.Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 8)
			{
				UnityEngine.Object.Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn2.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 7)
			{
				UnityEngine.Object.Instantiate(zombie, respawn2.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 6)
			{
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn1.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 5)
			{
				// Roll 5 is the only wave that uses all five respawn points at once, one copy
				// each.
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn1.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 4)
			{
				UnityEngine.Object.Instantiate(zombie2, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn1.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 3)
			{
				UnityEngine.Object.Instantiate(zombie2, respawn4.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 2)
			{
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn1.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 1)
			{
				UnityEngine.Object.Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn1.transform.position, Quaternion.identity);
			}
			else if (zombieRoll == 0)
			{
				// Roll 0 places two basic zombies and one zombie2, leaving respawn3 and respawn4
				// empty.
				UnityEngine.Object.Instantiate(zombie, respawn1.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
				UnityEngine.Object.Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
			}
			// Rescheduled from the current frame, so a slow frame shifts all later waves. The gap
			// between waves is never below 3 seconds.
			spawn = Time.time + zmbInterval;
		}
	}

	public virtual void Main()
	{
	}
}
