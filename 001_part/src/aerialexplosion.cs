/*
 * Pins an explosion effect to x -0.1 and y 0.8 every frame, leaving z free, and destroys it one
 * second after its first Update.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class aerialexplosion : MonoBehaviour
{
	public bool calldead = true;

	void Update()
	{
		float test = -.1f;
		Vector3 temp = transform.position;
		temp.x = test;
		transform.position = temp;

		float testy = .8f;
		Vector3 tempy = transform.position;
		tempy.y = testy;
		transform.position = tempy;




		// The flag lets only the first frame start the timer.
		if (calldead)
		{
			calldead = false;
			StartCoroutine(dead());
		}
	}




	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(1);
		Destroy(this.gameObject);
		calldead = true;
	}
}
