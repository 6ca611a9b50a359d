using System;
using UnityEngine;

[Serializable]
public class destroyGotNoti : MonoBehaviour {
	public bool calldead = true;
	
	/// <summary>
	/// The flag makes the timer start only on the first frame.
	/// </summary>
	public void Update () {
		if(calldead){//called once
		calldead = false;
		StartCoroutine(dead());//destroy this noti after 3 seconds
		}
	}
	
	public System.Collections.IEnumerator dead() {
        // Destroying the object also stops its coroutines, so the flag reset after it never
        // matters.
        yield return new WaitForSeconds (3);	//destroy this noti after 3 seconds
        Destroy(gameObject);
		calldead = true;
	}
}
