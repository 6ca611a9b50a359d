/*
 * Each frame, puts this object at one of two fixed positions. The choice depends on whether
 * prefs.plvl has reached the threshold for the current prefs.scenelevel. Whenever prefs.levelnot
 * is set, the object always goes to the second position.
 */
using UnityEngine;

[System.Serializable]
public class lock9 : MonoBehaviour
{
	public lock9()
	{
	}

	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		// lockf and locks differ in x (1.93 against -1.93) and in y (0.36 against 100); z is -4
		// for both.
		Vector3 lockf = new Vector3(1.93f,0.36f,-4);
		Vector3 locks = new Vector3(-1.93f,100,-4);
		if(prefs.levelnot == false) {
			if(prefs.scenelevel == 10) {
				// The threshold for scenelevel s is 9·(s+1): 99 here and 9 for scenelevel 0.
				// Example: scenelevel 3 with plvl 35 is below 36, so the object goes to lockf.
				if(prefs.plvl >= 99) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 9) {
				if(prefs.plvl >= 90) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 8) {
				if(prefs.plvl >= 81) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 7) {
				if(prefs.plvl >= 72) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 6) {
				if(prefs.plvl >= 63) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 5) {
				if(prefs.plvl >= 54) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 4) {
				if(prefs.plvl >= 45) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 3) {
				if(prefs.plvl >= 36) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 2) {
				if(prefs.plvl >= 27) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 1) {
				if(prefs.plvl >= 18) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
			else if(prefs.scenelevel == 0) {
				if(prefs.plvl >= 9) {
					transform.position = locks;
				}
				else {
					transform.position = lockf;
				}
			}
		}
		else if(prefs.levelnot) {
			transform.position = locks;
		}
	}
	
	public void  Main ()
	{
	}
}
