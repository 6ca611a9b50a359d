/*
 * Runs a boss enemy that climbs the screen and fights in timed bursts. Its health and the run's
 * counters live in the static prefs class. Start sets prefs.bosslife from prefs.plvl. Update turns
 * the attack flags into animation booleans and upward movement. The attackwalk coroutine switches
 * those flags on and off over time, and OnTriggerEnter spends health on bullet or explode hits and
 * rewards the kill. The call flag lets only one attackwalk run at a time: Update clears it before
 * starting the coroutine, and the coroutine sets it again as its last step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BossZombie:MonoBehaviour
{
	float move;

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

	public BossZombie()
	{
		// move is the upward speed in units per second, and call starts true so the first attack
		// sequence can begin.
		move = 0.5f;
		deHeight = 5;
		call = true;
	}

	public virtual void Start()
	{
		prefs.Zombiescreen++;
		anim = ((Animator)(GetComponent(typeof(Animator))));
		prefs.bzcount = true;
		// Health tiers follow player level: for example plvl 25 falls in 21 to 30 and gets 8 hits,
		// and any plvl of 10 or below, including zero or negative, gets 4.
		if (prefs.plvl <= 10)
		{
			prefs.bosslife = 4;
		}
		else if (prefs.plvl <= 20 && prefs.plvl > 10)
		{
			prefs.bosslife = 6;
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
		// Destroy is deferred to the end of the frame, so the rest of this Update still runs after
		// the boss removes itself from the on-screen count and leaves a deadz object.
		if (prefs.deathcontinue)
		{
			prefs.Zombiescreen--;
			prefs.bzcount = false;
			Destroy(gameObject);
			Instantiate(deadz, transform.position, Quaternion.identity);
		}
		// When several fz flags are true, the later block wins, so acid overrides hit and hit
		// overrides walk.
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
		// attack1 and attack2 stay set after attack goes false, but the !attack block below puts
		// the fz flags back to walking in the same frame.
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
		// The boss moves only while not attacking, along its local up axis: at 0.5 units per
		// second and a 0.02 s frame it moves 0.01 units.
		if (!attack)
		{
			fzwalk = true;
			fzhit1 = false;
			fzhit2 = false;
			transform.Translate(Vector3.up * move * Time.deltaTime);
		}
		if (!(transform.position.y >= -3.8f))
		{
			attack = false;
		}
		// A sequence starts only while y lies in [-3.8, 5) and no other sequence is pending.
		if (!(transform.position.y >= 5))
		{
			if (!(transform.position.y < -3.8f) && call)
			{
				call = false;
				StartCoroutine_Auto(attackwalk());
			}
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		var audio = GameObject.Find("mzfzhitAudio");
		var audio1 = GameObject.Find("breakAudio");
		// The life check runs again after the decrement, so the bullet that takes bosslife from 1
		// to 0 also runs the kill block in the same call.
		if (other.gameObject.tag == "bullet" && prefs.bosslife > 0)
		{
			audio.GetComponent<AudioSource>().Play();
			prefs.bosslife--;
		}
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
		// An explode hit works the same way but also spawns blood, and a kill by explosion gives
		// 5000 gold instead of 2000.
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

	public virtual IEnumerator attackwalk()
	{
		// Random.Range with int arguments excludes the upper bound, so rannum is 0 to 4.
		rannum = Random.Range(0, 5);
		var pattern = rannum;
		// Each pattern has two attack windows of 1.75 s and 1 s, with walking pauses after each.
		// For example, pattern 2 lasts 1.75 + 1.5 + 1 + 1 = 5.25 s before call is set again.
		if (pattern == 5)
		{
			{
				attack = true;
				attack1 = true;
				attack2 = false;
				yield return new WaitForSeconds(1.75f);
				attack = false;
				yield return new WaitForSeconds(1.5f);
				attack = true;
				attack1 = false;
				attack2 = true;
				yield return new WaitForSeconds(1f);
				attack = false;
				yield return new WaitForSeconds(1);
			}
		}
		else if (pattern == 4)
		{
			{
				attack = true;
				attack1 = false;
				attack2 = true;
				yield return new WaitForSeconds(1.75f);
				attack = false;
				yield return new WaitForSeconds(3f);
				attack = true;
				attack1 = false;
				attack2 = true;
				yield return new WaitForSeconds(1f);
				attack = false;
				yield return new WaitForSeconds(1);
			}
		}
		else if (pattern == 3)
		{
			{
				attack = true;
				attack1 = true;
				attack2 = false;
				yield return new WaitForSeconds(1.75f);
				attack = false;
				yield return new WaitForSeconds(1.5f);
				attack = true;
				attack1 = true;
				attack2 = false;
				yield return new WaitForSeconds(1f);
				attack = false;
				yield return new WaitForSeconds(2);
			}
		}
		else if (pattern == 2)
		{
			{
				attack = true;
				attack1 = true;
				attack2 = false;
				yield return new WaitForSeconds(1.75f);
				attack = false;
				yield return new WaitForSeconds(1.5f);
				attack = true;
				attack1 = false;
				attack2 = true;
				yield return new WaitForSeconds(1f);
				attack = false;
				yield return new WaitForSeconds(1);
			}
		}
		else if (pattern == 1)
		{
			{
				attack = true;
				attack1 = true;
				attack2 = false;
				yield return new WaitForSeconds(1.75f);
				attack = false;
				yield return new WaitForSeconds(1.5f);
				attack = true;
				attack1 = false;
				attack2 = true;
				yield return new WaitForSeconds(1f);
				attack = false;
				yield return new WaitForSeconds(2.5f);
			}
		}
		else
		{
			if (pattern == 0)
			{
				{
					attack = true;
					attack1 = true;
					attack2 = false;
					yield return new WaitForSeconds(1.75f);
					attack = false;
					yield return new WaitForSeconds(2.5f);
					attack = true;
					attack1 = false;
					attack2 = true;
					yield return new WaitForSeconds(1f);
					attack = false;
					yield return new WaitForSeconds(2);
				}
			}
		}
		// Setting call again lets Update start the next sequence while the boss is still in the
		// attack band.
		call = true;
	}

	public virtual void Main()
	{
	}
}
