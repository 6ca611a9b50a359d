/*
 * Destroys its object two seconds after its first Update, and calldead keeps the timer from being
 * started again in the meantime.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SpySupport:MonoBehaviour
{
	public bool calldead;

	public SpySupport()
	{
		calldead = true;
	}

	public virtual void Update()
	{
		if (calldead)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
