using System;
using UnityEngine;

[Serializable]
public class destroytocontinue : MonoBehaviour {
	public void Start () {
	}
	
	public void Update () {
	// Checked every frame, so removal happens on the first frame deathcontinue is true.
	if(prefs.deathcontinue)Destroy(gameObject);//destroy this after player choose continue
	}
}
