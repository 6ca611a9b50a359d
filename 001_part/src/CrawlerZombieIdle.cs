/*
 * Gives an enemy a health pool scaled by prefs.idlelevel, moves it steadily along its local up
 * axis, and resolves trigger contacts from objects tagged rifle, bullet or explode. Start sets
 * life once from a tiered table. OnTriggerEnter then runs six tag-and-life checks in a fixed
 * order: each hit pays a small gold reward, and each kill pays a larger one, bumps the spawn
 * counters, spawns a corpse prefab and destroys the object. Gold and spawn state live in the
 * static prefs class, so every instance writes to the same shared values.
 */
using UnityEngine;

[System.Serializable]
public class CrawlerZombieIdle  : MonoBehaviour  {
	/// <summary>
	/// Speed in units per second; Update scales it by Time.deltaTime so movement does not depend on
	/// frame rate.
	/// </summary>
	private  int  move  =  1;
	/// <summary>
	/// Corpse prefab for rifle and bullet kills; deadze is used instead on an explode kill, and
	/// blood is spawned on every damaging hit.
	/// </summary>
	public  Transform  deadz;
	public  Transform  deadze;
	public  Transform  blood;

	public  int  life  =  1;
	public  bool  fzwalk;
	public  bool  fzhit;
	public  bool  attack;
	public  bool  gothit;



	private  float  deHeight  =   5;
	/// <summary>
	/// Latched true by whichever kill branch runs first and never cleared afterwards.
	/// </summary>
	private  bool  dead;
	public  bool  call  =  true;

	public  int  rannum;

	public  Animator  anim;

	/// <summary>
	/// These initializers read prefs once, when the component instance is constructed, so later
	/// upgrades are not reflected unless the fields are reassigned. Example: turretups 4 gives
	/// turretdamage 5, so an explode hit removes 50.
	/// </summary>
	public  int  playerdamage  =  prefs.goldearnedups  +  1;
	public  int  turretdamage  =  prefs .turretups + 1;



	public  void  Start  ()  {

		anim  = GetComponent<Animator>();

		// Picks a per-level multiplier in bands of five levels, and zero or negative levels fall
		// into the first band. Example: idlelevel 7 is in the 6-10 band, so life = 10000 * 7 =
		// 70000. With idlelevel 0, life becomes 0, so the first rifle, bullet or explode contact
		// skips the hit branch and is handled as a kill.
		if(prefs.idlelevel<=5){
		life = 5000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 10 && prefs.idlelevel > 5){
		life = 10000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 15 && prefs.idlelevel > 10){
		life = 30000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 20 && prefs.idlelevel > 15){
		life = 40000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 25 && prefs.idlelevel > 20){
		life = 60000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 25){
		life = 80000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 35 && prefs.idlelevel > 30){
		life = 100000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 40 && prefs.idlelevel > 35){
		life = 200000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 45 && prefs.idlelevel > 40){
		life = 300000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 45){
		life = 400000 * prefs.idlelevel;
		}else if (prefs.idlelevel > 50){
		life = 500000 * prefs.idlelevel;
		}
	}

	public  void  Update  ()
	{
		// Translate defaults to local space, so the enemy advances one unit per second along its
		// own up axis, whatever its world rotation.
		transform.Translate(Vector3.up * move * Time.deltaTime);
	}


		public  void  OnTriggerEnter  (Collider other)
		{
			// The checks below form a plain sequence, not an else chain. A hit that takes life to
			// 0 or below falls straight into the matching kill branch in the same call, so the
			// killing blow pays both rewards. Example at idlelevel 1: life is 5000, and a rifle
			// hit with playerdamage 5000 pays 300 * bonusgold and then 30000 * bonusgold.
			if (dead)
				return;
			// Both audio objects are looked up by name on every contact, before any tag is
			// checked.
			GameObject  zomb2sound  = GameObject.Find("z2Audio");
			GameObject  breaksound = GameObject.Find("breakAudio");

			if (other.gameObject.tag == "rifle" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				life -= playerdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);


			// Hit rewards use ten-level bands up to level 30, then one band for levels 31-50 and
			// one above 50. Level 15 pays 400 * bonusgold.
			if (prefs.idlelevel <= 10) {
			prefs.gold +=  300 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  400 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  800 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  1000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  2000 * prefs.bonusgold;
			}
			}

			// Once life is 0 the hit branch is skipped, and the dead flag keeps any further
			// contact before Destroy takes effect from paying the kill again.
			if(other.gameObject.tag == "rifle" && life <= 0) {
				dead = true;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;
				zomb2sound.GetComponent<AudioSource>().Play();
				// Clamps overkill so life reads exactly 0 after a kill.
				life = 0;

			if (prefs.idlelevel <= 10) {
			prefs.gold +=  30000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  40000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  80000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  100000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  200000 * prefs.bonusgold;
			}

				Instantiate(deadz,transform.position, Quaternion.identity);

				Destroy(gameObject);
			}



			// Turret bullets use turretdamage but otherwise follow the rifle path, with the same
			// hit and kill gold tables.
			if (other.gameObject.tag == "bullet" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				life -= turretdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  300 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  400 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  800 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  1000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  2000 * prefs.bonusgold;
			}
			}

			if(other.gameObject.tag == "bullet" && life <= 0) {
				dead = true;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;
				zomb2sound.GetComponent<AudioSource>().Play();
				life = 0;

			if (prefs.idlelevel <= 10) {
			prefs.gold +=  30000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  40000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  80000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  100000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  200000 * prefs.bonusgold;
			}

				Instantiate(deadz,transform.position, Quaternion.identity);

				Destroy(gameObject);
			}



			if (other.gameObject.tag == "explode" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				// Each explosion contact removes ten times turretdamage.
				life -= turretdamage * 10;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  300 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  400 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  800 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  1000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  2000 * prefs.bonusgold;
			}
			}

				//--Explosion--

			

			if(other.gameObject.tag == "explode" && life <= 0) {
				dead = true;
				// An explode kill plays breakAudio rather than z2Audio and spawns deadze. It pays
				// a tenth of the rifle or bullet kill reward, for example 3000 * bonusgold at
				// level 10 against 30000.
				breaksound.GetComponent<AudioSource>().Play();
				life = 0;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  4000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  8000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  10000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  20000 * prefs.bonusgold;
			}


				Instantiate(deadze,transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
		}


}
