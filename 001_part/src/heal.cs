/*
 * Holds a heal effect at rotation 270, 0, 0 and z -1 every frame, and destroys it 0.4 seconds
 * after its first Update.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Heal : MonoBehaviour
{

	public bool calldead = true;

	void Update()
	{
		{
			// Each axis is written back on its own, so later blocks read the angles set by earlier
			// ones.
			int ret = 270;
			Vector3 myvector = transform.eulerAngles;
			myvector.x = ret;
			transform.eulerAngles = myvector;

		}

		{
			int ret = 0;
			Vector3 myvector = transform.eulerAngles;
			myvector.y = ret;
			transform.eulerAngles = myvector;
		}

		{
			int ret = 0;
			Vector3 myvector = transform.eulerAngles;
			myvector.z = ret;
			transform.eulerAngles = myvector;

		}
		{
			int ret = -1;
			Vector3 myvector = transform.position;
			myvector.z = ret;
			transform.position = myvector;

		}

		if (calldead)
		{
			calldead = false;
			StartCoroutine(dead());
		}

	}




	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(.4f);
		Destroy(this.gameObject);
		calldead = true;
	}
}
