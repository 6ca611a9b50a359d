/*
 * Places its object at (0.1, -4.6) and moves it up along its own up axis at 1 unit per second
 * until y reaches -3.15, which takes about 1.45 s.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class creditsmove : MonoBehaviour
{
	private int move;
	public creditsmove()
	{
		move = 1;
	}
	public virtual void Start()
	{
		float num = 0.1f;
		Vector3 vector = this.transform.position;
		vector.x = num;
		this.transform.position = vector;
		float num3 = -4.6f;
		vector = this.transform.position;
		vector.y = num3;
		this.transform.position = vector;
	}
	public virtual void Update()
	{
		if (!(transform.position.y >= -3.15f))
		{
			transform.Translate(Vector3.up * (float)move * Time.deltaTime);
		}
	}
	public virtual void Main()
	{
	}
}
