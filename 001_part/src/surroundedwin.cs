/*
 * Runs the win-and-lose flow of a level that is won when prefs.Zombiespawn reaches zero, all
 * through static prefs flags. Each frame, Update keeps this object's height on the "Playeryaxis"
 * object and starts coroutines. Losing (life at or below zero, or endline) starts waitgameover,
 * and the last zombie starts waitLoadWin. A hit starts waithit. The call flag lets only one of the
 * win and hit coroutines be pending at a time. autoSaveEnable calls OnSave every 0.1 seconds, and
 * OnSave pushes the level and high score up before heromove.saver().
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class surroundedwin : MonoBehaviour
{
	public bool saving = true;
	public bool call = true;
	public bool callonce = true;
	
	public bool call2 = true;
	
	public bool dead = true;
	public Transform janadead;
	public Transform janatele;
	public Transform darkeneverything;
	
	public Transform winbanner;
	public Transform losebanner;
	
	public virtual void  Start (){
		StartCoroutine_Auto(autoSaveEnable ());
		OnLoad ();
		call = true;
		prefs.disableroll = false;
		call2 = true;
		prefs.dead = true;
		callonce = true;
	}
	
	public void Update (){
		// Negative counts are pulled back to zero here, so the later "<= 0" win test always sees
		// zero.
		if (prefs.Zombiespawn <= 0){
			prefs.Zombiespawn =0;
		}
		GameObject Camera = GameObject.Find("Playeryaxis");
		
		Vector3 pos = transform.position;
		if(!prefs.disableroll){
			pos.y = Camera.transform.position.y;
		}
		else{
			// With rolling disabled after a win or loss, the object is parked at y = 100 instead
			// of following the camera's height.
			pos.y = 100;
		}
		transform.position = pos;
	
		if (prefs.plife <=0){
			prefs.agold = prefs.score/10;
			StartCoroutine(waitgameover(3));
		}
		
		if(prefs.Zombiespawn <=0){
			// call is cleared here and set again at the end of waitLoadWin only while zombies
			// remain, so the win sequence starts once.
			if(call == true){
				call = false;
				StartCoroutine(waitLoadWin(2));
			}
		}
		if(prefs.endline == true){
			prefs.agold = prefs.score/10;
			StartCoroutine(waitgameover(3));
		}
		// Clearing call means only one waithit runs per hit, and no hit is handled while
		// waitLoadWin is pending.
		if(call == true){
			if(prefs.gothit == true){
				call = false;
				
				StartCoroutine(waithit(0.1f));
			}
		}
	}
	
	public IEnumerator waitgameover ( float waitTime  ){
	
		GameObject Player = GameObject.Find("Player");
		prefs.lose = true;
		// prefs.dead is reset to true in Start and cleared here, so the banner, death object and
		// darkening spawn once per loss. None spawn if prefs.win is set. prefs.lose is set first,
		// so a later waitLoadWin shows no win banner.
		if(prefs.dead == true && prefs.win == false){
			prefs.dead = false;
			prefs.disableroll = true;
		
			Instantiate (losebanner, new Vector3(0,0,0), Quaternion.identity);
			Instantiate (janadead, Player.transform.position, Quaternion.identity);
			Instantiate (darkeneverything, new Vector3(0,0,0), Quaternion.identity);
			Vector3 pos = transform.position;
			// Update only rewrites y, so the x = 100 set here lasts.
			pos.x = 100;
			transform.position = pos;
		}

		yield return new WaitForSeconds (waitTime);
		call2 = true;
	}
	public IEnumerator waithit ( float waitTime  ){
		yield return new WaitForSeconds (waitTime);
		prefs.gothit = false;
		call = true;
	}
	
	public IEnumerator waitLoadWin (float waitTime  ){
	
		// callonce limits the win banner to one per Start. It is skipped if a loss was already
		// flagged.
		if(callonce == true){
			if(prefs.lose == false){
				callonce = false;
				Instantiate (winbanner, new Vector3(0,0,0), Quaternion.identity);
			}
		}
		prefs.AllowZombiespawn = false;
		prefs.plife +=1000;
		GameObject Player = GameObject.Find("Player");
		prefs.disableroll = true;
		Instantiate (janatele, Player.transform.position, Quaternion.identity);
		Instantiate (darkeneverything, new Vector3(0,0,0), Quaternion.identity);
		Vector3 pos = transform.position;
		pos.x = 100;
		transform.position = pos;
		
		// WaitForSeconds counts scaled time, so the scale must be 1 for the wait to end. Setting
		// it to 0 afterwards freezes scaled time, and that also stalls the autosave loop's waits.
		Time.timeScale =1;
		yield return new WaitForSeconds (waitTime);
		Time.timeScale =0;
		
		prefs.agold = prefs.score/10;
		prefs.plife = prefs.maxlife1;
		OnSave ();
		prefs.AllowZombiespawn = true;
		prefs.gothit = false;
		// call is re-armed only while zombies remain; at zero it stays false, so the win does not
		// repeat.
		call = prefs.Zombiespawn > 0;
		GameObject EventHand = GameObject.Find("EventHandler");
	}
	
	public IEnumerator autoSaveEnable (){
	  // Saving stops after the current wait once saving is set to false.
	  while (saving) {
	  	yield return new WaitForSeconds (0.1f);
	    OnSave();
	  }
	}
	
	public virtual void OnSave (){
	  // slvl and highscore only ever rise. For example, plvl 3 with slvl 5 leaves slvl at 5.
	  if (prefs.plvl > prefs.slvl){
	  prefs.slvl = prefs.plvl;
	  }
	  
	  if (prefs.score > prefs.highscore){
	  prefs.highscore = prefs.score;
	  }
	  heromove.saver();
	}
	
	public virtual void OnLoad (){
		heromove.loader ();
	}
	/// <summary>
	/// Both tags set gothit and clear every weapon, direction and idle flag. "obstacle" marks the
	/// hit as rock (hitrock true, hitbody false), and "obstacle2" marks it as body, the reverse.
	/// </summary>
	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag == "obstacle"){
			prefs.gothit= true;
			prefs.hitbody= false;
			prefs.hitrock= true;
			
			prefs.weapon1= false;
			prefs.weapon1stop= false;
			prefs.left= false;
			prefs.right= false;
			prefs.leftstop= false;
			prefs.rightstop= false;
			
			prefs.weapon2= false;
			prefs.weapon2stop= false;
			prefs.left2= false;
			prefs.right2= false;
			prefs.leftstop2= false;
			prefs.rightstop2= false;
			
			prefs.weapon3= false;
			prefs.weapon3stop= false;
			prefs.left3= false;
			prefs.right3= false;
			prefs.leftstop3= false;
			prefs.rightstop3= false;
			prefs.idle = false;
		}
		if(other.gameObject.tag == "obstacle2"){
			prefs.gothit= true;
			prefs.hitbody= true;
			prefs.hitrock= false;
			
			prefs.weapon1= false;
			prefs.weapon1stop= false;
			prefs.left= false;
			prefs.right= false;
			prefs.leftstop= false;
			prefs.rightstop= false;
			
			prefs.weapon2= false;
			prefs.weapon2stop= false;
			prefs.left2= false;
			prefs.right2= false;
			prefs.leftstop2= false;
			prefs.rightstop2= false;
			
			prefs.weapon3= false;
			prefs.weapon3stop= false;
			prefs.left3= false;
			prefs.right3= false;
			prefs.leftstop3= false;
			prefs.rightstop3= false;
			
			prefs.hitbody= true;
			prefs.hitrock= false;
			prefs.idle = false;
		}
		
	}
}
