/*
 * Every frame it logs a message and resets the object's x, y and z Euler angles to zero, undoing
 * any rotation applied since the previous Update.
 */
using System;
using UnityEngine;

[Serializable]
public class alwayszerovalue : MonoBehaviour
{
	public alwayszerovalue()
	{
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
		Debug.Log("no rotation");
		float xfp  = 0;
		var x  = transform.eulerAngles;
		x.x = xfp;
		transform.eulerAngles = x;
		
		int yfp  = 0;
		var y  = transform.eulerAngles;
		y.y = yfp;
		transform.eulerAngles = y;
		
		int zfp  = 0;
		var z  = transform.eulerAngles;
		z.z = zfp;
		transform.eulerAngles = z;
	}
	
	public virtual void  Main()
	{
	}
}
