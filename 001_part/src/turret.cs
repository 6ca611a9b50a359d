/*
 * Pins its object to y = 5.15 and z = 0.4 every frame. Its dead coroutine only waits 1.2 s and
 * sets calldead again, so it restarts every 1.2 s and never destroys anything.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class turret:MonoBehaviour
{
	public bool calldead;

	public turret()
	{
		calldead = true;
	}

	public virtual void Update()
	{
		var height = 5.15f;
		var pos = transform.position;
		pos.y = height;
		transform.position=pos;
		var posz = 0.4f;
		pos = transform.position;
		pos.z = posz;
		transform.position=pos;
		if (calldead)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(1.2f);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
