/*
 * Half a second after this object starts updating, loads the "game" scene. The callstart flag lets
 * Update start only one wait at a time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadinggamelevel : MonoBehaviour
{
	public bool callstart;

	public loadinggamelevel()
	{
		callstart = true;
	}

	public virtual void  Update ()
	{
		if(callstart == true) {
			// Set false before the coroutine starts, so later frames don't queue another one.
			callstart = false;
			StartCoroutine(gamestart());
		}
	}

	public virtual IEnumerator gamestart()
	{
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel("game");
		callstart = true;
	}
	
	public void  Main ()
	{
	}
}
