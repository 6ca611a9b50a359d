/*
 * Launches a stone prefab with the stonelaunchAudio sound, and separately spawns a stone effect
 * with the rockAudio sound.
 */
using UnityEngine;

public class functionmzattack : MonoBehaviour {

	public Transform stone;
	public Transform stonegfx;
	
	
	public void stoneattack()
	{
		GameObject footstepAudio = GameObject.Find("stonelaunchAudio") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(stone, transform.position, transform.rotation);
	}



	public void stoneattackfx()
	{
		GameObject footstepAudio = GameObject.Find("rockAudio") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		// The effect keeps this object's x and y but is placed at a fixed depth of z = 0.9.
		Instantiate(stonegfx, new Vector3(transform.position.x,transform.position.y,0.9f), transform.rotation);
	}

}
