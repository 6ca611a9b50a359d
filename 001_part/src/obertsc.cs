/*
 * Shows Obert at y -1.9 and z -5 and parks Obert2 at y 100 when prefs.helper2num is positive, and
 * swaps them otherwise. While the count is zero or less, Update re-applies the swap every frame.
 * When prefs.obert is 1, Update starts dead, which waits prefs.helper2spawn seconds before
 * restoring Obert in front. calldead stops a second dead from starting while one waits.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class obertsc : MonoBehaviour
{
	/// <summary>
	/// Cleared when dead starts and set again when it ends.
	/// </summary>
	public bool calldead;
	public GameObject helpertxt;
	public obertsc()
	{
		calldead = true;
	}
	public virtual void Start()
	{
		GameObject g1 = GameObject.Find("Obert");
		GameObject g2 = GameObject.Find("Obert2");
		if (prefs.helper2num > 0)
		{
			float num = -1.9f;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			int num3 = -5;
			Vector3 vector3 = g1.transform.position;
			vector3.z = num3;
			g1.transform.position = vector3;
			int num5 = 100;
			vector3 = g2.transform.position;
			vector3.y = num5;
			g2.transform.position = vector3;
		}
		else
		{
			int num7 = 100;
			Vector3 vector4 = g1.transform.position;
			vector4.y = num7;
			g1.transform.position = vector4;
			float num9 = -1.9f;
			Vector3 vector5 = g2.transform.position;
			vector5.y = num9;
			g2.transform.position = vector5;
		}
	}
	public virtual void Update()
	{
		GameObject g1 = GameObject.Find("Obert");
		GameObject g2 = GameObject.Find("Obert2");
		if (prefs.helper2num <= 0)
		{
			int num = 100;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			float num3 = -1.9f;
			Vector3 vector3 = g2.transform.position;
			vector3.y = num3;
			g2.transform.position = vector3;
		}
		// prefs.obert is not reset in this class, so while it stays 1 the delayed restore repeats
		// after every finished dead.
		if (calldead && prefs.helper2num > 0 && prefs.obert == 1)
		{
			calldead = false;
			StartCoroutine(this.dead());
		}
	}
	public virtual System.Collections.IEnumerator dead()
	{
		GameObject obertbutton = GameObject.Find("Obert");
		GameObject obertbutton2 = GameObject.Find("Obert2");
		yield return new WaitForSeconds(prefs.helper2spawn);
		float num = -1.9f;
		Vector3 vector = obertbutton.transform.position;
		vector.y = num;
		obertbutton.transform.position = vector;
		int num3 = -5;
		Vector3 vector3 = obertbutton.transform.position;
		vector3.z = num3;
		obertbutton.transform.position = vector3;
		int num5 = 100;
		vector3 = obertbutton2.transform.position;
		vector3.y = num5;
		obertbutton2.transform.position = vector3;
		calldead = true;
	}
	public virtual void Main()
	{
	}
}
