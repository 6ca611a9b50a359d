/*
 * Drives one survival-mode zombie that walks straight up the screen at a speed rolled once in
 * Start. Start picks hit points and speed from prefs.stagetype, prefs.survivallvl and prefs.plvl
 * and adds the zombie to prefs.Zombiescreen. Update moves it every frame and, once it passes y
 * 4.5, costs the player a life. OnTriggerEnter handles bullets, player contact and explosions, and
 * each removal decrements prefs.Zombiescreen and spawns a corpse prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class zombie2survival : MonoBehaviour {

	float random;
	/// <summary>
	/// No case assigns this when the stage type or level is out of range, so it stays 0 and the
	/// first bullet kills.
	/// </summary>
	int life;
	public Transform deadz, deadze;
	public Transform pblood;
	/// <summary>
	/// In stage types 0 to 2 the roll reaches up to 2 units per second at higher levels. Stage type
	/// 3 uses the same life and speed table as zombie1survival.
	/// </summary>
	float move;
	bool zwalk,zleft,zright;
	float deHeight = 5f;	
	Animator anim;
	int atkpower;	
	int randomove;
	
	/// <summary>
	/// Levels 1 and 2 add prefs.plvl to a base, and later levels add prefs.survivallvl too. For
	/// example, stage type 2, level 9, plvl 10 gives 30 + 10 + 9 = 49 life.
	/// </summary>
	void Start () {
	
		switch(prefs.stagetype)
		{
			case 0:
				switch(prefs.survivallvl)
				{
					case 1:
						life = 2 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 2:
						life = 3 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
					case 3:
						life = 3 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1.3f);
						move=random;
					break;
					case 4:
						life = 5 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.5f,1.8f);
						move=random;
					break;
					case 5:
						life = 6 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.6f,1.9f);
						move=random;
					break;
					case 6:
						life = 7 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.8f,2f);
						move=random;
					break;
					case 7:
						life = 10 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
					case 8:
						life = 12 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
					case 9:
						life = 14 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
				}
			break;
			case 1:
				switch(prefs.survivallvl)
				{
					case 1:
						// Fixed at 2: a player below level 5 needs two hits, and from level 5 up
						// one hit is enough.
						life = 2;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 2:
						life = 1 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
					case 3:
						life = 2 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1.3f);
						move=random;
					break;
					case 4:
						life = 3 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.5f,1.8f);
						move=random;
					break;
					case 5:
						life = 4 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.6f,1.9f);
						move=random;
					break;
					case 6:
						life = 6 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.8f,2f);
						move=random;
					break;
					case 7:
						life = 8 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
					case 8:
						life = 9 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
					case 9:
						life = 10 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
				}
			break;
			case 2:
				switch(prefs.survivallvl)
				{
					case 1:
						life = 6 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,0.6f);
						move=random;
					break;
					case 2:
						life = 7 + prefs.plvl;
						random=UnityEngine.Random.Range(0.3f,1f);
						move=random;
					break;
					case 3:
						life = 9 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.3f,1.3f);
						move=random;
					break;
					case 4:
						life = 10 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.5f,1.8f);
						move=random;
					break;
					case 5:
						life = 12 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.6f,1.9f);
						move=random;
					break;
					case 6:
						life = 15 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(0.8f,2f);
						move=random;
					break;
					case 7:
						life = 20 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
					case 8:
						life = 25 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
						move=random;
					break;
					case 9:
						life = 30 + prefs.plvl + prefs.survivallvl;
						random=UnityEngine.Random.Range(1f,2f);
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
		prefs.Zombiescreen++;

		anim = GetComponent<Animator>();
	}

	
	/// <summary>
	/// Runs once per rendered frame, so Time.deltaTime keeps the speed in units per second at any
	/// frame rate. Unlike zombie1survival, there is no x clamp and no sideways drift.
	/// </summary>
	void Update () {
		
		// Destroy is deferred to the end of the frame, so transform.position is still valid for
		// the corpse spawn.
		if(prefs.deathcontinue)
		{
			prefs.Zombiescreen--;
			Destroy(gameObject);
			Instantiate(deadze, transform.position, Quaternion.identity);
		}
		
		if(zwalk) {
			anim.SetBool("walk",true);
		}
		// Walks straight along local up; the 4.5 check below removes the zombie before it reaches
		// deHeight.
		if(transform.position.y < deHeight){

			zwalk = true;
			zright=false;
			zleft=false;
			transform.Translate(Vector3.up * move * Time.deltaTime);
		}
		
		// Looked up by name every frame; a missing object makes the GetComponent calls throw.
		var zdead = GameObject.Find ("zdeadAudio");		
		var break_ = GameObject.Find("breakAudio");
		
		// Getting past y 4.5 costs a life but still counts one kill and one gold.
		if(transform.position.y > 4.5)
		{		
			Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);
			zdead.GetComponent<AudioSource>().Play();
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
		
		// Separate ifs: a hit that drops life to 0 or below also kills in the same call.
		if (other.gameObject.tag == "bullet" && life > 0)
		{
			zdead.GetComponent<AudioSource>().Play();
			
			// Bonus damage here tops out at 10, against 20 in zombie1survival; plvl 22 gives 5, so
			// each bullet removes 6.
			if(prefs.plvl < 5)
				atkpower = 0;	// attack 1 + 0
			if(prefs.plvl < 10 && prefs.plvl >= 5)
				atkpower = 1;	// attack 1 + 1
			if(prefs.plvl < 15 && prefs.plvl >= 10)
				atkpower = 2;	// attack 1 + 2
			if(prefs.plvl < 20 && prefs.plvl >= 15)
				atkpower = 3;	// attack 1 + 3
			if(prefs.plvl < 25 && prefs.plvl >= 20)
				atkpower = 5;	// attack 1 + 5
			if(prefs.plvl < 30 && prefs.plvl >= 25)
				atkpower = 7;	// attack 1 + 7
			if(prefs.plvl < 35 && prefs.plvl >= 30)
				atkpower = 9;	// attack 1 + 9
			if(prefs.plvl >= 35)
				atkpower = 10;	// attack 1 + 10
			
			// Example: stage type 0, level 1, plvl 3 gives life 5 and damage 1, so five bullets
			// are needed.
			life = life - (1 + atkpower);
			
			// One gold per damaging hit; the killing hit adds 2 more below.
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
			// Only bullet kills spawn deadz; other removals spawn deadze.
			Instantiate(deadz, transform.position, Quaternion.identity);
		}
		// Player contact costs a life yet still pays 2 gold and a kill.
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
		// Explosions kill whatever life remains and pay 4 gold.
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
