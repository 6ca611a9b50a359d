/*
 * Keeps a short-lived effect at z = -9 every frame and destroys it 0.75 s after its first Update.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Bossblood:MonoBehaviour
{
	public bool calldead;

	public Bossblood()
	{
		calldead = true;
	}

	public virtual void Update()
	{
		var posz = -9;
		var pos = transform.position;
		pos.z = posz;
		transform.position=pos;
		// Clearing calldead keeps a second timer from starting while the first one waits.
		if (calldead)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(0.75f);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
