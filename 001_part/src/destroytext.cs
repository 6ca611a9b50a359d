/*
 * Removes its object four seconds after its first Update; calldead stays false meanwhile, so only
 * one timer starts.
 */
using UnityEngine;
using System.Collections;[System.Serializable]

public class destroytext : MonoBehaviour {
	public  bool calldead =true;
	
	public void Update ()
	{
		
		if(calldead ==true)
		{
			calldead =false;
			StartCoroutine(dead());
		}
		
	}
	 public IEnumerator dead()
	{
		 yield return new WaitForSeconds(4);
		 Destroy(gameObject);
		calldead =true;
	}
}
