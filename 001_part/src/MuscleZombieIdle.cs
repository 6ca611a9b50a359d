/*
 * Moves one enemy along its local up axis, takes hits from trigger colliders tagged rifle, bullet
 * or explode, and adds gold to the static prefs state for every hit and again for the kill. Start
 * sets its health once from prefs.idlelevel, while the damage it takes per hit is fixed when the
 * instance is constructed. On death it raises prefs.enemySpawn, clears prefs.denemySpawn, spawns a
 * corpse prefab and destroys itself. Its health and gold numbers are the largest of the three
 * enemy scripts that share this flow.
 */
using UnityEngine;

[System.Serializable]
public class MuscleZombieIdle : MonoBehaviour
{
	
	/// <summary>
	/// Speed in units per second along the local up axis, applied in Update.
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
	/// Set on the killing hit so that any later trigger returns at once.
	/// </summary>
	private bool dead;
	public bool call;
	public int rannum;
	public Animator anim;
	public int playerdamage;
	public int turretdamage;
	
	public MuscleZombieIdle ()
	{
		move = 0.1f;
		deHeight = 5;
		call = true;
		// Read from prefs when the instance is constructed, so upgrades bought afterwards only
		// affect enemies created later. Example: goldearnedups 4 gives 5 damage per rifle hit.
		playerdamage=(prefs.goldearnedups+1);
		// Example: turretups 2 gives 3 damage per bullet and 30 per explosion, because explode
		// hits multiply this by ten.
		turretdamage=(prefs.turretups+1);
		
	}
	
	// Use this for initialization
	public virtual void  Start ()
	{
		
		// The Animator must be on this same object, since every hit branch calls anim.SetBool
		// without a null check.
		anim = this.GetComponent (typeof(Animator)) as Animator;
		
		// The per-level multiplier steps up every five levels, and each else-if only sees levels
		// above the previous bound. Example: level 7 gives 100000 * 7 = 700000, and level 52 gives
		// 7000000 * 52 = 364000000. A level of zero or below falls into the first branch and gives
		// zero or negative life, so the first hit kills.
		if (prefs.idlelevel <= 5)
			life = (50000 * prefs.idlelevel);
		
		else if (prefs.idlelevel <= 10 && prefs.idlelevel > 5)
			life = (100000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 15 && prefs.idlelevel > 10)
			life = (150000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 20 && prefs.idlelevel > 15)
			life = (200000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 25 && prefs.idlelevel > 20)
			life = (300000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 30 && prefs.idlelevel > 25)
			life = (500000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 35 && prefs.idlelevel > 30)
			life = (1000000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 40 && prefs.idlelevel > 35)
			life = (2000000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 45 && prefs.idlelevel > 40)
			life = (4000000 * prefs.idlelevel);
		else if (prefs.idlelevel <= 50 && prefs.idlelevel > 45)
			life = (5000000 * prefs.idlelevel);
		else if (prefs.idlelevel > 50)
			life = (7000000 * prefs.idlelevel);
		
		
	}
	// Update is called once per frame
	public virtual void  Update ()
	{
		// Translate works in local space by default, and deltaTime keeps the drift at 0.1 units
		// per second whatever the frame rate.
		transform.Translate ((Vector3.up * move) * Time.deltaTime);
		
	}
	
	public virtual void  OnTriggerEnter (Collider other)
	{
		// Destroy only takes effect later in the frame, so without this guard a second trigger in
		// the same frame could pay the kill reward again.
		if (dead)
			return;
		// Both objects are looked up by name on every trigger and used without null checks, so
		// each must exist in the scene with an AudioSource.
		var zaudio = GameObject.Find ("z2Audio");
		var breakaudio = GameObject.Find ("breakAudio");
		
		if (other.gameObject.tag == "rifle" && life > 0) {
			
			zaudio.GetComponent<AudioSource>().Play();
			
			life -= playerdamage;
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);
			
			// The hit reward is a base for the level band times prefs.bonusgold. Example: level 15
			// with bonusgold 2 adds 100000.
			if (prefs.idlelevel <= 10)
				prefs.gold += (10000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (50000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (100000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (200000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (500000 * prefs.bonusgold);
		}
		// This check comes after the hit block, so a hit that takes life to zero or below falls
		// through here in the same call. The killing hit therefore pays both the hit reward and
		// the kill reward.
		if (other.gameObject.tag == "rifle" && life <= 0) {
			dead = true;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			zaudio.GetComponent<AudioSource>().Play();
			
			// Clamps overkill so life never stays negative.
			life = 0;
			
			// The kill reward is twice the hit base in every band.
			if (prefs.idlelevel <= 10)
				prefs.gold += (20000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (100000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (200000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (400000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (1000000 * prefs.bonusgold);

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
				prefs.gold += (10000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (50000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (100000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (200000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (500000 * prefs.bonusgold);
		}
		if (other.gameObject.tag == "bullet" && life <= 0) {
			dead = true;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			zaudio.GetComponent<AudioSource>().Play();
			
			life = 0;
			
			if (prefs.idlelevel <= 10)
				prefs.gold += (20000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (100000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (200000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (400000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (1000000 * prefs.bonusgold);
			
			Instantiate (deadz, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		// Explosions deal ten times the turret damage and pay the same hit reward as rifle and
		// bullet hits.
		if (other.gameObject.tag == "explode" && life > 0) {
			zaudio.GetComponent<AudioSource>().Play();
			life = life - (turretdamage * 10);
			gothit = true;
			anim.SetBool ("hit", true);
			Instantiate (blood, transform.position, Quaternion.identity);
			if (prefs.idlelevel <= 10)
				prefs.gold += (10000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (50000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (100000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (200000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (500000 * prefs.bonusgold);
		}
		// Explosion kills differ only in sound and corpse: breakAudio plays, and deadze is spawned
		// instead of deadz.
		if (other.gameObject.tag == "explode" && life <= 0) {
			dead = true;
			
			breakaudio.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.denemySpawn=false;
			prefs.enemySpawn += 1;
			if (prefs.idlelevel <= 10)
				prefs.gold += (20000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 20 && prefs.idlelevel > 10)
				prefs.gold += (100000 * prefs.bonusgold);		
			else if (prefs.idlelevel <= 30 && prefs.idlelevel > 20)
				prefs.gold += (200000 * prefs.bonusgold);
			else if (prefs.idlelevel <= 50 && prefs.idlelevel > 30)
				prefs.gold += (400000 * prefs.bonusgold);
			else if (prefs.idlelevel > 50)
				prefs.gold += (1000000 * prefs.bonusgold);
			Instantiate (deadze, transform.position, Quaternion.identity);
			Destroy (gameObject);
		}
		
	}	
}
