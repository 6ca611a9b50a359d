/*
 * Each rock method plays the AudioSource on the thrownbody object and spawns its own prefab at
 * this object's position and rotation. The acid ball uses the same sound and position but no
 * rotation. thrownbody must exist and be active, or the call throws before anything spawns.
 */
using UnityEngine;

public class functionbossattacks : MonoBehaviour
{
	public Transform rock1;
	public Transform rock2;
	public Transform rock3;
	public Transform acidball;

	
	public void rockattack1()
	{
		GameObject footstepAudio = GameObject.Find("thrownbody") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(rock1, transform.position, transform.rotation);
	}



	public void rockattack2()
	{
		GameObject footstepAudio = GameObject.Find("thrownbody") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(rock2, transform.position, transform.rotation);
	}



	public void rockattack3()
	{
		GameObject footstepAudio = GameObject.Find("thrownbody") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(rock3, transform.position, transform.rotation);
	}



	public void acidballattack()
	{
		GameObject footstepAudio = GameObject.Find("thrownbody") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(acidball, transform.position, Quaternion.identity);
	}

}
