//if played reached finsihed, play this level to finish
//tutorialwin.cs
using System;
using UnityEngine;
using System.Collections;

/// <summary>
/// Runs the tutorial level's end states from the shared static prefs values on each frame. It keeps
/// this object at the height of Playeryaxis, or lifts it to y 100 while rolling is disabled. It
/// sends the player to the gameover scene on zero life, on the end line or on zombie contact. It
/// loads the mall scene once the zombie count reaches zero or tutorial progress reaches 11. Start
/// loads saved data through heromove.loader and begins a loop that saves every 0.1 seconds while
/// saving stays true. The call flag is shared by the hit cooldown and the zombie-count win, so
/// clearing it for one holds back the other.
/// </summary>
[Serializable]
public class tutorialwin : MonoBehaviour {
	public bool saving = true;
	public bool call = true;//start fresh
	
	public void Start(){
		StartCoroutine(autoSaveEnable());//auto save heromove
		OnLoad();
		prefs.Zombiespawn = 50;//incase finisher went bug, sets back to 50 to let player progress
		call = true;
		}	
		
		public void Update () {
		
		GameObject EventHand = GameObject.Find("EventHandler");
		// Clamps negative counts to zero so the zombie check below still matches.
		if(prefs.Zombiespawn <= 0)prefs.Zombiespawn = 0;
		GameObject playeryaxis = GameObject.Find("Playeryaxis");
		if(prefs.disableroll == false){
		Vector3 followPos = transform.position;
		followPos.y = playeryaxis.transform.position.y;
		transform.position = followPos;
		}else{
		Vector3 raisedPos = transform.position;
		raisedPos.y = 100;
		transform.position = raisedPos;
		}		
			if(prefs.plife <= 0){
					prefs.agold = prefs.score / 10;
				if(prefs.plvl > prefs.slvl)prefs.slvl = prefs.plvl;
				OnSave();	
					GameObject death = GameObject.Find("EventHandler");
				Destroy(death);					
				Application.LoadLevel("gameover");
			}
			// If a hit cleared call first, the win waits until waithit sets call back to true.
			if(prefs.Zombiespawn <= 0 && call){
				call = false;
				StartCoroutine(waitLoadWin(2.0f));//load final level
			}
			if(prefs.endline){
					prefs.agold = prefs.score / 10;
				if(prefs.plvl > prefs.slvl)prefs.slvl = prefs.plvl;
				OnSave();
				 Destroy(EventHand);
				Application.LoadLevel("gameover");			
			}
			
			if(call && prefs.gothit){
				call = false;
				StartCoroutine(waithit(0.1f));
				}
			
			// Unlike the zombie check, this is not gated by call.
			if(prefs.tutorialp >= 11)StartCoroutine(waitLoadWin(1.0f));//load final level			
		}
		
		public IEnumerator waithit(float waitTime) {
        	yield return new WaitForSeconds (waitTime);
			prefs.gothit = false;
			call = true;		
		}
		
		public IEnumerator waitLoadWin(float waitTime) { //if zombies end
		prefs.firsttime = 1;
		PlayerPrefs.SetInt("firsttime", prefs.firsttime);	
		prefs.firsttime = PlayerPrefs.GetInt("firsttime", 1);
		if(prefs.storycomplete == 0)prefs.storycomplete = 1;
		prefs.AllowZombiespawn = false;
		// The boost only lasts through the wait, because plife is reset to maxlife1 before saving.
		prefs.plife += 100;//player gets an extra 100 boost when story finished	
		yield return new WaitForSeconds (waitTime);
			prefs.agold = prefs.score / 10;
			prefs.plife = prefs.maxlife1;	
			OnSave();	
				prefs.AllowZombiespawn = true;	
				prefs.gothit = false;
				call = true;	
				GameObject EventHand = GameObject.Find("EventHandler");
				Destroy(EventHand);
				prefs.storynum = 1;	
				Application.LoadLevel("mall");	//change to mall
				
		}
		
		public IEnumerator autoSaveEnable() { //autosave every 0.1 second
		while (saving){
				yield return new WaitForSeconds(0.1f);	
				OnSave();
		}
		}
		
		public void OnSave(){
			// Raises slvl and highscore before heromove.saver, so the saved values never fall
			// below the current level or score.
			if(prefs.plvl > prefs.slvl)prefs.slvl = prefs.plvl;
			if(prefs.score > prefs.highscore)prefs.highscore = prefs.score;
			heromove.saver();		
		}
		
		public void OnLoad(){
			heromove.loader();
		}
		
		public void OnTriggerEnter (Collider other) { //obstacle2 is spikes, can slide on this surface
			// Ends the run like zero life does, but leaves EventHandler in place.
			if(other.gameObject.tag == "Zombie"){//game over
				prefs.agold = prefs.score / 10;
				OnSave();
				Application.LoadLevel("gameover");
			}
			//knock back settings------------
			if(other.gameObject.tag == "obstacle"){
			prefs.gothit = true;
			prefs.hitbody = false;
			prefs.hitrock = true;

			prefs.weapon1 = false;
			prefs.weapon1stop = false;
			prefs.left = false;
			prefs.right = false;
			prefs.leftstop = false;
			prefs.rightstop = false;
			
			prefs.weapon2 = false;
			prefs.weapon2stop = false;
			prefs.left2 = false;
			prefs.right2 = false;
			prefs.leftstop2 = false;
			prefs.rightstop2 = false;

			prefs.weapon3 = false;
			prefs.weapon3stop = false;
			prefs.left3 = false;
			prefs.right3 = false;
			prefs.leftstop3 = false;
			prefs.rightstop3 = false;
			
			prefs.idle = false;			
			}
			// Same reset as obstacle but marked as a body hit; hitbody and hitrock are set again
			// below with the same values.
			if(other.gameObject.tag == "obstacle2"){
			prefs.gothit = true;
			prefs.hitbody = true;
			prefs.hitrock = false;

			prefs.weapon1 = false;
			prefs.weapon1stop = false;
			prefs.left = false;
			prefs.right = false;
			prefs.leftstop = false;
			prefs.rightstop = false;
			
			prefs.weapon2 = false;
			prefs.weapon2stop = false;
			prefs.left2 = false;
			prefs.right2 = false;
			prefs.leftstop2 = false;
			prefs.rightstop2 = false;
			
			prefs.weapon3 = false;
			prefs.weapon3stop = false;
			prefs.left3 = false;
			prefs.right3 = false;
			prefs.leftstop3 = false;
			prefs.rightstop3 = false;
			
			prefs.hitbody = true;
			prefs.hitrock = false;
			prefs.idle = false;				
			}	
		}	
}
