/*
 * Drives one zombie that walks upward, pauses for timed hand or foot attacks, staggers when shot
 * and dies on the third bullet or any explosion. Update turns the five state flags into Animator
 * bools and then picks the next state from attack and gothit. The attackwalk and Hit coroutines
 * change those fields over time. The call flag lets only one attackwalk run at a time, and the
 * shared prefs.thrown count decides whether an attack starts at all.
 */
using UnityEngine;
using System.Collections;

public class fatzombienew : MonoBehaviour {
public float move = 1;
public Transform deadz;
public Transform deadze;
public int life = 3;
public bool fzwalk;
public bool fzhit1;
public bool fzhit2;
public bool fzhand;
public bool fzfoot;
public int attack;
public bool gothit;
public int rannum;
public int rannum2;
public bool call = true;

public Animator anim;
	// Use this for initialization
	public virtual void  Start (){
        anim = (Animator)GetComponent(typeof(Animator));
		life = 3;
		fzwalk = false;
		fzhit1= false;
		fzhit2 = false;
		fzhand = false;
		fzfoot = false;
		attack = 0;
		gothit = false;
		call = true;
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		
		// Each flag block writes all five Animator bools, and the flags are set one at a time
		// below, so normally only one block takes effect. Flags changed later in this Update reach
		// the Animator on the next frame.
		if (fzwalk)
		{
		anim.SetBool("walk", true);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", false);
		anim.SetBool("foot", false);
		anim.SetBool("hand", false);
		}
		
		if (fzhit1)
		{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", true);
		anim.SetBool("hit2", false);
		anim.SetBool("foot", false);
		anim.SetBool("hand", false);
		}
		
		if (fzhit2)
		{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", true);
		anim.SetBool("foot", false);
		anim.SetBool("hand", false);
		}
		
		if (fzhand)
		{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", false);
		anim.SetBool("foot", false);
		anim.SetBool("hand", true);
		}
		
		if (fzfoot)
		{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", false);
		anim.SetBool("foot", true);
		anim.SetBool("hand", false);
		}
  
  // While gothit is true none of these blocks run, so the zombie neither moves nor changes state
  // until Hit clears it.
  if (attack == 1 && !gothit){
  fzwalk = false;
  fzhit1 = false;
  fzhit2= false;
  fzhand = true;
  fzfoot = false;
  }
  
  if (attack == 2 && !gothit){
  fzwalk = false;
  fzhit1 = false;
  fzhit2= false;
  fzhand = false;
  fzfoot = true;	
  }
  
  if (attack == 0 && !gothit){
  
    fzwalk = true;
	fzhit1 = false;
	fzhit2 = false;
	fzhand = false;
	fzfoot = false;
        // Moves only in the walk state, along its local up axis; at move 1 that is 1 unit per
        // second.
        transform.Translate (Vector3.up * move * Time.deltaTime);
  }
  
  // Between y -3.8 and 5 one attackwalk is started; call stays false until that coroutine ends, so
  // two never overlap.
  if (transform.position.y >= 5){}
     
  	else if (transform.position.y < -3.8f){}
	
	else
  	{
		if (call)
		{
			call = false;
			StartCoroutine("attackwalk");
		}
  	}
  
	// Below y -3.8 any attack is cancelled back to walking.
	if (transform.position.y >= -3.8f){}
  	
	else
  	{
		attack = 0;
  	}
  
  	}
	
	public virtual void OnTriggerEnter (Collider other){
		GameObject dead  = GameObject.Find("mzdeadAudio");
		GameObject gethit = GameObject.Find("mzfzhitAudio");
		GameObject breakz = GameObject.Find("breakAudio");
			
		// Both bullet checks read life after this decrement, so a bullet that takes life from 1 to
		// 0 also passes the next check and kills in the same call. From the starting 3, that makes
		// three bullets a kill.
		if (other.gameObject.tag == "bullet" && life > 0){
			gethit.GetComponent<AudioSource>().Play();
			life--;
			gothit = true;
			StartCoroutine("Hit");
		}
		
		if (other.gameObject.tag == "bullet" && life <= 0){
			dead.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.kills++;
			gothit = true;
			// Destroy takes effect at the end of the frame, so transform.position is still valid
			// for the corpse spawned next.
			Destroy(gameObject);
			Instantiate(deadz, transform.position, Quaternion.identity);
		}
		
		if (other.gameObject.tag == "explode"){
			gethit.GetComponent<AudioSource>().Play();
			breakz.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.kills++;
			gothit = true;
			Destroy(gameObject);
			Instantiate(deadze, transform.position, Quaternion.identity);
		}
		
		// A zombie reaching the deadzone ends the game by loading the gameover scene.
		if (other.gameObject.tag == "deadzone")
			Application.LoadLevel ("gameover");
	}
	
	/// <summary>
	/// Shows hit1 after the first bullet (life 2) and hit2 after the second (life 1). After 0.3 s
	/// it returns to walking and clears gothit so Update resumes.
	/// </summary>
	public virtual IEnumerator Hit(){
		if (life == 2){
		
			fzwalk = false;
			fzhit1 = true;
			fzhit2 = false;
			fzhand = false;
			fzfoot = false;
		}	
	
		if (life == 1){
		
			fzwalk = false;
			fzhit1 = false;
			fzhit2 = true;
			fzhand = false;
			fzfoot = false;
		}
		
		yield return new WaitForSeconds(0.3f);
	
		if (life >= 1){
		
			fzwalk = true;
			fzhit1 = false;
			fzhit2 = false;
			fzhand = false;
			fzfoot = false;
		}
		
		gothit = false;
	}
	
	/// <summary>
	/// Runs one attack cycle only while prefs.thrown is at most 3. It sets attack to 1 (fzhand) or
	/// 2 (fzfoot) for 1 s, adds one to thrown, then waits before call is re-armed. For example,
	/// rannum 2 gives a hand attack for 1 s and then 2 s of walking, so the next cycle can start 3
	/// s later. flyingfoot lowers thrown when a foot is removed.
	/// </summary>
	public virtual IEnumerator attackwalk(){
		if (prefs.thrown <= 3)
		{
			rannum = Random.Range(0,5);
	  
			switch (rannum){
			case 5:
				attack = 2;
    			prefs.thrown++;
   				yield return new WaitForSeconds(1);
   				attack = 0;
   				yield return new WaitForSeconds(1);
   				break;

			case 4:
				attack = 2;
    			prefs.thrown++;
   				yield return new WaitForSeconds(1);
   				attack = 0;
   				yield return new WaitForSeconds(0.7f);
   				break;

			case 3:
				attack = 1;
    			prefs.thrown++;
   				yield return new WaitForSeconds(1);
   				attack = 0;
   				yield return new WaitForSeconds(1);
   				break;

			case 2:
				attack = 1;
    			prefs.thrown++;
   				yield return new WaitForSeconds(1);
   				attack = 0;
   				yield return new WaitForSeconds(2);
   				break;

			case 1:
				attack = 2;
    			prefs.thrown++;
   				yield return new WaitForSeconds(1);
   				attack = 0;
   				yield return new WaitForSeconds(1.5f);
   				break;
   
			case 0:
				attack = 2;
    			prefs.thrown++;
   				yield return new WaitForSeconds(1);
   				attack = 0;
   				yield return new WaitForSeconds(1.5f);
   				break;
   
			}
		}
		
		// Once the count is above 3 the zombie is left walking.
		if (prefs.thrown > 3)
			attack = 0;
		
		call = true;
		
	}
	
	
}
