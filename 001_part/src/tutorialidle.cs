/*
 * Destroys its own game object eight seconds after its first Update; clearing calldead stops
 * Update from starting more timers.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tutorialidle : MonoBehaviour 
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
		yield return new WaitForSeconds(8);
		
		Destroy(gameObject);
		calldead=true;
	}
}
