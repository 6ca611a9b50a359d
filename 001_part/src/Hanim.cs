/*
 * Drives a character's Animator from the shared prefs flags every frame and keeps the object
 * inside a horizontal band. Update first clamps x to about ±2.5 while y is below 100. It then sets
 * y to the y of the object named Playeryaxis, or to 100 when prefs.disableroll is on. After that
 * it checks the flags in a fixed order; each raised flag writes all fourteen bool parameters with
 * only its own one true, so the last raised flag in that order decides the state. Touching an
 * obstacle-tagged trigger spawns the blood prefab.
 */
using UnityEngine;

public class hanim : MonoBehaviour
{

	/// <summary>
	/// Start replaces this with the Animator on this object, so a value set in the Inspector is not
	/// kept; it is null if the object has no Animator.
	/// </summary>
	public Animator anim;
	/// <summary>
	/// Prefab that OnTriggerEnter spawns once for each obstacle contact.
	/// </summary>
	public Transform pblood;

	/// <summary>
	/// This has to run before the first Update, which calls anim.SetBool without a null check.
	/// </summary>
	public virtual void Start ()
	{
		anim = GetComponent (typeof(Animator)) as Animator;
	}

	public virtual void Update ()
	{
		// This is looked up by name every frame and read only when prefs.disableroll is off; if no
		// object has this name, p is null and the assignment in that branch throws.
		GameObject p = GameObject.Find ("Playeryaxis");

		// The clamp is skipped at y 100 and above, the height set when disableroll is on. Example:
		// x 2.6 at y 4 becomes 2.5, but x 2.6 at y 100 stays. The y checked here is last frame's
		// value, because y is rewritten below.
		if (transform.position.x >= 2.52f) {
			if (transform.position.y < 100) {
				transform.position = transform.position = new Vector3 (2.5f, transform.position.y, transform.position.z);
			}
		}
		// Mirror of the clamp above: x -2.6 with y below 100 becomes -2.5. Values strictly between
		// -2.52 and 2.52 are left as they are.
		if (transform.position.x <= -2.52f) {
			if (transform.position.y < 100) {
				transform.position = transform.position = new Vector3 (-2.5f, transform.position.y, transform.position.z);
			}
		}

		// This runs after the clamp, so the y it writes decides whether the clamp applies on the
		// next frame.
		if (!prefs.disableroll) {
			transform.position = new Vector3 (transform.position.x, p.transform.position.y, transform.position.z);
		} else {
			// Parking at y 100 keeps both clamps off until disableroll is cleared, as the tumble
			// coroutines do.
			transform.position = new Vector3 (transform.position.x, 100, transform.position.z);
		}

		// These blocks are separate ifs, not else-ifs, so with several flags raised each later
		// block overwrites the writes of the earlier ones. Example: idle and weapon1 both true
		// leave w1 true and idle false. With no flag raised nothing is written this frame, and the
		// Animator keeps the values it last received.
		if (prefs.idle) {
			anim.SetBool ("idle", true);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// right sets w1r and left sets w1l.
		if (prefs.right) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", true);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.left) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", true);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// leftstop and rightstop write exactly the same state as idle.
		if (prefs.leftstop) {
			anim.SetBool ("idle", true);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.rightstop) {
			anim.SetBool ("idle", true);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// weapon1 sets w1, and weapon1stop sets returns12.
		if (prefs.weapon1) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", true);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.weapon1stop) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", true);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// weapon2 sets w2, and weapon2stop sets the same returns12 as weapon1stop.
		if (prefs.weapon2) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", true);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.weapon2stop) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", true);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// left2 sets w2l and right2 sets w2r; leftstop2 and rightstop2 also set returns12 rather
		// than a state of their own.
		if (prefs.left2) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", true);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.right2) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", true);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.leftstop2) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", true);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.rightstop2) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", true);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// weapon3, left3 and right3 set w3, w3l and w3r; weapon3stop, leftstop3 and rightstop3 all
		// set returns3.
		if (prefs.weapon3) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", true);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.weapon3stop) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", true);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.left3) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", true);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.right3) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", true);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.leftstop3) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", true);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.rightstop3) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", true);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", false);
		}

		// Each hit state needs gothit as well as its own flag. hitrock is checked last, so when
		// hitbody, hitrock and gothit are all raised, hitrock overrides hitbody and every earlier
		// flag.
		if (prefs.hitbody && prefs.gothit) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", true);
			anim.SetBool ("hitrock", false);
		}

		if (prefs.hitrock && prefs.gothit) {
			anim.SetBool ("idle", false);
			anim.SetBool ("w1", false);
			anim.SetBool ("w2", false);
			anim.SetBool ("w3", false);
			anim.SetBool ("w1r", false);
			anim.SetBool ("w2r", false);
			anim.SetBool ("w3r", false);
			anim.SetBool ("w1l", false);
			anim.SetBool ("w2l", false);
			anim.SetBool ("w3l", false);
			anim.SetBool ("returns12", false);
			anim.SetBool ("returns3", false);
			anim.SetBool ("hitbody", false);
			anim.SetBool ("hitrock", true);
		}
	}

	/// <summary>
	/// This runs for any trigger contact, but only a collider tagged obstacle spawns pblood, and it
	/// appears at the world origin with no rotation, not at the point of contact.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "obstacle")
			Instantiate (pblood, new Vector3 (0, 0, 0), Quaternion.identity);
	}


}
