/*
 * Writes prefs.survivallvl as text to this object's TextMesh once, when Start runs; it is not
 * refreshed afterwards.
 */
using System;
using UnityEngine;

[System.Serializable]
public class survival : MonoBehaviour
{
	public survival()
	{
	}

	public virtual void  Start ()
	{
		GetComponent<TextMesh>().text = string.Empty + prefs.survivallvl;
	}
	
	public void  Main ()
	{
	}
}
