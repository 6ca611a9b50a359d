/*
 * Moves a projectile along its local down axis at a fixed depth and removes it after a short time.
 * On trigger contact with tagged objects it adds to the shared prefs score, spawns the explosion
 * prefab and destroys itself. Weapon pickup tags also switch prefs.weapon and its ammo counts.
 */
using UnityEngine;
using System.Collections;
using System;
using Object = UnityEngine.Object;

[Serializable]
public class bullet : MonoBehaviour {
	private int move;
	public Transform blood;
	public Transform explosion;

	public bullet()
		=> move = 10;

	 public virtual void Start() {}
	 /// <summary>
	 /// Each frame pins z to 0.1 and then moves down by move times deltaTime, which at 60 fps is
	 /// about 10 × 0.0167 ≈ 0.17 units.
	 /// </summary>
	 public virtual void Update() {
		float zValue = 0.1f;
		Vector3 pos = transform.position;
		float newZ;
		pos.z = newZ = zValue;
		Vector3 newPos;
				transform.position = newPos = pos;
		transform.Translate(Vector3.down * move * Time.deltaTime);
		// A new timer starts every frame, and the one from the first frame ends first, so the
		// bullet lives about 0.8 s.
		StartCoroutine(MoveJav());
	}
	 /// <summary>
	 /// A tag holds one string, so at most one branch runs. Boss gives 20, Zombie and Zombie2 give
	 /// 1, pistol gives nothing, and the other tags give 5.
	 /// </summary>
	 public void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Boss") {
			prefs.score += 20;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "Zombie") {
			prefs.score += 1;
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
			prefs.score += 1;
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			Object.Destroy(gameObject);
		}
		// A pickup sets prefs.weapon to 2 here, to 1 for rifle and to 0 for pistol, and zeroes the
		// ammo of the other weapon.
		if (other.gameObject.tag == "rocket") {
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			prefs.score += 5;
			prefs.weapon3stop = true;
			prefs.weapon = 2;
			prefs.rocketammo = 3;
			prefs.rifleammo = 0;
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "rifle") {
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			prefs.score += 5;
			prefs.weapon2stop = true;
			prefs.weapon = 1;
			prefs.rifleammo = prefs.mgmoreammo;
			prefs.rocketammo = 0;
			Object.Destroy(gameObject);
		}
		if (other.gameObject.tag == "pistol") {
			Object.Instantiate(explosion, transform.position, Quaternion.identity);
			prefs.idle = true;
			prefs.rifleammo = 0;
			prefs.rocketammo = 0;
			prefs.weapon = 0;
			Object.Destroy(gameObject);
		}
	}
	 public IEnumerator MoveJav() {
		yield return new WaitForSeconds(0.8f);
		Object.Destroy(gameObject);
	}
	 public virtual void Main() {
	}
}
