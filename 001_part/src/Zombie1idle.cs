/*
 * Runs one weak enemy that drifts along its local up axis and reacts to trigger colliders tagged
 * rifle, bullet or explode by subtracting damage from life and adding gold to the static prefs
 * state. Life comes from prefs.idlelevel in Start, and per-hit damage is fixed from the prefs
 * upgrade counts when the instance is constructed. A hit that drops life to zero marks it dead,
 * bumps prefs.enemySpawn, clears prefs.denemySpawn, spawns a corpse and destroys the object.
 * Unlike the hit rewards, the kill reward here does not depend on level.
 */
using UnityEngine;

[System.Serializable]
public class Zombie1idle : MonoBehaviour
{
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
	private bool dead;
	public bool call;
	public int rannum;
	public Animator anim;
	public int playerdamage;
	public int turretdamage;
	
	
	public Zombie1idle ()
	{
		move = 0.1f;
		deHeight = 5;
		call = true;
		// Captured at construction. Even with goldearnedups at 0, each rifle hit still deals 1.
		playerdamage=(prefs.goldearnedups+1);
		turretdamage=(prefs.turretups+1);
	}

	// Use this for initialization
	public virtual void  Start ()
	{
		anim = this.GetComponent (typeof(Animator)) as Animator;
		
		// Level 3 gives 100 * 3 = 300 life, and level 12 gives 300 * 12 = 3600. Levels of zero or
		// below give no positive life, so the first hit kills.
		if (prefs.idlelevel <= 5)
			life = (100 * prefs.idlelevel);
		
		else if (prefs.idlelevel <= 10 && prefs.idlelevel > 5)
			life = (200 * prefs.idlelevel);
		else if (prefs.idlelevel <= 15 && prefs.idlelevel > 10)
			life = (300 * prefs.idlelevel);
		else if (prefs.idlelevel <= 20 && prefs.idlelevel > 15)
			life = (400 * prefs.idlelevel);
		else if (prefs.idlelevel <= 25 && prefs.idlelevel > 20)
			life = (600 * prefs.idlelevel);
		else if (prefs.idlelevel <= 30 && prefs.idlelevel > 25)
			life = (800 * prefs.idlelevel);
		else if (prefs.idlelevel <= 35 && prefs.idlelevel > 30)
			life = (1000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 40 && prefs.idlelevel > 35)
			life = (2000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 45 && prefs.idlelevel > 40)
			life = (3000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 50 && prefs.idlelevel > 45)
			life = (4000 * prefs.idlelevel);
		else if (prefs.idlelevel > 50)
			life = (5000 * prefs.idlelevel);
	}

	// Update is called once per frame
	public virtual void  Update ()
	{
		// Moves 0.1 units per second along local up, independent of frame rate.
		transform.Translate ((Vector3.up * move) * Time.deltaTime);

	}

	public virtual void  OnTriggerEnter (Collider other)
	{
		// Stops a second trigger that arrives before the delayed Destroy from paying out again.
		if (dead)
			return;
		var zaudio = GameObject.Find ("z2Audio");
		var breakaudio = GameObject.Find ("breakAudio");
		
		if (other.gameObject.tag == "rifle" && life > 0) {
			
			zaudio.GetComponent<AudioSource>().Play();

			life -= playerdamage;
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);

			// Example: level 25 with bonusgold 1 adds 10 gold per hit.
			if (prefs.idlelevel <= 10)
				prefs.gold += (1 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (5 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (10 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (20 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (50 * prefs.bonusgold);
		}
		// Runs right after the hit block, so the hit that empties life also pays the kill reward.
		if (other.gameObject.tag == "rifle" && life <= 0) {
			dead = true;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			zaudio.GetComponent<AudioSource>().Play();

			life = 0;
			
			// A flat 50 times bonusgold at any level.
			prefs.gold += (50 * prefs.bonusgold);
			
			Instantiate (deadz, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		
		if (other.gameObject.tag == "bullet" && life > 0) {
			zaudio.GetComponent<AudioSource>().Play();
			life -= turretdamage;
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);

			if (prefs.idlelevel <= 10)
				prefs.gold += (1 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (5 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (10 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (20 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (50 * prefs.bonusgold);
		}
		if (other.gameObject.tag == "bullet" && life <= 0) {
			dead = true;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			zaudio.GetComponent<AudioSource>().Play();

			life = 0;
			
			prefs.gold += (50 * prefs.bonusgold);
			
			Instantiate (deadz, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		if (other.gameObject.tag == "explode" && life > 0) {
			zaudio.GetComponent<AudioSource>().Play();
			// Explosions deal ten times the turret damage and pay a slightly larger hit reward
			// than the other two tags.
			life = life - (turretdamage * 10);
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);

			if (prefs.idlelevel <= 10)
				prefs.gold += (2 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (6 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (12 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (25 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (60 * prefs.bonusgold);
		}
		if (other.gameObject.tag == "explode" && life <= 0) {
			dead = true;
			
			breakaudio.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;

			// Explosion kills pay 40 rather than 50 times bonusgold, play breakAudio and spawn
			// deadze.
			prefs.gold += (40 * prefs.bonusgold);
			
			Instantiate (deadze, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		
	}	
}
