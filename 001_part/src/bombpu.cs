/*
 * Runs a pickup that sits at one of a fixed set of spots and reacts to being shot. Start looks up
 * the Animator and starts a delayed first placement, and Update turns the three public flags into
 * matching Animator bools every frame. When a bullet or rocketbullet enters the trigger,
 * OnTriggerEnter plays a sound, spawns the plane object and switches to pop-out. It then parks the
 * object at z 100 and, after prefs.bombtimer seconds, re-enables it at a random spot. The flags
 * are the only link between the trigger coroutine and the animation.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

[Serializable]
public class bombpu : MonoBehaviour {
/// <summary>
/// Spot index drawn with Random.Range(1, 10); the int overload excludes the upper bound, so it
/// holds 1 to 9.
/// </summary>
public int rannum = 0;
public int rannumr = 0;
/// <summary>
/// Animation requests read by Update; the hit sequence sets exactly one of the three at a time.
/// </summary>
public bool mpopin = false;
public bool mpopout = false;
public bool rotate = false;
/// <summary>
/// Object spawned at the pickup's position on each hit.
/// </summary>
public Transform plane;
public Animator anim;

public void Start () {
// Replaces any Animator assigned in the Inspector with the one on this object.
anim = GetComponent (typeof(Animator)) as Animator;
StartCoroutine (Startrespawn());
}

public void Update () {
// The checks are not exclusive: if several flags are true, the later block wins, so rotate
// overrides popout, which overrides popin. With none true, the Animator keeps its last bools.
if (mpopin) {
anim.SetBool ("popin", true);
anim.SetBool ("rotate", false);
anim.SetBool ("popout", false);
} if (mpopout) {
anim.SetBool ("popin", false);
anim.SetBool ("rotate", false);
anim.SetBool ("popout", true);
} if (rotate) {
anim.SetBool ("popin", false);
anim.SetBool ("rotate", true);
anim.SetBool ("popout", false);
}}

public IEnumerator Startrespawn () {
// Runs once after start and moves only x and y, keeping the current z.
yield return new WaitForSeconds (prefs.bombtimer);
rannum = UnityEngine.Random.Range (1, 10);
if (rannum == 10) {
transform.position = new Vector3 (1.3f, -0.1f, transform.position.z);
} else if (rannum == 9) {
transform.position = new Vector3 (-1.7f, 1f, transform.position.z);
} else if (rannum == 8) {
transform.position = new Vector3 (-1.2f, -0.5f, transform.position.z);
} else if (rannum == 7) {
transform.position = new Vector3 (-1.5f, -0.3f, transform.position.z);
} else if (rannum == 6) {
transform.position = new Vector3 (-1f, -1.2f, transform.position.z);
} else if (rannum == 5) {
transform.position = new Vector3 (2.6f, 1.3f, transform.position.z);
} else if (rannum == 4) {
transform.position = new Vector3 (-1.1f, -1.3f, transform.position.z);
} else if (rannum == 3) {
transform.position = new Vector3 (-1.9f, 2.7f, transform.position.z);
} else if (rannum == 2) {
transform.position = new Vector3 (-1.2f, -0.3f, transform.position.z);
} else if (rannum == 1) {
transform.position = new Vector3 (1.1f, -0.8f, transform.position.z);
}}

/// <summary>
/// Unity runs an OnTriggerEnter that returns IEnumerator as a coroutine, so the waits below do not
/// block the frame.
/// </summary>
public IEnumerator OnTriggerEnter (Collider other) {
	GameObject  gotpu = GameObject.Find("gotpowerupAudio");
	// Colliders with other tags are ignored.
	if (other.gameObject.tag == "bullet") {
	gotpu.GetComponent<AudioSource>().Play();
	rannum = UnityEngine.Random.Range (1, 10);
	mpopin = false;
	mpopout = true;
	rotate = false;
	// Disabling the collider keeps further hits from starting a second sequence while this one
	// waits.
	GetComponent<Collider>().enabled =  false;
	GameObject.Instantiate ((UnityEngine.Object)(plane), transform.position, transform.rotation);
	yield return new WaitForSeconds (1);
	// After one second, the object is pushed to z 100 with x and y unchanged and stays there for
	// prefs.bombtimer seconds.
	transform.position = new Vector3 (transform.position.x, transform.position.y, 100f);
	yield return new WaitForSeconds (prefs.bombtimer);
	GetComponent<Collider>().enabled =  true;
	mpopin = true;
	mpopout = false;
	rotate = false;
	// z is restored before the spot is applied, because each spot keeps the current z; for
	// example, spot 5 gives (2.6, 1.3, 0).
	transform.position = new Vector3 (transform.position.x, transform.position.y, 0f);
	// The spot was drawn at hit time, before both waits.
	int spot = rannum;
	if (spot == 10) {
	transform.position = new Vector3 (1.3f, -0.1f, transform.position.z);
	} else if (spot == 9) {
	transform.position = new Vector3 (-1.7f, 1f, transform.position.z);
	} else if (spot == 8) {
	transform.position = new Vector3 (-1.2f, -0.5f, transform.position.z);
	} else if (spot == 7) {
	transform.position = new Vector3 (-1.5f, -0.3f, transform.position.z);
	} else if (spot == 6) {
	transform.position = new Vector3 (-1f, -1.2f, transform.position.z);
	} else if (spot == 5) {
	transform.position = new Vector3 (2.6f, 1.3f, transform.position.z);
	} else if (spot == 4) {
	transform.position = new Vector3 (-1.1f, -1.3f, transform.position.z);
	} else if (spot == 3) {
	transform.position = new Vector3 (-1.9f, 2.7f, transform.position.z);
	} else if (spot == 2) {
	transform.position = new Vector3 (-1.2f, -0.3f, transform.position.z);
	} else if (spot == 1) {
	transform.position = new Vector3 (1.1f, -0.8f, transform.position.z);
	}
	} if (other.gameObject.tag == "rocketbullet") {
	gotpu.GetComponent<AudioSource>().Play();
	rannum = UnityEngine.Random.Range (1, 10);
	mpopin = false;
	mpopout = true;
	rotate = false;
	GetComponent<Collider>().enabled =  false;
	GameObject.Instantiate ((UnityEngine.Object)(plane), transform.position, transform.rotation);
	yield return new WaitForSeconds (1);
	transform.position = new Vector3 (transform.position.x, transform.position.y, 100f);
	yield return new WaitForSeconds (prefs.bombtimer);
	GetComponent<Collider>().enabled =  true;
	mpopin = true;
	mpopout = false;
	rotate = false;
	transform.position = new Vector3 (transform.position.x, transform.position.y, 0f);
	int spot = rannum;
	if (spot == 10) {
	transform.position = new Vector3 (1.3f, -0.1f, transform.position.z);
	} else if (spot == 9) {
	transform.position = new Vector3 (-1.7f, 1f, transform.position.z);
	} else if (spot == 8) {
	transform.position = new Vector3 (-1.2f, -0.5f, transform.position.z);
	} else if (spot == 7) {
	transform.position = new Vector3 (-1.5f, -0.3f, transform.position.z);
	} else if (spot == 6) {
	transform.position = new Vector3 (-1f, -1.2f, transform.position.z);
	} else if (spot == 5) {
	transform.position = new Vector3 (2.6f, 1.3f, transform.position.z);
	} else if (spot == 4) {
	transform.position = new Vector3 (-1.1f, -1.3f, transform.position.z);
	} else if (spot == 3) {
	transform.position = new Vector3 (-1.9f, 2.7f, transform.position.z);
	} else if (spot == 2) {
	transform.position = new Vector3 (-1.2f, -0.3f, transform.position.z);
	} else if (spot == 1) {
	transform.position = new Vector3 (1.1f, -0.8f, transform.position.z);
	}
	}
}
}
