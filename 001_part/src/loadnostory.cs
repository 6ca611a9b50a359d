/*
 * Half a second after the first Update, loads a scene chosen by prefs.storynum.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadnostory : MonoBehaviour 
{
	public bool callstart=true;
	
	
	public virtual void Update () 
	{
		if(callstart)
		{
			callstart=false;
			StartCoroutine(gamestart());
		}
	}
	
	public virtual IEnumerator gamestart()
	{		
		yield return new WaitForSeconds(0.5f);
		
		
		
		int storyloadnum=prefs.storynum;
		
		// Example: storynum 4 loads "survive"; values other than 9, 7, 4 and 2 load nothing.
		if(storyloadnum==9)
		Application.LoadLevel("life");
		else if(storyloadnum==7)
		Application.LoadLevel("gather");
		else if(storyloadnum==4)
		Application.LoadLevel("survive");
		else if(storyloadnum==2)
		Application.LoadLevel("surrounded");
		
		
		
		
		// Re-arming lets Update start another half-second check when no scene was loaded.
		callstart=true;
	}
}
