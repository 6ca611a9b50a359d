/*
 * Hand and foot attacks play the thrownbody sound and spawn their prefab at this object's position
 * and rotation.
 */
using UnityEngine;

public class functionfzattack : MonoBehaviour {

	public Transform hand;
	public Transform foot;
	public Transform claw;
	
	
	public void handattack()
	{
		GameObject footstepAudio = GameObject.Find("thrownbody") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(hand, transform.position, transform.rotation);
	}



	public void footattack()
	{
		GameObject footstepAudio = GameObject.Find("thrownbody") as GameObject;
		footstepAudio.GetComponent<AudioSource>().Play();
		Instantiate(foot, transform.position, transform.rotation);
	}



	public void clawattack()
	{
		// The claw spawns at the Player object's position with no rotation and plays no sound;
		// Player must exist and be active.
		GameObject playerpos = GameObject.Find("Player") as GameObject;
		Instantiate(claw, playerpos.transform.position, Quaternion.identity);
	}
	
}
