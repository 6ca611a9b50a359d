/*
 * Drives an enemy variant that moves up its local axis and loses life to rifle, bullet and explode
 * triggers, paying gold into the static prefs class on every hit and a larger sum on the kill.
 * Start fixes life once from prefs.idlelevel. OnTriggerEnter then tests each tag first for a
 * surviving hit and then for a kill, in that order. A kill sets the dead latch, updates
 * prefs.enemySpawn and prefs.denemySpawn, spawns a corpse and destroys the object. Compared with
 * the other enemy scripts, this one has larger health and reward tables, and its explode path uses
 * plain turretdamage.
 */
using UnityEngine;

[System.Serializable]
public class ExplodingZIdle  : MonoBehaviour  {
	/// <summary>
	/// One unit per second once multiplied by Time.deltaTime in Update.
	/// </summary>
	private  int  move  =  1;
	/// <summary>
	/// Spawned on rifle and bullet kills; deadze replaces it for explode kills, and blood marks
	/// each hit.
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
	private  bool  dead;
	public  bool  call  =  true;

	public  int  rannum;

	public  Animator  anim;

	/// <summary>
	/// Captured from prefs at construction, so an upgrade bought while this enemy exists does not
	/// change its damage. Example: goldearnedups 9 gives playerdamage 10.
	/// </summary>
	public  int  playerdamage  =  prefs.goldearnedups  +  1;
	public  int  turretdamage  =  prefs .turretups + 1;

	public  void  Start  ()
	{
		anim  = GetComponent<Animator>();

		// Five-level bands each pick a multiplier. Example: idlelevel 3 gives 10000 * 3 = 30000,
		// and idlelevel 23 gives 90000 * 23 = 2070000. A level of 0 gives life 0, so the first
		// tagged contact goes directly to a kill branch.
		if(prefs.idlelevel<=5){
		life = 10000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 10 && prefs.idlelevel > 5){
		life = 30000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 15 && prefs.idlelevel > 10){
		life = 50000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 20 && prefs.idlelevel > 15){
		life = 70000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 25 && prefs.idlelevel > 20){
		life = 90000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 25){
		life = 100000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 35 && prefs.idlelevel > 30){
		life = 200000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 40 && prefs.idlelevel > 35){
		life = 300000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 45 && prefs.idlelevel > 40){
		life = 400000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 45){
		life = 500000 * prefs.idlelevel;
		}else if (prefs.idlelevel > 50){
		life = 700000 * prefs.idlelevel;
		}



	}
	public  void  Update  ()
	{
		// Translate defaults to Space.Self, so motion follows the object's own up direction.
		transform.Translate(Vector3.up * move * Time.deltaTime);
	}


		public  void  OnTriggerEnter  (Collider other)
		{
			// All six checks run in sequence within one call. When a hit brings life to 0 or
			// below, the same tag's kill check matches right after it, and the final blow pays
			// both rewards. A contact whose tag matches none of the three does nothing except the
			// two audio lookups.
			if (dead)
				return;
			GameObject  zomb2sound  = GameObject.Find("z2Audio");
			GameObject  breaksound = GameObject.Find("breakAudio");

			if (other.gameObject.tag == "rifle" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				life -= playerdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);


			// Hit rewards at this enemy's rates: ten-level bands to 30, then 31-50 and above 50.
			// Level 25 pays 2000 * bonusgold.
			if (prefs.idlelevel <= 10) {
			prefs.gold +=  500 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  1000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  2000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  4000 * prefs.bonusgold;
			}
			}

			// After life reaches 0 only kill branches can match, and dead keeps a second contact in
			// the same frame from paying the bonus again.
			if(other.gameObject.tag == "rifle" && life <= 0) {
				dead = true;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;
				zomb2sound.GetComponent<AudioSource>().Play();
				// Pinned at 0 so overkill leaves no negative value behind.
				life = 0;

			// Kill reward tiers. Level 40 pays 60000 * bonusgold, twenty times the 3000 hit reward
			// for that band.
			if (prefs.idlelevel <= 10) {
			prefs.gold +=  10000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  20000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  40000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  60000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  80000 * prefs.bonusgold;
			}

				Instantiate(deadz,transform.position, Quaternion.identity);

				Destroy(gameObject);
			}



			if (other.gameObject.tag == "bullet" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				// Turret bullets subtract turretdamage and share the rifle path's reward tables.
				life -= turretdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  500 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  1000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  2000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  4000 * prefs.bonusgold;
			}
			}

			if(other.gameObject.tag == "bullet" && life <= 0) {
				dead = true;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;
				zomb2sound.GetComponent<AudioSource>().Play();
				life = 0;

			if (prefs.idlelevel <= 10) {
			prefs.gold +=  10000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  20000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  40000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  60000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  80000 * prefs.bonusgold;
			}

				Instantiate(deadz,transform.position, Quaternion.identity);

				Destroy(gameObject);
			}



			if (other.gameObject.tag == "explode" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				// Explosions here subtract turretdamage once per contact, with no multiplier.
				life -= turretdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  500 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  1000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  2000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  4000 * prefs.bonusgold;
			}
			}

				//--Explosion--

			

			if(other.gameObject.tag == "explode" && life <= 0) {
				dead = true;
				// Explode kills play breakAudio and spawn deadze, but pay the same kill table as
				// rifle and bullet kills.
				breaksound.GetComponent<AudioSource>().Play();
				life = 0;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  10000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  20000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  40000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  60000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  80000 * prefs.bonusgold;
			}


				Instantiate(deadze,transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
		}


}
