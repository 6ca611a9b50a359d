/*
 * Controls a zombie that walks upward and plays a timed attack in a band near the bottom of the
 * screen. It staggers when shot while walking, and dies when its life runs out or an explosion
 * hits it. Start sets life from prefs.storynum and prefs.plvl and counts the zombie into
 * prefs.Zombiescreen; every removal path here counts it back out. Update maps the fzwalk, fzhit
 * and fzattack flags to Animator bools, then picks the next flags from attack and gothit.
 * attackwalk toggles attack over time, guarded by call, while Hit and waitdie handle the stagger
 * and the delayed death.
 */
using UnityEngine;
using System.Collections;

public class femalezombie : MonoBehaviour {
public float move = 0.1f;
public Transform deadz;
public Transform deadze;
public Transform blood;
public int life = 2;
public bool fzwalk;
public bool fzhit;
public bool fzdead;
public bool fzattack;
public bool attack;
public bool gothit;
	private bool dying;
	
	public bool call = true;
	public int rannum;
	
	public Animator anim;
	// Use this for initialization
	public virtual void  Start (){
		// Life grows with the story number: stories 1-3 give 3, 4-6 give 4, 7-9 give 5 and 10-12
		// give 6. Any other storynum keeps the Inspector value.
		if (prefs.storynum == 12)
			life = 6;	
		else if (prefs.storynum == 11)
			life = 6;
		else if (prefs.storynum == 10)
			life = 6;
		else if (prefs.storynum == 9)
			life = 5;
		else if (prefs.storynum == 8)
			life = 5;
		else if (prefs.storynum == 7)
			life = 5;
		else if (prefs.storynum == 6)
			life = 4;
		else if (prefs.storynum == 5)
			life = 4;
		else if (prefs.storynum == 4)
			life = 4;
		else if (prefs.storynum == 3)
			life = 3;
		else if (prefs.storynum == 2)
			life = 3;
		else if (prefs.storynum == 1)
			life = 3;
		
		prefs.Zombiescreen++;
		
		
		anim = (Animator)GetComponent(typeof(Animator));
			// The plvl tiers up to 50 repeat the same storynum mapping. Life therefore changes
			// only when plvl is above 50, which sets it to 5 whatever the story.
			if (prefs.plvl <= 10){
			if (prefs.storynum == 12)
			life = 6;	
		else if (prefs.storynum == 11)
			life = 6;
		else if (prefs.storynum == 10)
			life = 6;
		else if (prefs.storynum == 9)
			life = 5;
		else if (prefs.storynum == 8)
			life = 5;
		else if (prefs.storynum == 7)
			life = 5;
		else if (prefs.storynum == 6)
			life = 4;
		else if (prefs.storynum == 5)
			life = 4;
		else if (prefs.storynum == 4)
			life = 4;
		else if (prefs.storynum == 3)
			life = 3;
		else if (prefs.storynum == 2)
			life = 3;
		else if (prefs.storynum == 1)
			life = 3;		
	}
	else if (prefs.plvl <= 20 && prefs.plvl > 10){
			if (prefs.storynum == 12)
			life = 6;	
		else if (prefs.storynum == 11)
			life = 6;
		else if (prefs.storynum == 10)
			life = 6;
		else if (prefs.storynum == 9)
			life = 5;
		else if (prefs.storynum == 8)
			life = 5;
		else if (prefs.storynum == 7)
			life = 5;
		else if (prefs.storynum == 6)
			life = 4;
		else if (prefs.storynum == 5)
			life = 4;
		else if (prefs.storynum == 4)
			life = 4;
		else if (prefs.storynum == 3)
			life = 3;
		else if (prefs.storynum == 2)
			life = 3;
		else if (prefs.storynum == 1)
			life = 3;		
	}
	
	else if (prefs.plvl <= 30 && prefs.plvl > 20){
			if (prefs.storynum == 12)
			life = 6;	
		else if (prefs.storynum == 11)
			life = 6;
		else if (prefs.storynum == 10)
			life = 6;
		else if (prefs.storynum == 9)
			life = 5;
		else if (prefs.storynum == 8)
			life = 5;
		else if (prefs.storynum == 7)
			life = 5;
		else if (prefs.storynum == 6)
			life = 4;
		else if (prefs.storynum == 5)
			life = 4;
		else if (prefs.storynum == 4)
			life = 4;
		else if (prefs.storynum == 3)
			life = 3;
		else if (prefs.storynum == 2)
			life = 3;
		else if (prefs.storynum == 1)
			life = 3;		
	}
	
	else if (prefs.plvl <= 50 && prefs.plvl > 30){
			if (prefs.storynum == 12)
			life = 6;	
		else if (prefs.storynum == 11)
			life = 6;
		else if (prefs.storynum == 10)
			life = 6;
		else if (prefs.storynum == 9)
			life = 5;
		else if (prefs.storynum == 8)
			life = 5;
		else if (prefs.storynum == 7)
			life = 5;
		else if (prefs.storynum == 6)
			life = 4;
		else if (prefs.storynum == 5)
			life = 4;
		else if (prefs.storynum == 4)
			life = 4;
		else if (prefs.storynum == 3)
			life = 3;
		else if (prefs.storynum == 2)
			life = 3;
		else if (prefs.storynum == 1)
			life = 3;		
	}
	
	else if (prefs.plvl > 50)
			life = 5;
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
	// While prefs.deathcontinue is set, each live zombie removes itself and undoes its
	// Zombiescreen count.
	if (prefs.deathcontinue){
	
		prefs.Zombiescreen--;
		Destroy(gameObject);
		Instantiate(deadz, transform.position, Quaternion.identity);
	}
		
		if (fzwalk)
		{
		anim.SetBool("walk", true);
		anim.SetBool("hit", false);
		anim.SetBool("attack", false);
		}
		
		if (fzhit)
		{
		anim.SetBool("walk", false);
		anim.SetBool("hit", true);
		anim.SetBool("attack", false);
		}
		
		if (fzattack)
		{
		anim.SetBool("walk", false);
		anim.SetBool("hit", false);
		anim.SetBool("attack", true);
		}
  
  // While attacking, the zombie stands still. Walking moves it up in local space at move units per
  // second, 0.1 by default.
  if (attack && !gothit){
  fzwalk = false;
  fzhit = false;
  fzattack = true;;
  }
  
  	if (!attack && !gothit){
		
		
    fzwalk = true;
	fzhit = false;
	fzattack = false;
        transform.Translate (Vector3.up * move * Time.deltaTime);
  }
  
	// Below y -3.8 attacks are cancelled.
	if (transform.position.y >= -3.8f){}
  	
	else
  	{
		attack = false;
  	}
  
  // A new attackwalk starts only in the band from -3.8 up to just under -1.9, and call keeps only
  // one running.
  if (transform.position.y >= -1.9f){}
  	
	else if (transform.position.y < -3.8f){}
  	
	else
  	{
		if (call)
		{
			call = false;
			StartCoroutine("attackwalk");
		}
  	}
  
  	}
	
	public virtual void OnTriggerEnter (Collider other){
		// dying stops later triggers from counting the same kill again during the 0.3 s delay in
		// waitdie.
		if (dying)
			return;
		GameObject dead  = GameObject.Find("z2Audio");
		GameObject breakz = GameObject.Find("breakAudio");
		
		// A bullet while walking staggers the zombie through Hit; during an attack it only costs
		// life and spawns blood. Life is read after the decrement, so a bullet that takes life
		// from 1 to 0 also reaches a kill check below in the same call.
		if (other.gameObject.tag == "bullet" && life > 0 && !attack){
			dead.GetComponent<AudioSource>().Play();
			life--;
			gothit = true;
			StartCoroutine("Hit");}
		
		if (other.gameObject.tag == "bullet" && life > 0 && attack){
			dead.GetComponent<AudioSource>().Play();
			life--;
			Instantiate(blood, transform.position, Quaternion.identity);
			
			}
		
		// A kill while walking pays 30 gold and removes the zombie at once. It adds to kills and
		// femalekills and lowers sfemalekills.
		if (other.gameObject.tag == "bullet" && life <= 0 && !attack){
			dead.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.Zombiescreen--;
			prefs.kills++;
			prefs.femalekills++;
			prefs.sfemalekills--;
			prefs.gold += 30;
			Instantiate(deadz, transform.position, Quaternion.identity);
			Destroy(gameObject);
			}
		
	
		// A kill during an attack delays the removal by 0.3 s through waitdie.
		if (other.gameObject.tag == "bullet" && life <= 0 && attack){
			dead.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.kills++;
			prefs.femalekills++;
			prefs.sfemalekills--;
			prefs.Zombiescreen--;
			dying = true;
			StartCoroutine("waitdie");
			}
		
		// An explosion kills whatever life remains and pays 40 gold.
		if (other.gameObject.tag == "explode"){
			breakz.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.Zombiescreen--;
			prefs.kills++;
			prefs.femalekills++;
			prefs.sfemalekills--;
			prefs.gold += 40;
			Instantiate(deadze, transform.position, Quaternion.identity);
			Destroy(gameObject);
			
		}
		
		// Reaching the deadzone only sets prefs.endline.
		if (other.gameObject.tag == "deadzone")
			prefs.endline = true;
		
		
	}
	
	public virtual IEnumerator waitdie(){
		yield return new WaitForSeconds(0.3f);
		Instantiate(deadz, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Shows the hit animation for 0.2 s, then returns to walking. gothit stays true until the end,
	/// so meanwhile Update neither moves the zombie nor changes its state.
	/// </summary>
	public virtual IEnumerator Hit(){
		
	
		if (life >= 1){
		
			fzwalk = false;
			fzhit = true;
			fzattack = false;
		}
		
		yield return new WaitForSeconds(0.2f);
	
		if (life >= 1){
		
			fzwalk = true;
			fzhit = false;
			fzattack = false;
		}
		
		gothit = false;
	}
	
	/// <summary>
	/// Picks one of the values 0 to 4. Value 3 skips the attack; the others attack for 3.3 s and
	/// then pause. A further 3 s wait always follows before call is re-armed. So rannum 0 gives 3.3
	/// + 1.7 + 3 = 8 s between starts, and rannum 3 gives 3 s.
	/// </summary>
	public virtual IEnumerator attackwalk(){
	
		rannum = Random.Range(0,5);
	  
		switch (rannum){
		case 5:
			attack = true;
   			yield return new WaitForSeconds(3.3f);
   			attack = false;
   			yield return new WaitForSeconds(1.5f);
   			break;

		case 4:
			attack = true;
   			yield return new WaitForSeconds(3.3f);
   			attack = false;
   			yield return new WaitForSeconds(3);
   			break;

		case 3:
			attack = false;
   			break;

		case 2:
			attack = true;
   			yield return new WaitForSeconds(3.3f);
   			attack = false;
   			yield return new WaitForSeconds(2);
   			break;

		case 1:
			attack = true;
   			yield return new WaitForSeconds(3.3f);
   			attack = false;
   			yield return new WaitForSeconds(1.7f);
   			break;
   
		case 0:
			attack = true;
   			yield return new WaitForSeconds(3.3f);
   			attack = false;
   			yield return new WaitForSeconds(1.7f);
   			break;
   
		}
		
		yield return new WaitForSeconds(3);
		call = true;
		
	}
	
	
}
