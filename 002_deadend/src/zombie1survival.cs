/*
 * Drives one survival-mode zombie from spawn until it is removed. Start rolls its hit points and
 * forward speed from the stage type, survival level and player level held in the static prefs, and
 * counts it in prefs.Zombiescreen. Each physics step clamps it sideways and walks it up the screen
 * with a random drift that is re-picked about once a second. Once past y 4.5 it costs the player a
 * life. OnTriggerEnter handles bullet damage, player contact and explosions; every removal path
 * decrements prefs.Zombiescreen and spawns a corpse prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class zombie1survival : MonoBehaviour {

	float random;
	/// <summary>
	/// Hit points. No case assigns them when prefs.stagetype is outside 0 to 3 or prefs.survivallvl
	/// is outside 1 to 9, so they stay 0 and the first bullet kills.
	/// </summary>
	int life;
	public Transform deadz, deadze;
	public Transform pblood;
	/// <summary>
	/// Forward speed in units per second along local up. It also stays 0 when Start matches no
	/// case, which leaves only the sideways drift.
	/// </summary>
	float move;
	bool zwalk,zleft,zright;
	/// <summary>
	/// Walking stops at this y, but the 4.5 check in FixedUpdate removes the zombie before it gets
	/// there.
	/// </summary>
	float deHeight = 5.0f;
	Animator anim;
	int atkpower;
	/// <summary>
	/// Current drift case, 1 to 11, because the upper bound of the integer Random.Range is
	/// exclusive. It is 0 until the first draw, matches no case and leaves the zombie standing.
	/// </summary>
	int randomove;
	/// <summary>
	/// moveTime is the earliest time for the next draw, and each draw pushes it moveInterval (1.01
	/// s) ahead.
	/// </summary>
	float moveInterval = 1.01f;
	float moveTime = 0.01f; 

	/// <summary>
	/// Levels 1 and 2 give a base plus prefs.plvl, and later levels add prefs.survivallvl as well.
	/// For example, stage type 0, level 4, plvl 2 gives 7 + 2 + 4 = 13. Speed is rolled once, from
	/// 0.3 up to a bound that grows with the level.
	/// </summary>
	void Start () {
	
		switch(prefs.stagetype)
		{
			case 0:
				switch(prefs.survivallvl)
				{
					case 1:
						life = 3 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.5f);
						move=random;
					break;
					case 2:
						life = 4 + prefs.plvl;
						random = UnityEngine.Random.Range(0.3f,0.6f);
						move = random;
					break;
					case 3:
						life = 5 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 4:
						life = 7 + prefs.plvl + prefs.survivallvl;
						random = UnityEngine.Random.Range(0.3f,0.7f);
						move = random;
					break;
					case 5:
						life = 9 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 6:
						life = 11 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 7:
						life = 13 + prefs.plvl + prefs.survivallvl;
						random = UnityEngine.Random.Range(0.3f,0.8f);
						move = random;
					break;
					case 8:
						life = 15 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.9f);
						move=random;
					break;
					case 9:
						life = 17 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
				}
			break;
			case 1:
				switch(prefs.survivallvl)
				{
					case 1:
						// Fixed at 1 whatever the player level, so any bullet kills.
						life = 1;
						random=UnityEngine.Random.Range(0.3f,0.5f);
						move=random;
					break;
					case 2:
						life = 1 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 3:
						life = 2 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 4:
						life = 2 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.7f);
						move=random;
					break;
					case 5:
						life = 4 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 6:
						life = 6 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 7:
						life = 6 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 8:
						life = 7 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.9f);
						move=random;
					break;
					case 9:
						life = 8 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
				}
			break;
			case 2:
				switch(prefs.survivallvl)
				{
					case 1:
						life = 5 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.5f);
						move=random;
					break;
					case 2:
						life = 7 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 3:
						life = 9 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 4:
						life = 11 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.7f);
						move=random;
					break;
					case 5:
						life = 13 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 6:
						life = 15 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 7:
						life = 16 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 8:
						life = 17 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.9f);
						move=random;
					break;
					case 9:
						life = 20 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
				}
			break;
			case 3:
				switch(prefs.survivallvl)
				{
					case 1:
						life = 5 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.5f);
						move=random;
					break;
					case 2:
						life = 6 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 3:
						life = 7 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 4:
						life = 8 + prefs.plvl + prefs.survivallvl;
						random = UnityEngine.Random.Range(0.3f,0.7f);
						move = random;
					break;
					case 5:
						life = 9 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 6:
						life = 11 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 7:
						life = 13 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.8f);
						move=random;
					break;
					case 8:
						life = 15 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,0.9f);
						move=random;
					break;
					case 9:
						life = 17 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
				}
			break;
		}
		
		// Counts this zombie as on screen; the removal paths below each decrement it.
		prefs.Zombiescreen++;
		
		anim = GetComponent<Animator>();		
	}
	void FixedUpdate () {

		// Destroy takes effect at the end of the frame, so transform.position is still valid for
		// the Instantiate after it.
		if(prefs.deathcontinue)
		{
			prefs.Zombiescreen--;
			Destroy(gameObject);
			Instantiate(deadze, transform.position, Quaternion.identity);
		}

		if(zwalk) {
			anim.SetBool("walk",true);
		}

		if (transform.position.x > 2.4f) {
			transform.position = new Vector3(2.4f, transform.position.y, transform.position.z);
		}
		if (transform.position.x < -2.4f) {
			transform.position = new Vector3(-2.4f, transform.position.y, transform.position.z);
		}

		if (transform.position.y < deHeight) {
			zwalk = true;
			zright=false;
			zleft=false;		

			// Draws a new case at most once per moveInterval; between draws the same case repeats
			// every physics step.
			if (Time.time > moveTime){
				randomove = UnityEngine.Random.Range(1,12);
				moveTime = Time.time + moveInterval;
			}
			
			// Every case walks forward at move, and most also drift left or right at 0.5, 0.7 or
			// 1.0. Translate uses local axes, and Time.deltaTime inside FixedUpdate is the fixed
			// step. So with move 0.4 and a 0.02 s step the zombie climbs 0.008 per step.
			switch (randomove) {
			case 12:
					transform.Translate(Vector3.up * move * Time.deltaTime);			
				break;
			case 11:
					transform.Translate(Vector3.right * (0.7f) * Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 10:
					transform.Translate(Vector3.left * (1.0f)* Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 9:
					transform.Translate(Vector3.left * (0.7f)* Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 8:
					transform.Translate(Vector3.right * (0.5f) * Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 7:
					transform.Translate(Vector3.up * move * Time.deltaTime);					
				break;
			case 6:
					transform.Translate(Vector3.left * (1.0f)* Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 5:
					transform.Translate(Vector3.right * (1.0f) * Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 4:
					transform.Translate(Vector3.left * (0.7f)* Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 3:
					transform.Translate(Vector3.left * (0.5f)* Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 2:
					transform.Translate(Vector3.right * (0.7f) * Time.deltaTime);
					transform.Translate(Vector3.up * move * Time.deltaTime);
				break;
			case 1:
					transform.Translate(Vector3.up * move * Time.deltaTime);
					break;
			
			}
		}
		
		// Looked up by name on every step; if either object is missing from the scene, the
		// GetComponent calls below throw.
		var zdead = GameObject.Find ("zdeadAudio");		
		var break_ = GameObject.Find("breakAudio");
		
		// Reaching y 4.5 costs the player a life, yet kills, normal kills and gold each still go
		// up by one.
		if(transform.position.y > 4.5)
		{	
			zdead.GetComponent<AudioSource>().Play();	
			Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);
			prefs.kills++;
			prefs.gold++;
			prefs.normalkills++;
			prefs.Zombiescreen--;
			prefs.plife--;
			break_.GetComponent<AudioSource>().Play();
			Destroy(gameObject);
			Instantiate(deadze, transform.position, Quaternion.identity);		
		}
	}

	void OnTriggerEnter(Collider other) 
	{
		var zdead = GameObject.Find ("zdeadAudio");
		var break_ = GameObject.Find("breakAudio");		

		// The two bullet checks are separate ifs, so a hit that brings life to 0 or below also
		// kills in the same call. A bullet arriving when life is already 0 skips damage and kills
		// at once.
		if (other.gameObject.tag == "bullet" && life > 0)
		{
			zdead.GetComponent<AudioSource>().Play();			

			// Bonus damage comes in player-level bands of five; plvl 12 gives 2, so each bullet
			// removes 3 life.
			if(prefs.plvl < 5)
				atkpower = 0;	// attack 1 + 0
			if(prefs.plvl < 10 && prefs.plvl >= 5)
				atkpower = 1;	// attack 1 + 1
			if(prefs.plvl < 15 && prefs.plvl >= 10)
				atkpower = 2;	// attack 1 + 2
			if(prefs.plvl < 20 && prefs.plvl >= 15)
				atkpower = 3;	// attack 1 + 3
			if(prefs.plvl < 25 && prefs.plvl >= 20)
				atkpower = 10;	// attack 1 + 10
			if(prefs.plvl < 30 && prefs.plvl >= 25)
				atkpower = 15;	// attack 1 + 15
			if(prefs.plvl < 35 && prefs.plvl >= 30)
				atkpower = 18;	// attack 1 + 18
			if(prefs.plvl >= 35)
				atkpower = 20;	// attack 1 + 20
		
			// Example: stage type 0, level 1, plvl 20 gives life 23 and damage 11. Hits leave 12,
			// then 1, then -10, so the third bullet kills.
			life = life - (1 + atkpower);
			// One gold per damaging hit; the killing hit earns this plus the 2 below.
			prefs.gold++;			

		}
		if (other.gameObject.tag == "bullet" && life <= 0)
		{
			zdead.GetComponent<AudioSource>().Play();			
			prefs.kills++;
			prefs.normalkills++;
			prefs.gold = prefs.gold + 2;
			prefs.Zombiescreen--;			
			
			Destroy(gameObject);
			// Bullet kills spawn deadz; every other removal in this class spawns deadze.
			Instantiate(deadz, transform.position, Quaternion.identity);
		}
		// Contact with the player costs a life but still counts as a kill and pays 2 gold.
		if (other.gameObject.tag == "Player")
		{
			zdead.GetComponent<AudioSource>().Play();			
			prefs.kills++;
			prefs.gold = prefs.gold + 2;
			prefs.normalkills++;
			prefs.Zombiescreen--;
			prefs.plife--;				
			
			break_.GetComponent<AudioSource>().Play();
			Destroy(gameObject);
			Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);		
			Instantiate(deadze, transform.position, Quaternion.identity);		
		}
		// An explosion kills whatever life remains and pays 4 gold without costing a life.
		if (other.gameObject.tag == "explode")
		{
			zdead.GetComponent<AudioSource>().Play();			
			prefs.kills++;			
			prefs.normalkills++;
			prefs.gold = prefs.gold + 4;
			prefs.Zombiescreen--;
								
			break_.GetComponent<AudioSource>().Play();
			Destroy(gameObject);
			Instantiate(deadze, transform.position, Quaternion.identity);		
		}
	}	
}
