/*
 * Pins the object at (-0.27, 1.8, 0.2). On its first Update it starts a timer that moves it to z
 * 0.4 after 1.5 seconds and destroys it 2.8 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Bastille : MonoBehaviour {
	public bool calldead = true;

	void Start () {
		Vector3 pos = transform.position;
		pos.x = -0.27f;
		transform.position = pos;
		pos = transform.position;
		pos.y = 1.8f;
		transform.position = pos;
		pos = transform.position;
		pos.z = 0.2f;
		transform.position = pos;
	}

	void Update () {
		if (calldead == true) {
			calldead = false;
			StartCoroutine(dead());
		}
	}

	IEnumerator dead () {
		yield return new WaitForSeconds(1.5f);
		Vector3 pos = transform.position;
		pos.z = 0.4f;
		transform.position = pos;
		yield return new WaitForSeconds(2.8f);
		Destroy(gameObject);
		calldead = true;
	}
}
