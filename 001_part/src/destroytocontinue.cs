using System;
using UnityEngine;

[Serializable]
public class destroytocontinue : MonoBehaviour {
	public void Start () {
	}
	
	public void Update () {
	bool x = true;
	// Checked every frame, so removal happens on the first frame deathcontinue is true.
	if(prefs.deathcontinue == x)Destroy(gameObject);//destroy this after player choose continue
	}
}
