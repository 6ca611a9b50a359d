/*
 * Loads saved values through heromove.loader at Start, then saves every 0.2 seconds while saving
 * is true. OnSave first raises prefs.highscore to prefs.score when the score is higher, then calls
 * heromove.saver.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class saveloadprefs : MonoBehaviour
{
	public bool saving=true;
	public virtual void Start () 
	{
		OnLoad();
		StartCoroutine(autoSaveEnable());
	}
	public virtual void Awake () 
	{
	}
	
	public virtual void Update () 
	{
		// A new autoSaveEnable loop starts every frame, and each loop keeps saving until saving
		// becomes false.
		StartCoroutine(autoSaveEnable());
		// These logs are written only while firsttime is zero or less.
		if(prefs.firsttime<=0)
		{
			Debug.Log("You have MG  ammo : "+prefs.mgmoreammo);
			Debug.Log("first time : "+prefs.firsttime);
		}
	}
	
	public virtual IEnumerator autoSaveEnable() 
	{
		while (saving) 
		{
			yield return new WaitForSeconds(0.2f);
			OnSave();
		}
	}
	
	public virtual void OnSave ()
	{
		if(prefs.score>prefs.highscore)
		prefs.highscore=prefs.score;
		heromove.saver();
	}
	public virtual void OnLoad ()
	{
		heromove.loader();
	}
}
