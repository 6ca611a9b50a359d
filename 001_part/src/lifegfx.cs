/*
 * Mirrors prefs.plife onto three Animator bools named 3, 2 and 1, keeping exactly one of them true
 * for plife 3, 2 or 1.
 */
using UnityEngine;
using System;

[Serializable]
public class lifegfx : MonoBehaviour {
	public bool three;
	public bool two;
	public bool one;
	public Animator anim;

	 public virtual void Start() {
		anim = (Animator)GetComponent(typeof(Animator));
	}
	 public virtual void Update() {
		if (three) {
			anim.SetBool("3", true);
			anim.SetBool("2", false);
			anim.SetBool("1", false);
		}
		if (two) {
			anim.SetBool("3", false);
			anim.SetBool("2", true);
			anim.SetBool("1", false);
		}
		if (one) {
			anim.SetBool("3", false);
			anim.SetBool("2", false);
			anim.SetBool("1", true);
		}
		// The flags are set after the Animator is written, so it shows last frame's plife, and
		// other values such as 0 leave the flags and animation as they were.
		switch (prefs.plife) {
			case 3:
				three = true;
				two = false;
				one = false;
				break;
			case 2:
				three = false;
				two = true;
				one = false;
				break;
			case 1:
				three = false;
				two = false;
				one = true;
				break;
		}
	}
	 public virtual void Main() {
	}
}
