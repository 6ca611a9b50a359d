/*
 * Loads only the saved high score into prefs.highscore when the scene starts; a missing key gives
 * 0.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class loadprefsmain : MonoBehaviour
{
	public virtual void Start()
	{
		this.OnLoad();
	}
	public virtual void Update()
	{
	}
	public virtual void OnLoad()
	{
		prefs.highscore = PlayerPrefs.GetInt("highscore");
	}
	public virtual void Main()
	{
	}
}
