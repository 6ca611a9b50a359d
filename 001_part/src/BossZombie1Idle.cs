/*
 * Runs a boss that never moves but uses the same prefs health and kill bookkeeping. Start sets
 * prefs.bosslife by player level, Update turns the attack flags into walk, hit and acid animation
 * booleans, and OnTriggerEnter spends health on bullet and explode hits. Here attackwalk is a
 * plain method that returns at once, so it sets attack and restores call within the same frame.
 */
using UnityEngine;

public class BossZombie1Idle:MonoBehaviour
{
	public Transform deadz;

	public Transform blood;

	public bool fzwalk;

	public bool fzhit1;

	public bool fzhit2;

	float deHeight;

	public Animator anim;

	public bool attack;

	public bool attack1;

	public bool attack2;

	public bool gothit;

	public bool call;

	public int rannum;

	public BossZombie1Idle()
	{
		deHeight = 5;
		call = true;
	}

	public virtual void Start()
	{
		prefs.Zombiescreen++;
		anim = ((Animator)(GetComponent(typeof(Animator))));
		prefs.bzcount = true;
		// The tiers give 100 hits up to level 10 and 200 hits for levels 11 to 20, then 8, 10 and
		// 20 for the higher bands.
		if (prefs.plvl <= 10)
		{
			prefs.bosslife = 100;
		}
		else if (prefs.plvl <= 20 && prefs.plvl > 10)
		{
			prefs.bosslife = 200;
		}
		else if (prefs.plvl <= 30 && prefs.plvl > 20)
		{
			prefs.bosslife = 8;
		}
		else if (prefs.plvl <= 50 && prefs.plvl > 30)
		{
			prefs.bosslife = 10;
		}
		else if (prefs.plvl > 50)
		{
			prefs.bosslife = 20;
		}
	}

	public virtual void Update()
	{
		if (fzwalk)
		{
			anim.SetBool("walk", true);
			anim.SetBool("hit", false);
			anim.SetBool("acid", false);
		}
		if (fzhit1)
		{
			anim.SetBool("walk", false);
			anim.SetBool("hit", true);
			anim.SetBool("acid", false);
		}
		if (fzhit2)
		{
			anim.SetBool("walk", false);
			anim.SetBool("hit", false);
			anim.SetBool("acid", true);
		}
		var hit = new RaycastHit();
		var hitr = new Ray(transform.position, Vector3.right);
		var hitl = new Ray(transform.position, Vector3.left);
		if (attack1)
		{
			fzwalk = false;
			fzhit1 = true;
			fzhit2 = false;
		}
		if (attack2)
		{
			fzwalk = false;
			fzhit1 = false;
			fzhit2 = true;
		}
		if (!attack)
		{
			fzwalk = true;
			fzhit1 = false;
			fzhit2 = false;
		}
		// attackwalk never clears attack, so it goes false again only when the boss drops below y
		// = -3.8.
		if (!(transform.position.y >= -3.8f))
		{
			attack = false;
		}
		if (!(transform.position.y >= 5))
		{
			if (!(transform.position.y < -3.8f) && call)
			{
				call = false;
				// call is cleared here and set again inside attackwalk in the same call, so while
				// y stays in [-3.8, 5) this runs every frame and rannum is rerolled each time.
				attackwalk();
			}
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		var audio = GameObject.Find("mzfzhitAudio");
		var audio1 = GameObject.Find("breakAudio");
		if (other.gameObject.tag == "bullet" && prefs.bosslife > 0)
		{
			audio.GetComponent<AudioSource>().Play();
			prefs.bosslife--;
		}
		// After the decrement above, the bullet that takes bosslife from 1 to 0 also runs this
		// kill block, which pays 2000 gold and leaves a deadz object.
		if (other.gameObject.tag == "bullet" && prefs.bosslife <= 0)
		{
			prefs.bosslife = 0;
			prefs.kills++;
			prefs.bosskills++;
			prefs.sbosskills--;
			prefs.gold += 2000;
			prefs.Zombiescreen--;
			prefs.bzcount = false;
			Instantiate(deadz, transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "explode" && prefs.bosslife > 0)
		{
			audio.GetComponent<AudioSource>().Play();
			audio1.GetComponent<AudioSource>().Play();
			prefs.bosslife--;
			Instantiate(blood, transform.position, Quaternion.identity);
		}
		if (other.gameObject.tag == "explode" && prefs.bosslife <= 0)
		{
			audio.GetComponent<AudioSource>().Play();
			audio1.GetComponent<AudioSource>().Play();
			prefs.bosslife = 0;
			prefs.kills++;
			prefs.gold += 5000;
			prefs.bosskills++;
			prefs.sbosskills--;
			prefs.Zombiescreen--;
			Instantiate(blood, transform.position, Quaternion.identity);
			prefs.bzcount = false;
			Instantiate(deadz, transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "deadzone")
		{
			prefs.endline = true;
		}
	}

	public virtual void Hit()
	{
	}

	public virtual void attackwalk()
	{
		// rannum is stored but nothing in this class reads it.
		rannum = Random.Range(0, 5);
		attack = true;
		call = true;
	}

	public virtual void Main()
	{
	}
}
