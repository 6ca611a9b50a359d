/*
 * Runs the win-and-lose flow of a survival level that is won after five minutes on an on-screen
 * clock, through static prefs flags. Each frame, Update advances and shows the clock and keeps
 * this object's height on the "Playeryaxis" object. Losing (life at or below zero, or endline)
 * starts waitgameover, reaching five minutes starts waitLoadWin, and a hit starts waithit. The
 * call flag lets only one of the win and hit coroutines be pending at a time. autoSaveEnable calls
 * OnSave every 0.1 seconds, and OnSave pushes the level and high score up before heromove.saver().
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class survivalwin : MonoBehaviour
{
	public bool saving = true;
	public bool call = true;
	public int surviveseconds;
	public int surviveminutes;
	public GameObject gsecs;
	public GameObject gmins;
	/// <summary>
	/// Game-clock seconds between clock ticks. timedspawn holds the Time.time of the next tick and
	/// starts at zero, so the first tick comes on the first frame.
	/// </summary>
	private float timedInterval = 1;
	private float timedspawn;
	public GameObject reqtext;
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
	}
	
	public void Update (){
		// The seconds are not zero-padded, so 3 minutes 5 seconds reads "3" and ":5".
		gsecs.GetComponent<TextMesh>().text = ":" + surviveseconds;
		gmins.GetComponent<TextMesh>().text = string.Empty +         surviveminutes;
		
		// The clock ticks only while prefs.dead is true; once waitgameover clears it on a loss,
		// the time freezes. Each tick adds one second, and 59 then becomes 1 minute 0 seconds.
		// Ticks are paced by timedspawn, not frame rate, so a long frame still adds one second.
		if (Time.time > timedspawn && prefs.dead == true){
			surviveseconds ++;
			if(surviveseconds >=60){
				surviveminutes++;
				surviveseconds =0;
			}
			timedspawn = Time.time + timedInterval;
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
		
		if(surviveminutes >=5){
			// call stays false once waitLoadWin has run, as the clock still reads five minutes, so
			// the win sequence starts once.
			if(call == true){
				call = false;
				StartCoroutine(waitLoadWin(2));
			}
		}
		if(prefs.endline == true){
			prefs.agold = prefs.score/10;
			StartCoroutine(waitgameover(2));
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
		// prefs.dead is reset to true in Start and cleared here, so the loss objects spawn once.
		// None spawn if prefs.win is set. prefs.lose is set first, so waitLoadWin then shows no
		// win banner.
		if(prefs.dead == true && prefs.win == false){
			prefs.dead = false;
		
			Instantiate (losebanner, new Vector3(0,0,0), Quaternion.identity);
			prefs.disableroll = true;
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
		// call2 limits the win banner to one showing, but waitgameover sets call2 back to true
		// when its wait ends.
		if(call2 == true){
			if(prefs.lose == false){
				Instantiate (winbanner, new Vector3(0,0,0), Quaternion.identity);
				call2 = false;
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
		// Unlike the zombie-count version, the time scale is left alone, so the clock and autosave
		// keep running after a win.
		yield return new WaitForSeconds (waitTime);
		prefs.agold = prefs.score/10;
		prefs.plife = prefs.maxlife1;
		OnSave ();
		prefs.AllowZombiespawn = true;
		prefs.gothit = false;
		// Minutes only grow, so from five minutes on this stays false and the win does not repeat.
		call = surviveminutes < 5;
	}
	
	public IEnumerator autoSaveEnable (){
	  while (saving) {
	  	yield return new WaitForSeconds (0.1f);
	    OnSave();
	  }
	}
	
	public virtual void OnSave (){
	  // slvl and highscore only ever rise; a lower current value leaves them as they are.
	  if (prefs.plvl > prefs.slvl){
	  prefs.slvl = prefs.plvl;
	  }
	  
	  if (prefs.score > prefs.highscore){
	  prefs.highscore = prefs.score;
	  }
	  heromove.saver();
	}
	
	public virtual void OnLoad (){
		heromove.loader();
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
