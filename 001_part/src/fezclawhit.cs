/*
 * Short-lived hit area pinned at y 4, z -0.5 that costs the player one life, with two sounds, on
 * each Player entry until it is destroyed about 1 s after spawning.
 */
using UnityEngine;
using System.Collections;

public class fezclawhit : MonoBehaviour {

	public virtual void  Update (){
	Vector3 pos = transform.position;
	pos.z = -0.5f;
	transform.position = pos;
	pos = transform.position;
	pos.y = 4;
	transform.position = pos;
	StartCoroutine("DestroyAfter");
	}
	
	
	public virtual IEnumerator DestroyAfter(){
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
	
	public virtual void OnTriggerEnter (Collider other){


		if (other.gameObject.tag == "Player"){
			GameObject soundP = GameObject.Find("ouchAudio");
			soundP.GetComponent<AudioSource>().Play();
			GameObject sound = GameObject.Find("poisonAudio");
			sound.GetComponent<AudioSource>().Play();
			prefs.plife--;
		}

		
	}
	
}
