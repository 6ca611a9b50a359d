using System;
using UnityEngine;

[Serializable]
public class destroynotlonger : MonoBehaviour {
	private bool calldead = true;
	
	/// <summary>
	/// Resets the flag so the one-shot timer starts on the first Update.
	/// </summary>
	public void Start () {
		calldead = true;//second time called
	}
	
	public void Update () {
		if(calldead){//called once
		calldead = false;
		StartCoroutine(dead());
		}
	}

	public System.Collections.IEnumerator dead() {
        // This object stays longest, seven seconds, before removal.
        yield return new WaitForSeconds (7);	//destroy this after 7 seconds
        Destroy(gameObject);
		calldead = true;
	}
}
