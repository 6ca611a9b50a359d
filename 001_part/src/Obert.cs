/*
 * Spawns a csprite, places itself at a fixed point, then after one second drops a healkit or an mg
 * at its position and destroys itself a second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Obert:MonoBehaviour
{
	public bool calldead;

	public int randomkit;

	public Transform healkit;

	public Transform mg;

	public Transform csprite;

	public Obert()
	{
		calldead = true;
	}

	public virtual void Start()
	{
		// csprite is created at the world origin, not at this object's position.
		Instantiate(csprite, new Vector3(0, 0, 0), Quaternion.identity);
		var posx = -0.27f;
		var pos = transform.position;
		pos.x = posx;
		transform.position=pos;
		var height = 2.9f;
		pos = transform.position;
		pos.y = height;
		transform.position=pos;
		var posz = 0.2f;
		pos = transform.position;
		pos.z = posz;
		transform.position=pos;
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
		yield return new WaitForSeconds(1);
		// Random.Range with int arguments returns 0, 1 or 2. A 1 spawns a healkit, and a 0 or 2
		// spawns an mg.
		randomkit = Random.Range(0, 3);
		var kit = randomkit;
		if (kit == 3)
		{
			{
				Instantiate(healkit, transform.position, Quaternion.identity);
			}
		}
		else if (kit == 2)
		{
			{
				Instantiate(mg, transform.position, Quaternion.identity);
			}
		}
		else if (kit == 1)
		{
			{
				Instantiate(healkit, transform.position, Quaternion.identity);
			}
		}
		else
		{
			if (kit == 0)
			{
				{
					Instantiate(mg, transform.position, Quaternion.identity);
				}
			}
		}
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
		calldead = true;
	}

	public virtual void Main()
	{
	}
}
