/*
 * Fires one rocket from its position 1.5 s after its first Update and destroys itself 3 s later,
 * 4.5 s in all.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class bastillemissileshoot:MonoBehaviour
{
	public bool calldead;

	public Transform rocket;

	public bastillemissileshoot()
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
		yield return new WaitForSeconds(1.5f);
		Instantiate(rocket, transform.position, Quaternion.identity);
		yield return new WaitForSeconds(3);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
