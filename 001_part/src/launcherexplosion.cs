/*
 * Destroys its object 2.1 s after the first Update, and calldead keeps Update from starting a
 * timer on every frame.
 */
using UnityEngine;
using System.Collections;
using System;
using Object = UnityEngine.Object;

[Serializable]
public class launcherexplosion : MonoBehaviour {
	public bool calldead;

	public launcherexplosion()
		=> calldead = true;

	 public virtual void Update() {
		if (calldead) {
			calldead = false;
			StartCoroutine(dead());
		}
	}
	 public IEnumerator dead() {
		yield return new WaitForSeconds(2.1f);
		Object.Destroy(gameObject);
		calldead = true;
	}
	 public virtual void Main() {
	}
}
