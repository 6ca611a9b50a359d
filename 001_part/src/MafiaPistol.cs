/*
 * Pins its object to y = 3.3 and z = 0.2 every frame while leaving x free, and destroys it 5.5 s
 * after its first Update.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MafiaPistol:MonoBehaviour
{
	public bool calldead;

	public MafiaPistol()
	{
		calldead = true;
	}

	public virtual void Update()
	{
		var height = 3.3f;
		var pos = transform.position;
		pos.y = height;
		transform.position=pos;
		var posz = 0.2f;
		pos = transform.position;
		pos.z = posz;
		transform.position=pos;
		// calldead stays false until the object is gone, so only one timer is started.
		if (calldead)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(5.5f);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
