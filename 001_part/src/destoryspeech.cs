/*
 * Destroys its own game object two seconds after its first Update; clearing calldead stops Update
 * from starting more timers.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class destoryspeech : MonoBehaviour 
{
	public bool calldead=true;
	
	public virtual void Update () 
	{
		if(calldead)
		{
			calldead=false;
			StartCoroutine(dead());
		}
	}
	
	public virtual IEnumerator dead()
	{		
		yield return new WaitForSeconds(2);
		
		Destroy(gameObject);
		calldead=true;
	}
}
