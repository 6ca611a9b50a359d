/*
 * Steers a projectile toward the nearest object tagged Respawn and removes it after two seconds.
 * On trigger contact it spawns the explosion prefab, destroys itself, and updates the shared prefs
 * score and weapon state according to the tag it touched.
 */
using UnityEngine;
using System.Collections;
using System;
using Object = UnityEngine.Object;

[Serializable]
public class bulletidle : MonoBehaviour {
	private int move;
	public Transform blood;
	public Transform explosion;
	private float speed;
	private float lookAtDistance;
	private float attackRange;
	private float moveSpeed;
	private float Damping;
	public bool Hit;
	public Transform targetObj;

	public bulletidle()
	{
        move = 10;
		speed = 30.0f;
		lookAtDistance = 100.0f;
		attackRange = 100.0f;
		moveSpeed = 25.0f;
		Damping = 6.0f;
	}

	 public virtual void Start() {}
	 public virtual void Update() {
		// A linear scan keeps the smallest squared distance, which ranks targets the same as the
		// true distance without a square root.
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Respawn");
		GameObject closest = null;
		float distance = Mathf.Infinity;
		GameObject go;
		float diff;
		int index = 0;
		GameObject[] candidates = gos;
		for (int count = candidates.Length; index < count; index++) {
			go = candidates[index];
			diff = (transform.position - go.transform.position).sqrMagnitude;
			if (diff < distance) {
				distance = diff;
				closest = go;
				// attack runs each time the running minimum drops, so one frame may move several
				// steps. Targets at squared distances 9, 4 and 16 in that order give two steps of
				// moveSpeed × deltaTime, about 0.83 units at 60 fps.
				attack();
			}
		}
		// With no Respawn objects the bullet neither moves nor turns. The turn comes after the
		// moves, so those moves follow last frame's facing.
		if (closest != null) {
			transform.LookAt(closest.transform);
		}
		// This timer is started every frame, and the earliest one, from the first frame, ends the
		// bullet after 2 s.
		StartCoroutine(Destroy());
	}
	 public void lookAt() {
		GameObject sphere = GameObject.Find("Respawn");
		Vector3 dir = sphere.transform.position - transform.position;
		dir.y = 0;
		dir.x = 0;
		dir.z = 0;
		Quaternion lookRot = Quaternion.LookRotation(dir);
		transform.rotation = Quaternion.Slerp(transform.rotation, lookRot, Time.deltaTime * Damping);
	}
	 public void attack() {
		transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
	}
	 public IEnumerator Destroy() {
		yield return new WaitForSeconds(2);
		Object.Destroy(gameObject);
	}
	 /// <summary>
	 /// Respawn contact only explodes. Boss gives 100, Zombie and Zombie2 give 10, pistol gives
	 /// nothing, and the other tags give 5, with at most one tag matching.
	 /// </summary>
	 public void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Respawn") {
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "Boss") {
			prefs.score += 100;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "Zombie") {
			prefs.score += 10;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "obstacle") {
			prefs.score += 5;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "obstacle2") {
			prefs.score += 5;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "bomb") {
			prefs.score += 5;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "lifeup") {
			prefs.score += 5;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "Zombie2") {
			prefs.score += 10;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		// The rocket pickup sets weapon 2 with 3 rocket ammo, rifle sets weapon 1 with
		// prefs.mgmoreammo rifle ammo, and pistol sets weapon 0 and idle; each clears the other
		// ammo.
		if (other.gameObject.tag == "rocket") {
			prefs.score += 5;
			prefs.weapon3stop = true;
			prefs.weapon = 2;
			prefs.rocketammo = 3;
			prefs.rifleammo = 0;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "rifle") {
			prefs.score += 5;
			prefs.weapon2stop = true;
			prefs.weapon = 1;
			prefs.rifleammo = prefs.mgmoreammo;
			prefs.rocketammo = 0;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "pistol") {
			prefs.idle = true;
			prefs.rifleammo = 0;
			prefs.rocketammo = 0;
			prefs.weapon = 0;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
	}
	 public IEnumerator MoveJav() {
		yield return new WaitForSeconds(0.8f);
		Object.Instantiate(explosion, transform.position, Quaternion.identity);
		Object.Destroy(gameObject);
	}
	 public virtual void Main() {
	}
}
