/*
 * Runs a slow-moving enemy whose health is fixed at spawn from prefs.idlelevel and worn down by
 * trigger contacts tagged rifle, bullet or explode. OnTriggerEnter checks, per tag, a hit case
 * while life is above 0 and then a kill case once it is not. Both cases add gold to prefs scaled
 * by prefs.bonusgold, and the kill case also updates the shared spawn counters, spawns a corpse
 * prefab and destroys the object. Among the enemy scripts here, this one has the smallest health
 * and reward tables.
 */
using UnityEngine;

[System.Serializable]
public class fatzombieidle  : MonoBehaviour  {
	/// <summary>
	/// Scaled by Time.deltaTime in Update, giving one unit per second.
	/// </summary>
	private  int  move  =  1;
	/// <summary>
	/// Corpse for rifle and bullet kills; deadze is for explode kills, and blood is spawned on each
	/// hit.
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
	/// Read from prefs once when the instance is built; later changes to goldearnedups or turretups
	/// do not reach these fields by themselves.
	/// </summary>
	public  int  playerdamage  =  prefs.goldearnedups  +  1;
	public  int  turretdamage  =  prefs .turretups + 1;

	public  void  Start  ()
	{
		anim  = GetComponent<Animator>();

		// Bands of five levels choose the multiplier. Example: idlelevel 8 gives 4000 * 8 = 32000,
		// and idlelevel 42 gives 53000 * 42 = 2226000. A level of 0 or below lands in the first
		// band and gives life 0 or less, so the first tagged contact counts as a kill.
		if(prefs.idlelevel<=5){
		life = 2000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 10 && prefs.idlelevel > 5){
		life = 4000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 15 && prefs.idlelevel > 10){
		life = 8000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 20 && prefs.idlelevel > 15){
		life = 14000 * prefs.idlelevel;
		}else if (prefs.idlelevel <= 25 && prefs.idlelevel > 20){
		life = 16000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 25){
		life = 18000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 35 && prefs.idlelevel > 30){
		life = 20000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 40 && prefs.idlelevel > 35){
		life = 42000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 45 && prefs.idlelevel > 40){
		life = 53000 * prefs.idlelevel;
		} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 45){
		life = 74000 * prefs.idlelevel;
		}else if (prefs.idlelevel > 50){
		life = 85000 * prefs.idlelevel;
		}
	}
	public  void  Update  ()
	{
		// Local-space Translate moves the enemy along its own up axis, whatever its world
		// orientation.
		transform.Translate(Vector3.up * move * Time.deltaTime);
	}


		public  void  OnTriggerEnter  (Collider other)
		{
			// The tag checks are independent ifs evaluated in order. A hit that drops life to 0 or
			// below is followed at once by the same tag's kill branch, so one contact can pay both
			// rewards. Example at idlelevel 1: life is 2000, and an explode hit with turretdamage
			// 200 removes 2000, paying 200 and then 2000 times bonusgold.
			if (dead)
				return;
			// Resolved by name on every contact, whatever the tag turns out to be.
			GameObject  zomb2sound  = GameObject.Find("z2Audio");
			GameObject  breaksound = GameObject.Find("breakAudio");

			if (other.gameObject.tag == "rifle" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				life -= playerdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);


			// Hit reward by level band: 10 and below, 11-20, 21-30, 31-50, above 50. Level 35 pays
			// 700 * bonusgold.
			if (prefs.idlelevel <= 10) {
			prefs.gold +=  200 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  300 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  500 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  700 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  1000 * prefs.bonusgold;
			}
			}

			// Only a kill bumps enemySpawn; dead keeps later contacts before Destroy from counting
			// and paying again.
			if(other.gameObject.tag == "rifle" && life <= 0) {
				dead = true;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;
				zomb2sound.GetComponent<AudioSource>().Play();
				// Forces life to exactly 0 regardless of overkill.
				life = 0;

			if (prefs.idlelevel <= 10) {
			prefs.gold +=  2000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  5000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  7000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  10000 * prefs.bonusgold;
			}

				Instantiate(deadz,transform.position, Quaternion.identity);

				Destroy(gameObject);
			}



			if (other.gameObject.tag == "bullet" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				// Turret bullets subtract turretdamage and reuse the rifle reward tables.
				life -= turretdamage;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  200 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  300 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  500 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  700 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  1000 * prefs.bonusgold;
			}
			}

			if(other.gameObject.tag == "bullet" && life <= 0) {
				dead = true;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;
				zomb2sound.GetComponent<AudioSource>().Play();
				life = 0;

			if (prefs.idlelevel <= 10) {
			prefs.gold +=  2000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  5000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  7000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  10000 * prefs.bonusgold;
			}

				Instantiate(deadz,transform.position, Quaternion.identity);

				Destroy(gameObject);
			}



			if (other.gameObject.tag == "explode" && life > 0){
				zomb2sound.GetComponent<AudioSource>().Play();
				// Explosions hit for ten times turretdamage, making the explode path the fastest
				// way to reach a kill.
				life -= turretdamage * 10;
				gothit = true;
				anim.SetBool("hit", true);
				Instantiate(blood,transform.position,Quaternion.identity);



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  200 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  300 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  500 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  700 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  1000 * prefs.bonusgold;
			}
			}

				//--Explosion--

			

			if(other.gameObject.tag == "explode" && life <= 0) {
				dead = true;
				// Explode kills use breakAudio and deadze, but pay the same kill table as the
				// other two tags, for example 5000 * bonusgold at level 30.
				breaksound.GetComponent<AudioSource>().Play();
				life = 0;
				prefs.denemySpawn = false;
				prefs.enemySpawn++;



			if (prefs.idlelevel <= 10) {
			prefs.gold +=  2000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) {
			prefs.gold +=  3000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20){
			prefs.gold +=  5000 * prefs.bonusgold;
			} else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30){
			prefs.gold +=  7000 * prefs.bonusgold;
			} else if (prefs.idlelevel > 50){
			prefs.gold +=  10000 * prefs.bonusgold;
			}


				Instantiate(deadze,transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
		}


}
