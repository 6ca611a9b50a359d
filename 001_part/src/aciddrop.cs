/*
 * Holds an acid hazard at y = 3.8 and z = -1 every frame. It plays its own sound when the timer
 * starts on its first Update and destroys itself one second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class aciddrop:MonoBehaviour
{
	public bool calldead;

	public aciddrop()
	{
		calldead = true;
	}

	public virtual void Update()
	{
		var posz = -1;
		var pos = transform.position;
		pos.z = posz;
		transform.position=pos;
		var height = 3.8f;
		pos = transform.position;
		pos.y = height;
		transform.position=pos;
		if (calldead)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Each trigger entry by the player costs one life and sets prefs.move to 2.5, so entering
		// again within the second hurts again.
		if (other.gameObject.tag == "Player")
		{
			var ouch = GameObject.Find("ouchAudio");
			ouch.GetComponent<AudioSource>().Play();
			prefs.plife--;
			prefs.move = 2.5f;
		}
	}

	public virtual void Main()
	{
	}
}
