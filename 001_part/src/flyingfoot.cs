/*
 * Moves a thrown foot upward in one of several diagonal patterns and turns it around when it
 * touches an end or endr trigger. It is removed when it meets a bullet, an explosion or the
 * player, when it leaves the deadzone, or after a timeout. Every removal lowers the shared
 * prefs.thrown by one; fatzombienew's attackwalk checks that count against 3 before attacking. The
 * top flag sets the foot's z depth.
 */
using UnityEngine;
using System.Collections;

public class flyingfoot : MonoBehaviour {
public float move = 1;
public Transform destroyfoot;
public int motion = 3;
public bool top;
public int rannum1;
public int rannum2;
	// Use this for initialization
public virtual void Start () {
	Startmove();
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
		// top false places the foot at z 0.1; top true places it at z -0.1.
		if (!top){
		Vector3 pos = transform.position;
		pos.z = 0.1f;
		transform.position = pos;
	}
	
		if (top){
		Vector3 pos = transform.position;
		pos.z = -0.1f;
		transform.position = pos;
	}
		
	
	// Repeated Translate calls add up. Motion 0 moves 2*move left and 2*move up per second, which
	// is 2 units each way at move 1. Motion 4 at move 0.7 moves 2.1 right and 1.4 up.
	if (motion == 0)
	{
		transform.Translate (Vector3.left * move * Time.deltaTime);
		transform.Translate (Vector3.left * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
	}
	
	if (motion == 1){
		transform.Translate (Vector3.left * move * Time.deltaTime);
		transform.Translate (Vector3.left * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
	}
	
	if (motion == 2){
		transform.Translate (Vector3.left * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
	}
	
	if (motion == 3){
		
		transform.Translate (Vector3.right * move * Time.deltaTime);
		transform.Translate (Vector3.right * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		
	}
	
	if (motion == 4){
		
		transform.Translate (Vector3.right * move * Time.deltaTime);
		transform.Translate (Vector3.right * move * Time.deltaTime);
		transform.Translate (Vector3.right * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		
	}
	
	if (motion == 5){
		
		transform.Translate (Vector3.right * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
		transform.Translate (Vector3.up * move * Time.deltaTime);
	}
	
	// Update starts a new DestroyAfter every frame. The first one, begun on the first frame, ends
	// the foot about 14.5 s later.
	StartCoroutine("DestroyAfter");
	
	
	}
	
	public virtual void Startmove(){
	
	// Random.Range with int bounds excludes the upper one, so rannum1 is 0 to 5.
	rannum1 = Random.Range(0,6);
	  
		switch (rannum1){
		case 0:
			move = 0.8f;
			motion = 2;
   			break;

		case 1:
			move = 0.6f;
			motion = 5;
    			break;

		case 2:
			move = 1;
			motion = 3;
   			break;

		case 3:
			move = 0.7f;
			motion = 4;
  			break;

		case 4:
			move = 0.8f;
			motion = 1;
   			break;
		
		case 5:
			move = 0.5f;
			motion = 5;
   			break;
   
		case 6:
			move = 1;
			motion = 3;
   			break;
		}

	
	}
	
	/// <summary>
	/// top stays false for the first 0.5 s. After 14 s more, the foot is counted out of
	/// prefs.thrown and destroyed.
	/// </summary>
	public virtual IEnumerator DestroyAfter(){
		top = false;
		yield return new WaitForSeconds(0.5f);
		top = true;
		yield return new WaitForSeconds(14);
		
	prefs.thrown--;
	Destroy(gameObject);
	}
	
	public virtual void OnTriggerEnter (Collider other){
	
		// Touching end switches the foot to a rightward pattern; Random.Range(3,5) yields 3 or 4,
		// which gives motion 3 or 4.
		if (other.gameObject.tag == "end"){
	
		rannum1 = Random.Range(3,5);
	  
		switch (rannum1){
		case 3:
			move = 0.7f;
			motion = 3;
   			break;

		case 4:
			move = 0.8f;
			motion = 4;
    			break;

		case 5:
			move = 1;
			motion = 5;
   			break;

		}

	}
	
	// Touching endr switches it leftward: rannum2 is 0 or 1, which gives motion 0 or 1.
	if (other.gameObject.tag == "endr"){
	
		rannum2 = Random.Range(0,2);
	  
		switch (rannum2){
		case 0:
			move = 1;
			motion = 0;
   			break;

		case 1:
			move = 0.7f;
			motion = 1;
    			break;

		case 2:
			move = 0.8f;
			motion = 2;
   			break;
		}
	}

	// Touching a zombie moves the foot to the z -0.1 depth.
	if (other.gameObject.tag == "Zombie")
		top = true;
		
	// Each removal path below lowers prefs.thrown once before Destroy; a player hit also costs one
	// life.
	if (other.gameObject.tag == "bullet"){
		prefs.thrown--;
		Instantiate(destroyfoot, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}

	if (other.gameObject.tag == "explode"){
		prefs.thrown--;
		Instantiate(destroyfoot, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
	
	if (other.gameObject.tag == "Player"){
	GameObject sound = GameObject.Find("ouchAudio");
			sound.GetComponent<AudioSource>().Play();
		prefs.thrown--;
		prefs.plife--;
		Instantiate(destroyfoot, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
	
	}
	
	/// <summary>
	/// Leaving the deadzone trigger removes the foot in the same way.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		
	if (other.gameObject.tag == "deadzone"){
		prefs.thrown--;
		Instantiate(destroyfoot, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
		
	}
	
}
