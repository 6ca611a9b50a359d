/*
 * Sends a projectile straight up along its local up axis, writing its z depth every frame from top
 * and destroying it after a timed delay or on a tagged contact. Update moves it and launches the
 * timing coroutine each frame, and OnTriggerEnter bursts it on walls and blasts, damages the
 * Player with two sounds and a hit effect, or just switches its depth on a Zombie.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class poisonup : MonoBehaviour
{
	private float move = 2;
public Transform poisonhit;
public Transform pexplode;
/// <summary>
/// False draws the object at z 0.1, true at -0.5.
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
// Only one Translate here, so speed is 2 units a second, about 0.033 units per frame at 60 frames
// a second.
transform.Translate(Vector3.up * move * Time.deltaTime);
		StartCoroutine(DestroyAfter());
	}

			IEnumerator DestroyAfter() {
			top=false;
			// After 0.3 seconds this coroutine moves the object to the nearer depth.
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
	  
		// Here the burst effect spawns before the sounds and life loss, but all happen in the same
		// frame.
		Instantiate(pexplode, transform.position, Quaternion.identity);
		GameObject soundPlayer = GameObject.Find("ouchAudio");
        soundPlayer.GetComponent<AudioSource>().Play();
        GameObject soundPlayer2 = GameObject.Find("poisonAudio");
        soundPlayer2.GetComponent<AudioSource>().Play();
        // Each Player contact lowers the shared static life counter on prefs by one.
        prefs.plife--;
		Instantiate(poisonhit, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		
		if(other.gameObject.tag == "Zombie")
	{
// A Zombie contact leaves the projectile alive and only changes its depth.
top=true;
}
	}
	

	
	
}
