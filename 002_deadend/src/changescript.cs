/*
 * Waits three seconds, asks the fading component on the object named controller to fade, waits the
 * duration it returns, then loads the main scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class changescript : MonoBehaviour {
	
	private void Start()
	{
	}
	private void Update()
	{
		StartCoroutine (ChangeLevel ());
	}
	
	private IEnumerator ChangeLevel ()
	{
		yield return new WaitForSeconds (3F);
		float fadeTime = GameObject.Find ("controller").GetComponent<fading>().BeginFade(1);
		yield return new WaitForSeconds(fadeTime);
		Application.LoadLevel ("main");
		
	}
}
