/*
 * Moves its object up from (0.1, -4.6) at 3 units per second until y reaches -0.7, about 1.3 s,
 * and loops a timed sequence of zombie sounds. callaudio lets only one audiostart run at a time.
 * Because it is set again at the end, Update starts the next round on the following frame.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class startmove : MonoBehaviour
{
	private int move;
	public bool callaudio;
	public startmove()
	{
		move = 3;
		callaudio = true;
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
		if (!(transform.position.y >= -0.7f))
		{
			transform.Translate(Vector3.up * (float)move * Time.deltaTime);
		}
		if (callaudio)
		{
			callaudio = false;
			StartCoroutine(this.audiostart());
		}
	}
	public virtual System.Collections.IEnumerator audiostart()
	{
		GameObject z1 = GameObject.Find("zombieAudio");
		GameObject z2 = GameObject.Find("zombie2Audio");
		GameObject z3 = GameObject.Find("zombie3Audio");
		GameObject z4 = GameObject.Find("zombie4Audio");
		GameObject z5 = GameObject.Find("howlAudio");
		// One round plays the four zombie clips over 3.9 s and the howl 10 s later, so each cycle
		// lasts about 13.9 s.
		yield return new WaitForSeconds(3);
		z1.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.4f);
		z2.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.3f);
		z3.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.2f);
		z4.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(10);
		z5.GetComponent<AudioSource>().Play();
		callaudio = true;
	}
	public virtual void Main()
	{
	}
}
