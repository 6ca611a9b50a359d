/*
 * Drives a projectile that flies diagonally up and to the left, sets its depth each frame from
 * top, and removes itself after a delay or on contact. Update moves it and starts the timing
 * coroutine, while OnTriggerEnter sorts contacts by tag: walls and blasts only burst it, a Player
 * contact also costs a life and plays two sounds, and a Zombie contact just flips top.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class poisonleft : MonoBehaviour
{
	private float move = 2;
public Transform poisonhit;
public Transform pexplode;
/// <summary>
/// Picks the z depth written every frame, false giving 0.1 and true giving -0.5.
/// </summary>
public bool top;
   
	void Update(){
if(top==false)
{
        Vector3 position = transform.position;
       position.z = 0.1f;
       transform.position = position;
}
        if(top==true)
{
        Vector3 position2 = transform.position;
        position2.z = -0.5f;
         transform.position = position2;
}
// Translate moves in local space by default, so both steps follow the object's rotation; at 2
// units a second and 60 frames a second each call shifts about 0.033 units.
transform.Translate(Vector3.up * move * Time.deltaTime);
transform.Translate(Vector3.left * move * Time.deltaTime);
		// A fresh coroutine starts on every frame, so the earliest one removes the object about
		// 10.3 seconds after its first Update.
		StartCoroutine(DestroyAfter());
	}


			IEnumerator DestroyAfter() {
			top=false;
			yield return new WaitForSeconds(0.3f);
			top=true;
			yield return new WaitForSeconds(10);
     		Destroy(this.gameObject);
			     	
			
				} 
void OnTriggerEnter(Collider other)
	{
	//Damage
		//We have been hit!
		
	    if(other.gameObject.tag == "bullet")
	    {
		
		Instantiate(pexplode, transform.position, Quaternion.identity);
		// Destroy is deferred to the end of the frame, so the later tag checks still run, but one
		// collider carries one tag so at most one branch matches.
		Destroy(gameObject);
		
		}
		if(other.gameObject.tag == "explode")
	    {
		
		Instantiate(pexplode, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		if(other.gameObject.tag == "top")
	    {
		
		Instantiate(pexplode, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		if(other.gameObject.tag == "end")
	    {
		
		Instantiate(pexplode, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		if(other.gameObject.tag == "endr")
	    {
		
		Instantiate(pexplode, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		if(other.gameObject.tag == "Player")
	    {
	    
	    // GameObject.Find returns null when no active object has this name, so both audio objects
	    // must exist in the scene or the Play call throws.
	    GameObject soundPlayer = GameObject.Find("ouchAudio");
        soundPlayer.GetComponent<AudioSource>().Play();
        GameObject soundPlayer2 = GameObject.Find("poisonAudio");
        soundPlayer2.GetComponent<AudioSource>().Play();
        // plife is a static counter on prefs shared by all poison objects, so every Player contact
        // lowers it by exactly one.
        prefs.plife--;
		Instantiate(pexplode, transform.position, Quaternion.identity);
		Instantiate(poisonhit, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		
		if(other.gameObject.tag == "Zombie")
	{
top=true;
}
	}
	

	
	
	}
