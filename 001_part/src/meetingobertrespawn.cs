/*
 * Runs timed enemy waves for a scene. On start it shows the turrets whose prefs flags are set, and
 * each frame it checks two timers, each kept as the next time it is due. Every 5 seconds it adds 5
 * to prefs.timep and spawns a random pair of zombie prefabs at the scene objects named respawn1 to
 * respawn5. Every 50 seconds, while prefs.bzcount is false and prefs.plvl is a multiple of ten
 * from 10 to 100, it spawns one boss at respawn2, respawn3 or respawn4. Spawn points are looked up
 * by name each frame, so they must exist in the scene whenever a roll picks them.
 */
using UnityEngine;
using ExitGames.Client.Photon;

[System.Serializable]
public class meetingobertrespawn : MonoBehaviour{
public Transform MafiaRespawn;
public Transform SpySupport;
public Transform MilitiaRespawn;
public Transform Deya;
/// <summary>
/// The helper interval values are read from the static prefs members when the component is created
/// and copied into these float fields, so later changes to those prefs values do not reach them.
/// </summary>
float DeyaInterval = prefs.helper4spawn;
float Deyaspawn = 5.0f;
float MafiaInterval = prefs.helper3spawn;
float Mafiaspawn;
float SpyInterval = prefs.helper2spawn;
float Spyspawn;
float MilitiaInterval = prefs.helper1spawn;
float Militiaspawn = 5.0f;
public int randomSpyS;
public int randomMafiaP;
/// <summary>
/// Prefabs cloned by Update: zombie, zombie2, femalezombie, fatzombie and crawlerzombie feed the
/// regular waves, and Bosszombie feeds the boss wave.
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
/// Seconds between regular waves. spawn holds the Time.time at which the next wave is due and
/// starts at 0, so the first wave comes on the first frame where Time.time is above 0.
/// </summary>
float zmbInterval = 5.0f;
float spawn;
/// <summary>
/// The boss uses the same scheme: bossspawn starts at 0 and is pushed 50 seconds ahead after each
/// boss check, so a check at 12.3 s makes the next one due after 62.3 s.
/// </summary>
float bosszmbInterval = 50.0f;
float bossspawn;
/// <summary>
/// These hold the last roll of the regular and boss tables. Because they are public they show in
/// the Inspector, and any value set there is overwritten by the next roll.
/// </summary>
public int random;
public int rannum;
// Use this for initialization
public void Start (){
	// Sets the shared prefs.Zombiespawn value to 50 each time this component starts in a scene.
	prefs.Zombiespawn = 50;
	// The turret objects are found by name. prefs.turret3 drives the object named turret4, and
	// prefs.turret4 drives the one named turret5.
	GameObject t1 = GameObject.Find("turret1");
	GameObject t2 = GameObject.Find("turret2");
	GameObject t3 = GameObject.Find("turret4");
	GameObject t4 = GameObject.Find("turret5");
	// A flag of exactly 1 shows the turret by enabling its SpriteRenderer and Animator, and any
	// other value leaves the turret as the scene set it. When a flag is 1, the named object must
	// exist and carry both components, or the access on the next line throws.
	if(prefs.turret1 == 1){
		t1.GetComponent<SpriteRenderer>().enabled = true;
		t1.GetComponent<Animator>().enabled = true;
	}
	if(prefs.turret2 == 1){
		t2.GetComponent<SpriteRenderer>().enabled = true;
		t2.GetComponent<Animator>().enabled = true;
	}
	if(prefs.turret3 == 1){
		t3.GetComponent<SpriteRenderer>().enabled = true;
		t3.GetComponent<Animator>().enabled = true;
	}
	if(prefs.turret4 == 1){
		t4.GetComponent<SpriteRenderer>().enabled = true;
		t4.GetComponent<Animator>().enabled = true;
	}
}
	// Update is called once per frame
	public void Update () {
		// Every lookup here scans the scene by name on each frame, so renaming or destroying a
		// spawn point takes effect on the next frame. A lookup that finds nothing gives null, and
		// any spawn that then uses it throws.
		GameObject vhelper = GameObject.Find("helperrespawn1");
		GameObject hv2 = GameObject.Find("helperrespawn2");
		GameObject hv3 = GameObject.Find("helperrespawn3");
		GameObject hv4 = GameObject.Find("helperrespawn4");
		GameObject hv5 = GameObject.Find("helperrespawn5");
		GameObject hv6 = GameObject.Find("helperrespawn6");
		GameObject vhelper2 = GameObject.Find("HelperRespawn");
		GameObject mo1 = GameObject.Find("mhelperrespawn1");
		GameObject mo2 = GameObject.Find("mhelperrespawn2");
		GameObject mo3 = GameObject.Find("mhelperrespawn3");
		GameObject mo4 = GameObject.Find("mhelperrespawn4");
		GameObject mo5 = GameObject.Find("mhelperrespawn5");
		GameObject mo6 = GameObject.Find("mhelperrespawn6");
		// respawn1 to respawn5 are the points the zombie table uses. The boss table draws only on
		// respawn2, respawn3 and respawn4.
		GameObject vz1 = GameObject.Find("respawn1");
		GameObject vz2 = GameObject.Find("respawn2");
		GameObject vz3 = GameObject.Find("respawn3");
		GameObject vz4 = GameObject.Find("respawn4");
		GameObject vz5 = GameObject.Find("respawn5");
		// Bosses come only while prefs.bzcount is false. While it is true the boss timer is not
		// touched, so if the due time has already passed, a boss can come on the very first frame
		// after the flag turns false again.
		if(prefs.bzcount == false){
			if(Time.time > bossspawn){
				// Only the exact levels 10, 20 and so on up to 100 match a case. Any other level,
				// for example 45, spawns no boss but still reaches the timer reset below, so the
				// next chance comes 50 seconds later.
				int lvl = prefs.plvl;
				switch(lvl){
				case 100:
					// Random.Range with int arguments excludes the upper bound, so rannum is 1 to
					// 9. A roll of 3 picks respawn2; 2, 5, 7 and 8 pick respawn3; 1, 4, 6 and 9
					// pick respawn4. That gives odds of 1, 4 and 4 in 9.
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				// Levels 90 down to 10 repeat the level 100 table exactly, so a change to boss
				// placement has to be made in all ten cases to keep levels alike.
				case 90:	
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 80:	
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 70:	
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 60:	
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 50:		
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 40:			
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 30:						
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 20:	
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				case 10:		
					rannum = Random.Range(1,10);
					switch(rannum){
					case 10:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 9:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 8:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 7:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 6:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 5:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 4:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					case 3:
						Instantiate(Bosszombie,vz2.transform.position,Quaternion.identity);
						break;
					case 2:
						Instantiate(Bosszombie,vz3.transform.position,Quaternion.identity);
						break;
					case 1:
						Instantiate(Bosszombie,vz4.transform.position,Quaternion.identity);
						break;
					}
					break;
				}
				// The reset sits after the level switch, so every boss check waits a full
				// bosszmbInterval before the next, matched or not. It counts from this frame, not
				// from the old due time.
				bossspawn = Time.time + bosszmbInterval;
			}

		}
		// This is a due-time check, so at most one wave spawns per frame, and after a long stall
		// the missed waves are not made up.
		if(Time.time > spawn) {
			// Each wave adds 5 to the shared prefs.timep counter. This is the same number as
			// zmbInterval, but the two values are set separately.
			prefs.timep += 5;
			// Range(0,10) gives 0 to 9, each with odds of 1 in 10. Each of these cases spawns two
			// prefabs at two of the five points; for example, a roll of 2 puts a crawler at
			// respawn5 and a fat zombie at respawn2.
			random = Random.Range(0,10);
			switch(random){
			case 10:
				Instantiate(zombie,vz5.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz1.transform.position,Quaternion.identity);
				break;
			case 9:
				// Rolls 9 and 0 both send two crawlers, at respawn4 and respawn2 for 9 or at
				// respawn1 and respawn5 for 0, which makes crawlers the most common spawn in this
				// table.
				Instantiate(crawlerzombie,vz4.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz2.transform.position,Quaternion.identity);
				break;
			case 8:
				Instantiate(zombie2,vz3.transform.position,Quaternion.identity);
				Instantiate(fatzombie,vz2.transform.position,Quaternion.identity);
				break;
			case 7:
				Instantiate(femalezombie,vz2.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz5.transform.position,Quaternion.identity);
				break;
			case 6:
				Instantiate(femalezombie,vz5.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz4.transform.position,Quaternion.identity);
				break;
			case 5:
				Instantiate(femalezombie,vz5.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz3.transform.position,Quaternion.identity);
				break;
			case 4:
				Instantiate(crawlerzombie,vz5.transform.position,Quaternion.identity);
				Instantiate(femalezombie,vz1.transform.position,Quaternion.identity);
				break;
			case 3:
				Instantiate(zombie2,vz4.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz2.transform.position,Quaternion.identity);
				break;
			case 2:
				Instantiate(crawlerzombie,vz5.transform.position,Quaternion.identity);
				Instantiate(fatzombie,vz2.transform.position,Quaternion.identity);
				break;
			case 1:
				Instantiate(zombie2,vz2.transform.position,Quaternion.identity);
				Instantiate(femalezombie,vz4.transform.position,Quaternion.identity);
				break;
			case 0:
				Instantiate(crawlerzombie,vz1.transform.position,Quaternion.identity);
				Instantiate(crawlerzombie,vz5.transform.position,Quaternion.identity);
				break;
			}
			// The next wave is due zmbInterval seconds after this frame rather than after the old
			// due time, so a late frame pushes all later waves back by the same delay.
			spawn = Time.time + zmbInterval;
		}
	}
}
