/*
 * Places the object named "fire" at y -2.96 and z -8 on Start, and puts it back there every ten
 * seconds while prefs.bastille is at least 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class airstike : MonoBehaviour 
{
	public bool calldead=true;
	public virtual void Start () 
	{
		GameObject bastillebutton= GameObject.Find("fire");
		
		bastillebutton.transform.position=new Vector3(bastillebutton.transform.position.x,-2.96f,bastillebutton.transform.position.z);
		
		bastillebutton.transform.position=new Vector3(bastillebutton.transform.position.x,bastillebutton.transform.position.y,-8);	
	}
	
	public virtual void Update () 
	{
		// calldead stays false until dead() ends, so this branch cannot start another wait
		// meanwhile; bastille is not lowered here, so the cycle repeats.
		if(calldead&&prefs.bastille>=1)
		{
			calldead=false;
			StartCoroutine(dead());
		}
	}
	
	public virtual IEnumerator dead()
	{
		// The lookup happens before the wait, and that same instance is moved afterwards.
		GameObject bastillebutton= GameObject.Find("fire");
		yield return new WaitForSeconds(10);
		
		bastillebutton.transform.position=new Vector3(bastillebutton.transform.position.x,-2.96f,bastillebutton.transform.position.z);
		
		bastillebutton.transform.position=new Vector3(bastillebutton.transform.position.x,bastillebutton.transform.position.y,-8);
		
		calldead=true;
	}
}
