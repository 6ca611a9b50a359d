/*
 * Moves a projectile diagonally in a fixed plane and destroys it on its first tagged collision or
 * after ten seconds. Depending on what it hit, it writes score and weapon state into prefs.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class bullet4 : MonoBehaviour
{
	private int move;
	
	public bullet4()
	{
		move = 10;
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
		 // Pins z to 0.1 before moving so the projectile stays in that plane, then moves 10
		 // units/s along local down and 4 units/s along local right.
		 var zfp  = 0.1f;
		 var z  = transform.position;
		 z.z = zfp;
		transform.position = z;
		
		
		transform.Translate(Vector3.down *  move *  Time.deltaTime);
		transform.Translate(Vector3.right *  4 *  Time.deltaTime);
		
		// A new ten-second coroutine starts every frame; the one started in the first Update
		// finishes first, so the lifetime is ten seconds from then.
		StartCoroutine(MoveJav());
		
		
	}
	
	public virtual void  OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Boss")
		{
			prefs.score += 100;
			Destroy(gameObject);
		}
		
		if (other.gameObject.tag == "Zombie")
		{
			prefs.score += 10;
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "obstacle")
		{
			prefs.score += 5;
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "obstacle2")
		{
			prefs.score += 5;
			Destroy(gameObject);
		}
		
		if (other.gameObject.tag == "bomb")
		{
			prefs.score += 5;
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "lifeup")
		{
			prefs.score += 5;
			Destroy(gameObject);
		}
		
		if (other.gameObject.tag == "Zombie2")
		{
			prefs.score += 10;
			Destroy(gameObject);
		}
		
		// A weapon pickup switches prefs.weapon, refills only that weapon's ammo and zeroes the
		// other; the pistol tag returns to weapon 0 and adds no score.
		if (other.gameObject.tag == "rocket")
		{
			prefs.score += 5;
			prefs.weapon3stop = true;
			prefs.weapon = 2;
			prefs.rocketammo = 3;
			prefs.rifleammo = 0;
			Destroy(gameObject);
		}
		
		if (other.gameObject.tag == "rifle")
		{
			prefs.score += 5;
			prefs.weapon2stop = true;
			prefs.weapon = 1;
			prefs.rifleammo = prefs.mgmoreammo;
			prefs.rocketammo = 0;
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "pistol")
		{
			prefs.idle = true;
			prefs.rifleammo = 0;
			prefs.rocketammo = 0;
			prefs.weapon = 0;
			Destroy(gameObject);
		}
	}
	
	public virtual IEnumerator MoveJav()
	{
		yield return new WaitForSeconds(10);
		Destroy(gameObject);
	}
	
	public virtual void  Main()
	{
	}
}
