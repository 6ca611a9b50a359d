/*
 * Shows Deya at y 0.84 and z -5 and parks Deya2 at y 100.37 when prefs.helper4num is positive, and
 * swaps them when it is not. While the count is zero or less, Update re-applies the swap every
 * frame. Update never undoes the swap when the count becomes positive; only Start or dead do. When
 * prefs.deya is 1, dead waits prefs.helper4spawn seconds and then restores Deya in front.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class deyasc : MonoBehaviour
{
	/// <summary>
	/// Guards against a second dead coroutine while one is waiting. It is reset at the coroutine's
	/// end.
	/// </summary>
	public bool calldead;
	public GameObject helpertxt;
	public deyasc()
	{
		calldead = true;
	}
	public virtual void Start()
	{
		GameObject g1 = GameObject.Find("Deya");
		GameObject g2 = GameObject.Find("Deya2");
		if (prefs.helper4num > 0)
		{
			float num = 0.84f;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			int num3 = -5;
			Vector3 vector3 = g1.transform.position;
			vector3.z = num3;
			g1.transform.position = vector3;
			float num5 = 100.37f;
			vector3 = g2.transform.position;
			vector3.y = num5;
			g2.transform.position = vector3;
		}
		else
		{
			float num7 = 100.37f;
			Vector3 vector4 = g1.transform.position;
			vector4.y = num7;
			g1.transform.position = vector4;
			float num9 = 0.84f;
			Vector3 vector5 = g2.transform.position;
			vector5.y = num9;
			g2.transform.position = vector5;
		}
	}
	public virtual void Update()
	{
		GameObject g1 = GameObject.Find("Deya");
		GameObject g2 = GameObject.Find("Deya2");
		if (prefs.helper4num <= 0)
		{
			float num = 100.37f;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			float num3 = 0.84f;
			Vector3 vector3 = g2.transform.position;
			vector3.y = num3;
			g2.transform.position = vector3;
		}
		// prefs.deya is never cleared in this class, so while it stays 1 the delayed restore
		// repeats back to back.
		if (calldead && prefs.helper4num > 0 && prefs.deya == 1)
		{
			calldead = false;
			StartCoroutine(this.dead());
		}
	}
	public virtual System.Collections.IEnumerator dead()
	{
		GameObject deyabutton = GameObject.Find("Deya");
		GameObject deyabutton2 = GameObject.Find("Deya2");
		// Both objects are looked up before this wait, so the moves after it use the references
		// found when dead started.
		yield return new WaitForSeconds(prefs.helper4spawn);
		float num = 0.84f;
		Vector3 vector = deyabutton.transform.position;
		vector.y = num;
		deyabutton.transform.position = vector;
		int num3 = -5;
		Vector3 vector3 = deyabutton.transform.position;
		vector3.z = num3;
		deyabutton.transform.position = vector3;
		float num5 = 100.37f;
		vector3 = deyabutton2.transform.position;
		vector3.y = num5;
		deyabutton2.transform.position = vector3;
		calldead = true;
	}
	public virtual void Main()
	{
	}
}
