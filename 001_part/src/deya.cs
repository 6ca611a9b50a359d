/*
 * Places its object once in Start at x -0.43, y 3.47 and z -0.6, then destroys it 3.5 s after its
 * first Update.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class deya:MonoBehaviour
{
	public bool calldead;

	public deya()
	{
		calldead = true;
	}

	public virtual void Start()
	{
		var posx = -0.43f;
		var pos = transform.position;
		pos.x = posx;
		transform.position=pos;
		var height = 3.47f;
		pos = transform.position;
		pos.y = height;
		transform.position=pos;
		var posz = -0.6f;
		pos = transform.position;
		pos.z = posz;
		transform.position=pos;
	}

	public virtual void Update()
	{
		// Clearing calldead keeps repeated Updates from starting more timers before the destroy.
		if (calldead)
		{
			calldead = false;
			StartCoroutine_Auto(dead());
		}
	}

	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
