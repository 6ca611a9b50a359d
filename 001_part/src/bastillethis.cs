/*
 * Places Bastille at y -0.1 and z -5 and parks Bastille2 at y 1000.37 when prefs.helper1num is
 * positive, and swaps them when it is not. While the count is zero or less, Update keeps the
 * swapped layout every frame. When prefs.bastille is 1, Update starts dead at most once at a time.
 * After prefs.helper1spawn seconds, dead restores Bastille in front and re-arms calldead.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class bastillethis : MonoBehaviour
{
	/// <summary>
	/// Set false while a dead coroutine is waiting, so Update cannot stack a second one.
	/// </summary>
	public bool calldead;
	public GameObject helpertxt;
	public bastillethis()
	{
		calldead = true;
	}
	public virtual void Start()
	{
		// GameObject.Find returns null when no active object has the name, and the transform
		// access below then throws.
		GameObject g1 = GameObject.Find("Bastille");
		GameObject g2 = GameObject.Find("Bastille2");
		if (prefs.helper1num > 0)
		{
			float num = -0.1f;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			int num3 = -5;
			Vector3 vector3 = g1.transform.position;
			vector3.z = num3;
			g1.transform.position = vector3;
			float num5 = 1000.37f;
			vector3 = g2.transform.position;
			vector3.y = num5;
			g2.transform.position = vector3;
		}
		else
		{
			float num7 = 1000.37f;
			Vector3 vector4 = g1.transform.position;
			vector4.y = num7;
			g1.transform.position = vector4;
			float num9 = -0.1f;
			Vector3 vector5 = g2.transform.position;
			vector5.y = num9;
			g2.transform.position = vector5;
		}
	}
	public virtual void Update()
	{
		GameObject g1 = GameObject.Find("Bastille");
		GameObject g2 = GameObject.Find("Bastille2");
		if (prefs.helper1num <= 0)
		{
			float num = 1000.37f;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			float num3 = -0.1f;
			Vector3 vector3 = g2.transform.position;
			vector3.y = num3;
			g2.transform.position = vector3;
		}
		// prefs.bastille is not reset here or in dead, so the delay repeats for as long as it
		// stays 1.
		if (calldead && prefs.helper1num > 0 && prefs.bastille == 1)
		{
			calldead = false;
			StartCoroutine(this.dead());
		}
	}
	public virtual System.Collections.IEnumerator dead()
	{
		GameObject bastillebutton = GameObject.Find("Bastille");
		GameObject bastillebutton2 = GameObject.Find("Bastille2");
		yield return new WaitForSeconds(prefs.helper1spawn);
		float num = -0.1f;
		Vector3 vector = bastillebutton.transform.position;
		vector.y = num;
		bastillebutton.transform.position = vector;
		int num3 = -5;
		Vector3 vector3 = bastillebutton.transform.position;
		vector3.z = num3;
		bastillebutton.transform.position = vector3;
		float num5 = 1000.37f;
		vector3 = bastillebutton2.transform.position;
		vector3.y = num5;
		bastillebutton2.transform.position = vector3;
		calldead = true;
	}
	public virtual void Main()
	{
	}
}
