/*
 * When a collider tagged Zombie enters this trigger, it calls heromove.saver and then loads the
 * loadselect scene.
 */
using UnityEngine;

[System.Serializable]
public class endofline : MonoBehaviour
{

	public endofline ()
	{
	}

	public virtual void  Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
	}

	public virtual void OnTriggerEnter (Collider other) {
		
		var zaudio = GameObject.Find("z2Audio");
		var breakaudio = GameObject.Find("breakAudio");
		
		if (other.gameObject.tag == "Zombie") {
			heromove.saver();
			Application.LoadLevel("loadselect");
		}
	}
}
