using System;
using UnityEngine;

[Serializable]
public class destroythisnotification : MonoBehaviour {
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
		StartCoroutine(dead());//destroy
		}
	}
	
	public System.Collections.IEnumerator dead() {
        yield return new WaitForSeconds (2);	//destroy this after 2 seconds
        // Destroying the object ends this coroutine, so the flag reset below has no effect.
        Destroy(gameObject);
		calldead = true;
	}
}
