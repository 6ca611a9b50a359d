/*
 * Moves a projectile diagonally up and to the right, fixing its z depth every frame from top and
 * destroying it after a delay or on contact. Update handles the motion and launches the timing
 * coroutine; OnTriggerEnter checks the other collider's tag, bursting on walls and blasts, hurting
 * the Player with sounds and a hit effect, and only switching depth on a Zombie.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class poisonright : MonoBehaviour
{
	private float move = 2;
public Transform poisonhit;
public Transform pexplode;
/// <summary>
/// When true the object is drawn at z -0.5, otherwise at 0.1.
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
transform.Translate(Vector3.up * move * Time.deltaTime);
// Combined with the upward step this gives equal 2-units-per-second motion on both local axes,
// about 2.83 units a second along the diagonal.
transform.Translate(Vector3.right * move * Time.deltaTime);
		StartCoroutine(DestroyAfter());
	}

			IEnumerator DestroyAfter() {
			top=false;
			yield return new WaitForSeconds(0.3f);
			top=true;
			yield return new WaitForSeconds(10);
     		// Reached by the first coroutine started, roughly 10.3 seconds in, since every later
     		// one is still waiting when the object goes.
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
	// Both audio objects are looked up by name on each hit, so renaming either in the scene makes
	// Find return null and this branch throw.
	GameObject soundPlayer = GameObject.Find("ouchAudio");
        soundPlayer.GetComponent<AudioSource>().Play();
		Instantiate(pexplode, transform.position, Quaternion.identity);
        GameObject soundPlayer2 = GameObject.Find("poisonAudio");
        soundPlayer2.GetComponent<AudioSource>().Play();
        // Decrements the static life count on prefs before the object is removed.
        prefs.plife--;
		Instantiate(poisonhit, transform.position, Quaternion.identity);
		Destroy(gameObject);
		
		}
		
		if(other.gameObject.tag == "Zombie")
	{
// Only depth changes here; the projectile keeps flying and is not destroyed by a Zombie.
top=true;
}

	}
	

	
}
