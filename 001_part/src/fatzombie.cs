/*
 * Drives a fat zombie that walks upward, stops at random intervals for a hand attack and flinches
 * when shot. Start sets its hit points from prefs.storynum and prefs.plvl. Update turns four state
 * flags into animator bools and moves the zombie only while it is neither attacking nor reacting
 * to a hit. The attackwalk coroutine toggles attack on a timer, with call making sure only one
 * cycle runs at a time, and Hit briefly holds gothit to freeze movement. OnTriggerEnter handles
 * bullets, explosions and the deadzone, updating the shared prefs tallies and gold.
 */
using System.Collections;

[System.Serializable]
public class fatzombie : UnityEngine.MonoBehaviour
{
	public System.Single move = 1;
	public UnityEngine.Transform deadz;
	public UnityEngine.Transform deadze;
	/// <summary>
	/// The inspector default of 3 stays only when Start matches no storynum case and plvl is 20 or
	/// less.
	/// </summary>
	public System.Int32 life = 3;
	/// <summary>
	/// Every path here sets at most one of fzwalk, fzhit1, fzhit2 and fzattack true; Update maps
	/// each to one animator bool and clears the other three.
	/// </summary>
	public System.Boolean fzwalk;
	public System.Boolean fzhit1;
	public System.Boolean fzhit2;
	public System.Boolean fzattack;
	private System.Single deHeight = 5;
	public UnityEngine.Animator anim;
	/// <summary>
	/// Raised by attackwalk; while it is true and gothit is false, upward movement stops.
	/// </summary>
	public System.Boolean attack;
	/// <summary>
	/// Set by a bullet hit and cleared by Hit after 0.1 seconds; while it is set, Update neither
	/// moves the zombie nor changes the state flags.
	/// </summary>
	public System.Boolean gothit;
	/// <summary>
	/// Gates attackwalk: Update starts a cycle only while this is true, and the cycle sets it back
	/// at its end.
	/// </summary>
	public System.Boolean call = true;
	/// <summary>
	/// Last roll made by attackwalk.
	/// </summary>
	public System.Int32 rannum;
	
	
	// Use this for initialization;
    public virtual void  Start()
	{
		prefs.Zombiescreen++;
		this.anim = ((UnityEngine.Animator) this.GetComponent(typeof(UnityEngine.Animator)));
		{
			System.Int32 _switch5 = prefs.storynum;
			while (true)
			{
				if (_switch5 == 12)
				{
					life = 6;
					break;
				}
				else if (_switch5 == 11)
				{
					life = 6;
					break;
				}
				else if (_switch5 == 10)
				{
					life = 6;
					break;
				}
				else if (_switch5 == 9)
				{
					life = 5;
					break;
				}
				else if (_switch5 == 8)
				{
					life = 5;
					break;
				}
				else if (_switch5 == 7)
				{
					life = 5;
					break;
				}
				else if (_switch5 == 6)
				{
					life = 4;
					break;
				}
				else if (_switch5 == 5)
				{
					life = 4;
					break;
				}
				else if (_switch5 == 4)
				{
					life = 4;
					break;
				}
				else if (_switch5 == 3)
				{
					life = 3;
					break;
				}
				else if (_switch5 == 2)
				{
					life = 3;
					break;
				}
				else if (_switch5 == 1)
				{
					life = 3;
					break;
				}
				
				break;
			}
		}
		// Example: storynum 8 with plvl 25 first gets 5 from the table above, then 5 again from
		// the chain below; with plvl 35 it ends at 6.
		if (prefs.plvl <= 10)
		{
			System.Int32 _switch6 = prefs.storynum;
			while (true)
			{
				if (_switch6 == 12)
				{
					life = 6;
					break;
				}
				else if (_switch6 == 11)
				{
					life = 6;
					break;
				}
				else if (_switch6 == 10)
				{
					life = 6;
					break;
				}
				else if (_switch6 == 9)
				{
					life = 5;
					break;
				}
				else if (_switch6 == 8)
				{
					life = 5;
					break;
				}
				else if (_switch6 == 7)
				{
					life = 5;
					break;
				}
				else if (_switch6 == 6)
				{
					life = 4;
					break;
				}
				else if (_switch6 == 5)
				{
					life = 4;
					break;
				}
				else if (_switch6 == 4)
				{
					life = 4;
					break;
				}
				else if (_switch6 == 3)
				{
					life = 3;
					break;
				}
				else if (_switch6 == 2)
				{
					life = 3;
					break;
				}
				else if (_switch6 == 1)
				{
					life = 3;
					break;
				}
				
				break;
			}
		}
		else if (prefs.plvl <= 20 && prefs.plvl > 10)
		{
			System.Int32 _switch7 = prefs.storynum;
			while (true)
			{
				if (_switch7 == 12)
				{
					life = 6;
					break;
				}
				else if (_switch7 == 11)
				{
					life = 6;
					break;
				}
				else if (_switch7 == 10)
				{
					life = 6;
					break;
				}
				else if (_switch7 == 9)
				{
					life = 5;
					break;
				}
				else if (_switch7 == 8)
				{
					life = 5;
					break;
				}
				else if (_switch7 == 7)
				{
					life = 5;
					break;
				}
				else if (_switch7 == 6)
				{
					life = 4;
					break;
				}
				else if (_switch7 == 5)
				{
					life = 4;
					break;
				}
				else if (_switch7 == 4)
				{
					life = 4;
					break;
				}
				else if (_switch7 == 3)
				{
					life = 3;
					break;
				}
				else if (_switch7 == 2)
				{
					life = 3;
					break;
				}
				else if (_switch7 == 1)
				{
					life = 3;
					break;
				}
				
				break;
			}
		}
		else if (prefs.plvl <= 30 && prefs.plvl > 20)
		{
			life = 5;
		}
		else if (prefs.plvl > 30)
		{
			life = 6;
		}
	}
	
	// Update is called once per frame
    public virtual void  Update()
	{
		if (prefs.deathcontinue)
		{
			prefs.Zombiescreen--;
			UnityEngine.Object.Destroy(this.gameObject);
			UnityEngine.Object.Instantiate((UnityEngine.Object) deadz, this.transform.position, UnityEngine.Quaternion.identity);
		}
		
		if (fzwalk)
		{
			this.anim.SetBool("walk", true);
			this.anim.SetBool("hit1", false);
			this.anim.SetBool("hit2", false);
			this.anim.SetBool("hand", false);
		}
		if (fzhit1)
		{
			this.anim.SetBool("walk", false);
			this.anim.SetBool("hit1", true);
			this.anim.SetBool("hit2", false);
			this.anim.SetBool("hand", false);
		}
		if (fzhit2)
		{
			this.anim.SetBool("walk", false);
			this.anim.SetBool("hit1", false);
			this.anim.SetBool("hit2", true);
			this.anim.SetBool("hand", false);
		}
		if (fzattack)
		{
			this.anim.SetBool("walk", false);
			this.anim.SetBool("hit1", false);
			this.anim.SetBool("hit2", false);
			this.anim.SetBool("hand", true);
		}
		
		UnityEngine.RaycastHit hit1 = new UnityEngine.RaycastHit();
		UnityEngine.Ray ray = new UnityEngine.Ray(this.transform.position, UnityEngine.Vector3.right);
		UnityEngine.Ray ray2 = new UnityEngine.Ray(this.transform.position, UnityEngine.Vector3.left);
		
		// While gothit is set neither branch runs, so the hit pose from Hit is kept and the zombie
		// stands still.
		if (attack == true && gothit == false)
		{
			fzwalk = false;
			fzhit1 = false;
			fzhit2 = false;
			fzattack = true;
		}
		if (attack == false && gothit == false)
		{
			fzwalk = true;
			fzhit1 = false;
			fzhit2 = false;
			fzattack = false;
			this.transform.Translate(UnityEngine.Vector3.up * move * UnityEngine.Time.deltaTime);
		}
		
		// Below y -3.8 attacks are cancelled and no cycle starts, so the zombie keeps walking up.
		if (this.transform.position.y < - 3.8f)
		{
			attack = false;
		}
		
		// Attack cycles start only in the band from y -3.8 up to 5.
		if (this.transform.position.y < 5)
		{
			if (this.transform.position.y >= - 3.8f && call != false)
			{
				// Clearing call first stops a second attackwalk from starting while this one is
				// still waiting.
				call = false;
				StartCoroutine(this.attackwalk());
			}
		}
	}
	
	/// <summary>
	/// The checks are independent, so the bullet that takes life from 1 to 0 also runs the kill
	/// block in the same call.
	/// </summary>
	public virtual void  OnTriggerEnter(UnityEngine.Collider other)
	{
		UnityEngine.GameObject fzdead = UnityEngine.GameObject.Find("mzdeadAudio");
		UnityEngine.GameObject fzhit = UnityEngine.GameObject.Find("mzfzhitAudio");
		UnityEngine.GameObject break1 = UnityEngine.GameObject.Find("breakAudio");
		if (other.gameObject.tag == "bullet" && this.life > 0)
		{
			fzhit.GetComponent<UnityEngine.AudioSource>().Play();
			// Example: with life 3 the third bullet drops life to 0 and starts Hit, and the kill
			// block below then destroys the zombie and pays 70 gold.
			--this.life;
			gothit = true;
			StartCoroutine(this.Hit());
		}

		if (other.gameObject.tag == "bullet" && this.life <= 0)
		{
			fzdead.GetComponent<UnityEngine.AudioSource>().Play();
			this.life = 0;
			prefs.kills = prefs.kills + 1;
			prefs.fatkills++;
			prefs.sfatkills--;
			prefs.gold = prefs.gold + 70;
			prefs.Zombiescreen--;
			gothit = true;
			UnityEngine.Object.Destroy(this.gameObject);
			UnityEngine.Object.Instantiate((UnityEngine.Object) deadz, this.transform.position, UnityEngine.Quaternion.identity);
		}

		// An explosion kills regardless of remaining life, pays 80 gold and spawns deadze instead
		// of deadz.
		if (other.gameObject.tag == "explode")
		{
			fzhit.GetComponent<UnityEngine.AudioSource>().Play();
			break1.GetComponent<UnityEngine.AudioSource>().Play();
			this.life = 0;
			prefs.kills = prefs.kills + 1;
			prefs.fatkills++;
			prefs.sfatkills--;
			prefs.gold = prefs.gold + 80;
			prefs.Zombiescreen--;
			gothit = true;
			UnityEngine.Object.Destroy(this.gameObject);
			UnityEngine.Object.Instantiate((UnityEngine.Object) deadze, this.transform.position, UnityEngine.Quaternion.identity);
		}

		// Reaching the deadzone only raises prefs.endline; the zombie itself is not removed here.
		if (other.gameObject.tag == "deadzone")
		{
			prefs.endline = true;
		}
	}
	
	/// <summary>
	/// Picks the flinch pose from the remaining life, so successive hits alternate: life 2, 4 or 6
	/// shows hit1 and life 1, 3 or 5 shows hit2. After 0.1 seconds it returns to walking if the
	/// zombie is still alive and clears gothit, letting Update move it again.
	/// </summary>
	public virtual System.Collections.IEnumerator Hit()
	{
		if (this.life == 6)
		{
			this.fzwalk = false;
			this.fzhit1 = true;
			this.fzhit2 = false;
			this.fzattack = false;
		}
		if (this.life == 5)
		{
			this.fzwalk = false;
			this.fzhit1 = false;
			this.fzhit2 = true;
			this.fzattack = false;
		}
		if (life == 4)
		{
			this.fzwalk = false;
			this.fzhit1 = true;
			this.fzhit2 = false;
			this.fzattack = false;
		}
		if (life == 3)
		{
			this.fzwalk = false;
			this.fzhit1 = false;
			this.fzhit2 = true;
			this.fzattack = false;
		}
		if (life == 2)
		{
			this.fzwalk = false;
			this.fzhit1 = true;
			this.fzhit2 = false;
			this.fzattack = false;
		}
		if (life == 1)
		{
			this.fzwalk = false;
			this.fzhit1 = false;
			this.fzhit2 = true;
			this.fzattack = false;
		}
		if (life <= 0)
		{
			this.fzwalk = false;
			this.fzhit1 = false;
			this.fzhit2 = false;
			this.fzattack = false;
		}
		
		yield return new UnityEngine.WaitForSeconds(0.1f);
		if (life >= 1)
		{
			this.fzwalk = true;
			this.fzhit1 = false;
			this.fzhit2 = false;
			this.fzattack = false;
		}
		this.gothit = false;
	}
	
	/// <summary>
	/// Integer Random.Range excludes its maximum, so the roll is 0 to 4. Rolls 1, 2 and 4 hold the
	/// attack pose for 1 second and then wait 1.7, 2 or 3 seconds; rolls 0 and 3 skip the attack.
	/// </summary>
	public virtual System.Collections.IEnumerator attackwalk()
	{
		this.rannum = UnityEngine.Random.Range(0, 5);
		{
			System.Int32 _switch8 = rannum;
			while (true)
			{
				if (_switch8 == 5)
				{
					attack = true;
					yield return new UnityEngine.WaitForSeconds(1);
					attack = false;
					yield return new UnityEngine.WaitForSeconds(1.5f);
					break;
				}
				else if (_switch8 == 4)
				{
					attack = true;
					yield return new UnityEngine.WaitForSeconds(1);
					attack = false;
					yield return new UnityEngine.WaitForSeconds(3);
					break;
				}
				else if (_switch8 == 3)
				{
					attack = false; 
					break;
				}
				else if (_switch8 == 2)
				{
					attack = true;
					yield return new UnityEngine.WaitForSeconds(1);
					attack = false;
					yield return new UnityEngine.WaitForSeconds(2);
					break;
				}
				else if (_switch8 == 1)
				{
					attack = true;
					yield return new UnityEngine.WaitForSeconds(1);
					attack = false;
					yield return new UnityEngine.WaitForSeconds(1.7f);
					break;
				}
				else if (_switch8 == 0)
				{
					attack = false;
					break;
				}
				
				break;
			}
		}
		if (attack == true)
		{
			yield return new UnityEngine.WaitForSeconds(1.5f);
		}
		if (attack == false)
		{
			yield return new UnityEngine.WaitForSeconds(3);
		}
		// Setting call again lets Update start the next cycle. Roll 2, for example, spans 1 + 2 +
		// 3 = 6 seconds, since attack is false again by the final wait.
		call = true;
	}
}
