/*
 * Shows Lara at y -1 and z -5 and parks Lara2 at y 1000.37 when prefs.helper3num is positive, and
 * swaps them otherwise. While the count is zero or less, Update keeps the swap every frame. When
 * prefs.lara is 1 and the count is positive, Update starts dead once. After prefs.helper3spawn
 * seconds, dead restores Lara in front, clears prefs.lara and re-arms calldead.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class larasc : MonoBehaviour
{
	/// <summary>
	/// False while dead is waiting, so Update starts at most one dead at a time.
	/// </summary>
	public bool calldead;
	public GameObject helpertxt;
	public larasc()
	{
		calldead = true;
	}
	public virtual void Start()
	{
		GameObject g1 = GameObject.Find("Lara");
		GameObject g2 = GameObject.Find("Lara2");
		if (prefs.helper3num > 0)
		{
			int num = -1;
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
			int num9 = -1;
			Vector3 vector5 = g2.transform.position;
			vector5.y = num9;
			g2.transform.position = vector5;
		}
	}
	public virtual void Update()
	{
		GameObject g1 = GameObject.Find("Lara");
		GameObject g2 = GameObject.Find("Lara2");
		if (prefs.helper3num <= 0)
		{
			float num = 1000.37f;
			Vector3 vector = g1.transform.position;
			vector.y = num;
			g1.transform.position = vector;
			int num3 = -1;
			Vector3 vector3 = g2.transform.position;
			vector3.y = num3;
			g2.transform.position = vector3;
		}
		// A zero prefs.helper3spawn from a first run still yields one frame through
		// WaitForSeconds(0).
		if (calldead && prefs.helper3num > 0 && prefs.lara == 1)
		{
			calldead = false;
			StartCoroutine(this.dead());
		}
	}
	public virtual System.Collections.IEnumerator dead()
	{
		GameObject larabutton = GameObject.Find("Lara");
		GameObject larabutton2 = GameObject.Find("Lara2");
		yield return new WaitForSeconds(prefs.helper3spawn);
		int num = -1;
		Vector3 vector = larabutton.transform.position;
		vector.y = num;
		larabutton.transform.position = vector;
		int num3 = -5;
		Vector3 vector3 = larabutton.transform.position;
		vector3.z = num3;
		larabutton.transform.position = vector3;
		float num5 = 1000.37f;
		vector3 = larabutton2.transform.position;
		vector3.y = num5;
		larabutton2.transform.position = vector3;
		// Clearing prefs.lara means one request runs dead only once, until something sets it to 1
		// again.
		prefs.lara = 0;
		calldead = true;
	}
	public virtual void Main()
	{
	}
}
