/*
 * Pins the object at (-0.27, 1, 0.2) and destroys it two seconds after its first Update; the flag
 * is cleared so later frames do not restart the timer while it waits.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ObertIdle : MonoBehaviour {
	public bool calldead = true;

	void Start () {
		Vector3 pos = transform.position;
		pos.x = -0.27f;
		transform.position = pos;
		pos = transform.position;
		pos.y = 1f;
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
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
		calldead = true;
	}
}
