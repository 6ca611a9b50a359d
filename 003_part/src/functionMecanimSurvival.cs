/*
 * Spawns a rifle projectile at the mgboxright object with no rotation, and can clear prefs.gothit.
 */
using UnityEngine;

public class functionMecanimSurvival : MonoBehaviour
{
	public Transform mg;
	
	
	public void rifleshot()
	{
		GameObject mgbox = GameObject.Find("mgboxright") as GameObject;
		
		Instantiate(mg, mgbox.transform.position, Quaternion.identity);
	}

	
	
	public void stophit()
	{
		prefs.gothit = false;
	}

}
