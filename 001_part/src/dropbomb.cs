/*
 * Holds a bomb at fixed x and y for half a second, then replaces it with the explode prefab at its
 * position and rotation.
 */
using UnityEngine;
using System.Collections;
using System;
using Object = UnityEngine.Object;

[Serializable]
public class dropbomb : MonoBehaviour {
	private int move;
	public bool calldead;
	public Transform explode;

	public dropbomb()
	{
        move = 5;
		calldead = true;
	}

	 public virtual void Start() {}
	 /// <summary>
	 /// Every frame overwrites x with -0.1 and y with -1.3, keeping only z, and calldead makes the
	 /// timer start once.
	 /// </summary>
	 public virtual void Update() {
		float xValue = -0.1f;
		Vector3 pos = transform.position;
		float assignedX;
		Vector3 pos2;
		float newX;
		pos.x = newX = assignedX = xValue;
		Vector3 newPos;
		transform.position = newPos = pos;
		float yValue = -1.3f;
		pos2 = transform.position;
		float newY;
		pos2.y = newY = yValue;
		Vector3 finalPos;
		transform.position = finalPos = pos2;
		if (calldead) {
			calldead = false;
			StartCoroutine(dead());
		}
	}
	 public IEnumerator dead() {
		yield return new WaitForSeconds(0.5f);
		Object.Instantiate(explode, transform.position, transform.rotation);
		Object.Destroy(gameObject);
		calldead = true;
	}
	 public virtual void Main() {
	}
}
