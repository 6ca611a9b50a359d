/*
 * Runs an idle-mode boss that drifts along its local up axis, loses hit points to tagged
 * projectiles and pays gold into the shared prefs state on every hit and again on death. Start
 * sets its hit points from prefs.idlelevel. On death it raises prefs.idlelevel, writes
 * prefs.denemySpawn and prefs.enemySpawn, spawns a corpse prefab and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class BossZombieIdle1 : MonoBehaviour
{
	private int move;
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
	/// Set on death so that collisions reported before Destroy takes effect at the end of the frame
	/// are ignored.
	/// </summary>
	private bool dead;
	public bool call;
	public int rannum;
	public Animator anim;
	public int playerdamage;
	public int turretdamage;
	
	public BossZombieIdle1()
	{
		move = 1;
		
		deHeight = 5;
		call = true;
		// Damage is fixed at construction as the upgrade level plus one, so level 0 still deals 1
		// damage and later upgrades do not reach an existing boss.
		playerdamage = prefs.goldearnedups + 1;
		turretdamage = prefs.turretups + 1;
	}
	public virtual void  Start()
	{
		anim = (Animator) GetComponent(typeof(Animator));
		// Hit points are the level times a per-band multiplier: level 3 gives 1,500,000 and level
		// 12 gives 18,000,000. Levels 0 and below fall in the first band and give 0 or less, so
		// the first hit kills. From level 46 the long product (46 × 50,000,000 = 2,300,000,000)
		// exceeds int.MaxValue and is clamped, so those bosses have int.MaxValue hit points.
		if (prefs.idlelevel <= 5)life = 500000 * prefs.idlelevel;
		if (prefs.idlelevel <= 10 && prefs.idlelevel > 5) life = 1000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 15 && prefs.idlelevel > 10) life = 1500000 * prefs.idlelevel;
		if (prefs.idlelevel <= 20 && prefs.idlelevel > 15) life = 2000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 25 && prefs.idlelevel > 20) life = 3000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 30 && prefs.idlelevel > 25) life = 5000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 35 && prefs.idlelevel > 30) life = 10000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 40 && prefs.idlelevel > 35) life = 20000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 45 && prefs.idlelevel > 40) life = 40000000 * prefs.idlelevel;
		if (prefs.idlelevel <= 50 && prefs.idlelevel > 45) life = (int)Math.Min((long)50000000 * prefs.idlelevel, int.MaxValue);
		if (prefs.idlelevel > 50) life = (int)Math.Min((long)700000000 * prefs.idlelevel, int.MaxValue);
	}
	
	public virtual void  Update()
	{
		transform.Translate(Vector3.up * move * Time.deltaTime);
	}
	
	public virtual void  OnTriggerEnter(Collider other)
	{
		if (dead)
			return;
		// Looked up by name on each collision; z2Audio plays for hits and for rifle or bullet
		// kills, breakAudio only for an explosive kill.
		GameObject z2  = GameObject.Find("z2Audio");
		GameObject breakx  = GameObject.Find("breakAudio");
		// Each tag has a hit block followed by a kill block that rechecks life, so the hit that
		// drops life to 0 or below runs both in one call and pays the hit reward and then the kill
		// reward.
		if (other.gameObject.tag == "rifle" && life > 0)
		{
			z2.GetComponent< AudioSource > ().Play();
			life = life - playerdamage;
			gothit = true;
			anim.SetBool("hit", true);
			Instantiate(blood, transform.position, Quaternion.identity);
			// Above level 50 the hit reward is also multiplied by the level; level 60 with
			// bonusgold 1 pays 30,000,000.
			if (prefs.idlelevel <= 10) prefs.gold += 10000 * prefs.bonusgold;
			if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) prefs.gold += 50000 * prefs.bonusgold;
			if (prefs.idlelevel <= 30 && prefs.idlelevel > 20) prefs.gold += 100000 * prefs.bonusgold;
			if (prefs.idlelevel <= 50 && prefs.idlelevel > 30) prefs.gold += 200000 * prefs.bonusgold;
			if (prefs.idlelevel > 50) prefs.gold += 500000 * prefs.bonusgold * prefs.idlelevel;
		}
		
		
		if (other.gameObject.tag == "rifle" && life <= 0)
		{
			dead = true;
			prefs.denemySpawn = false;
			prefs.enemySpawn = 1;
			// The level is raised before the kill reward is chosen, so killing the level-10 boss
			// pays 500,000 × bonusgold, not 100,000.
			prefs.idlelevel = prefs.idlelevel + 1;
			z2.GetComponent< AudioSource > ().Play();
			life = 0;
			if (prefs.idlelevel <= 10) prefs.gold += 100000 * prefs.bonusgold;
			if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) prefs.gold += 500000 * prefs.bonusgold;
			if (prefs.idlelevel <= 30 && prefs.idlelevel > 20) prefs.gold += 1000000 * prefs.bonusgold;
			if (prefs.idlelevel <= 50 && prefs.idlelevel > 30) prefs.gold += 2000000 * prefs.bonusgold;
			if (prefs.idlelevel > 50) prefs.gold += 5000000 * prefs.bonusgold;
			Instantiate(deadz, transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "bullet" && life > 0)
		{
			z2.GetComponent< AudioSource > ().Play();
			life = life - turretdamage;
			gothit = true;
			anim.SetBool("hit", true);
			Instantiate(blood, transform.position, Quaternion.identity);
			if (prefs.idlelevel <= 10) prefs.gold += 10000 * prefs.bonusgold;
			if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) prefs.gold += 50000 * prefs.bonusgold;
			if (prefs.idlelevel <= 30 && prefs.idlelevel > 20) prefs.gold += 100000 * prefs.bonusgold;
			if (prefs.idlelevel <= 50 && prefs.idlelevel > 30) prefs.gold += 200000 * prefs.bonusgold;
			if (prefs.idlelevel > 50) prefs.gold += 500000 * prefs.bonusgold * prefs.idlelevel;
		}
		
		
		if (other.gameObject.tag == "bullet" && life <= 0)
		{
			dead = true;
			prefs.denemySpawn = false;
			prefs.enemySpawn = 1;
			prefs.idlelevel = prefs.idlelevel + 1;
			z2.GetComponent< AudioSource > ().Play();
			life = 0;
			if (prefs.idlelevel <= 10) prefs.gold += 100000 * prefs.bonusgold;
			if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) prefs.gold += 500000 * prefs.bonusgold;
			if (prefs.idlelevel <= 30 && prefs.idlelevel > 20) prefs.gold += 1000000 * prefs.bonusgold;
			if (prefs.idlelevel <= 50 && prefs.idlelevel > 30) prefs.gold += 2000000 * prefs.bonusgold;
			if (prefs.idlelevel > 50) prefs.gold += 5000000 * prefs.bonusgold;
			Instantiate(deadz, transform.position, Quaternion.identity);
			Destroy(gameObject);

		}
		
		if (other.gameObject.tag == "explode" && life > 0)
		{
			z2.GetComponent< AudioSource > ().Play();
			// Explosions deal ten times turret damage.
			life = life - turretdamage * 10;
			gothit = true;
			anim.SetBool("hit", true);
			Instantiate(blood, transform.position, Quaternion.identity);
			if (prefs.idlelevel <= 10) prefs.gold += 10000 * prefs.bonusgold;
			if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) prefs.gold += 50000 * prefs.bonusgold;
			if (prefs.idlelevel <= 30 && prefs.idlelevel > 20) prefs.gold += 100000 * prefs.bonusgold;
			if (prefs.idlelevel <= 50 && prefs.idlelevel > 30) prefs.gold += 200000 * prefs.bonusgold;
			// Unlike rifle and bullet hits, the above-50 reward here is not multiplied by the
			// level.
			if (prefs.idlelevel > 50) prefs.gold += 500000 * prefs.bonusgold;
		}
		
		
		if (other.gameObject.tag == "explode" && life <= 0)
		{
			dead = true;
			breakx.GetComponent< AudioSource > ().Play();
			life = 0;
			prefs.denemySpawn = false;
			prefs.enemySpawn = 1;
			prefs.idlelevel = prefs.idlelevel + 1;
			if (prefs.idlelevel <= 10) prefs.gold += 100000 * prefs.bonusgold;
			if (prefs.idlelevel <= 20 && prefs.idlelevel > 10) prefs.gold += 500000 * prefs.bonusgold;
			if (prefs.idlelevel <= 30 && prefs.idlelevel > 20) prefs.gold += 1000000 * prefs.bonusgold;
			if (prefs.idlelevel <= 50 && prefs.idlelevel > 30) prefs.gold += 2000000 * prefs.bonusgold;
			if (prefs.idlelevel > 50) prefs.gold += 5000000 * prefs.bonusgold;
			// Explosive kills spawn deadze rather than deadz.
			Instantiate(deadze, transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
	}
	
	
	public virtual void  Main()
	{
	}
}
