/*
 * Runs a pickup that plays popin, rotate or popout animations by flag and heals when touched by
 * the player or a bullet. Update starts DestroyAfter every frame, so the pickup is removed about
 * five seconds after it first appears.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class healkit:MonoBehaviour
{
	public int rannum;

	public int rannumr;

	public bool mpopin;

	public bool mpopout;

	public bool rotate;

	public Transform heal;

	public Animator anim;

	public healkit()
	{
		rotate = true;
	}

	public virtual void Start()
	{
		anim = ((Animator)(GetComponent(typeof(Animator))));
	}

	public virtual void Update()
	{
		if (mpopin)
		{
			anim.SetBool("popin", true);
			anim.SetBool("rotate", false);
			anim.SetBool("popout", false);
		}
		if (mpopout)
		{
			anim.SetBool("popin", false);
			anim.SetBool("rotate", false);
			anim.SetBool("popout", true);
		}
		// rotate is checked last and starts true, so it overrides popin and popout while it is
		// set.
		if (rotate)
		{
			anim.SetBool("popin", false);
			anim.SetBool("rotate", true);
			anim.SetBool("popout", false);
		}
		StartCoroutine_Auto(DestroyAfter());
	}

	public virtual IEnumerator DestroyAfter()
	{
		yield return new WaitForSeconds(5);
		Destroy(gameObject);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Heal effects spawn at the Player1 object's position, not at the pickup.
		var plyp1 = GameObject.Find("Player1");
		var audio = GameObject.Find("gotpowerupAudio");
		if (other.gameObject.tag == "Player")
		{
			audio.GetComponent<AudioSource>().Play();
			// Healing adds prefs.healup only while below maxlife1, and the sum can pass the cap:
			// for example plife 9, healup 3 and maxlife1 10 give 12.
			if (prefs.plife < prefs.maxlife1)
			{
				prefs.plife += prefs.healup;
				Instantiate(heal, plyp1.transform.position, Quaternion.identity);
			}
			// This check runs after the add, so in the 9 + 3 = 12 case a second heal effect is
			// spawned.
			if (prefs.plife > prefs.maxlife1)
			{
				Instantiate(heal, plyp1.transform.position, Quaternion.identity);
			}
			Destroy(gameObject);
		}
		// A bullet hit heals the player exactly as a player touch does.
		if (other.gameObject.tag == "bullet")
		{
			audio.GetComponent<AudioSource>().Play();
			if (prefs.plife < prefs.maxlife1)
			{
				prefs.plife += prefs.healup;
				Instantiate(heal, plyp1.transform.position, Quaternion.identity);
			}
			if (prefs.plife > prefs.maxlife1)
			{
				Instantiate(heal, plyp1.transform.position, Quaternion.identity);
			}
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
