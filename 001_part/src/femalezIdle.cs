/*
 * Controls one enemy that drifts along its local up axis, loses life when trigger colliders tagged
 * rifle, bullet or explode enter it, and credits gold to the static prefs state for every hit and
 * for the kill. Start sets life from prefs.idlelevel. The constructor fixes rifle damage from
 * prefs.goldearnedups and turret damage from prefs.turretups. The kill path updates
 * prefs.enemySpawn and prefs.denemySpawn, spawns a corpse prefab and destroys the object, while
 * the dead flag stops repeat handling. Its numbers sit between those of Zombie1idle and
 * MuscleZombieIdle.
 */
using UnityEngine;

[System.Serializable]
public class femalezIdle : MonoBehaviour
{
	
	/// <summary>
	/// Units per second along local up.
	/// </summary>
	private float move;
	public Transform deadz;
	public Transform deadze;
	public Transform blood;
	public int life;
	public bool fzwalk;
	public bool fzhit;
	public bool attack;
	public bool gothit;
	private float deHeight;
	/// <summary>
	/// Set before the kill reward is paid, so any later trigger on this object is ignored.
	/// </summary>
	private bool dead;
	public bool call;
	public int rannum;
	public Animator anim;
	public int playerdamage;
	public int turretdamage;

	
	public femalezIdle ()
	{
		move = 0.1f;
		deHeight = 5;
		call = true;
		// Fixed when the instance is built, so an upgrade bought later only affects enemies built
		// after it.
		playerdamage=(prefs.goldearnedups+1);
		// Example: turretups 1 gives 2 damage per bullet and 20 per explosion.
		turretdamage=(prefs.turretups+1);
		
	}
	
	
	
	
	// Use this for initialization
	public virtual void  Start ()
	{
		// The Animator must be on this object, because hit handling calls anim.SetBool without a
		// null check.
		anim = this.GetComponent (typeof(Animator)) as Animator;
		
		// The multiplier changes per band of five levels. Example: level 8 gives 2000 * 8 = 16000,
		// and level 33 gives 10000 * 33 = 330000. Levels at or below zero land in the first band
		// and start with no positive life, so any first hit kills.
		if (prefs.idlelevel <= 5)
			life = (1000 * prefs.idlelevel);
		
		else if (prefs.idlelevel <= 10 && prefs.idlelevel > 5)
			life = (2000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 15 && prefs.idlelevel > 10)
			life = (3000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 20 && prefs.idlelevel > 15)
			life = (4000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 25 && prefs.idlelevel > 20)
			life = (6000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 30 && prefs.idlelevel > 25)
			life = (8000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 35 && prefs.idlelevel > 30)
			life = (10000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 40 && prefs.idlelevel > 35)
			life = (20000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 45 && prefs.idlelevel > 40)
			life = (30000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 50 && prefs.idlelevel > 45)
			life = (40000 * prefs.idlelevel);
		else if (prefs.idlelevel > 50)
			life = (50000 * prefs.idlelevel);
		
		
	}

	// Update is called once per frame
	public virtual void  Update ()
	{
		// Drifts 0.1 units per second along local up, scaled by deltaTime.
		transform.Translate ((Vector3.up * move) * Time.deltaTime);

	}

	public virtual void  OnTriggerEnter (Collider other)
	{
		if (dead)
			return;
		// Looked up by name on every trigger and used without null checks.
		var zaudio = GameObject.Find ("z2Audio");
		var breakaudio = GameObject.Find ("breakAudio");
		if (other.gameObject.tag == "rifle" && life > 0) {
			
			zaudio.GetComponent<AudioSource>().Play();
			
			life -= playerdamage;
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);
			
			// A hit pays a base for the level band times bonusgold. Example: level 40 with
			// bonusgold 3 adds 1500.
			if (prefs.idlelevel <= 10)
				prefs.gold += (100 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (200 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (300 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (500 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (700 * prefs.bonusgold);
		}
		// Evaluated after the hit block, so the hit that empties life also pays the kill reward,
		// which is ten times the hit base in every band.
		if (other.gameObject.tag == "rifle" && life <= 0) {
			dead = true;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			zaudio.GetComponent<AudioSource>().Play();
			
			life = 0;
			
			if (prefs.idlelevel <= 10)
				prefs.gold += (1000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (2000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (3000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (5000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (7000 * prefs.bonusgold);
			
			Instantiate (deadz, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		
		// Bullet hits subtract turretdamage instead of playerdamage and otherwise match rifle
		// hits.
		if (other.gameObject.tag == "bullet" && life > 0) {
			zaudio.GetComponent<AudioSource>().Play();
			life -= turretdamage;
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);
			
			if (prefs.idlelevel <= 10)
				prefs.gold += (100 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (200 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (300 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (500 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (700 * prefs.bonusgold);
		}
		if (other.gameObject.tag == "bullet" && life <= 0) {
			dead = true;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			zaudio.GetComponent<AudioSource>().Play();
			
			life = 0;
			
			if (prefs.idlelevel <= 10)
				prefs.gold += (1000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (2000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (3000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (5000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (7000 * prefs.bonusgold);
			
			Instantiate (deadz, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		if (other.gameObject.tag == "explode" && life > 0) {
			zaudio.GetComponent<AudioSource>().Play();
			// Each explosion deals ten times the turret damage.
			life = life - (turretdamage * 10);
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);
			if (prefs.idlelevel <= 10)
				prefs.gold += (100 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (200 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (300 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (500 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (700 * prefs.bonusgold);
		}
		// Explosion kills play breakAudio instead of z2Audio and spawn deadze instead of deadz.
		if (other.gameObject.tag == "explode" && life <= 0) {
			dead = true;
			
			breakaudio.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			if (prefs.idlelevel <= 10)
				prefs.gold += (1000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (2000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (3000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (5000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (7000 * prefs.bonusgold);
			Instantiate (deadze, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		
	}	
}
