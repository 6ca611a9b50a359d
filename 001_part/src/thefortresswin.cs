/*
 * Runs the fortress level's win and lose flow: it shows the remaining boss-kill count, keeps this
 * object at the player's height while play is live, and turns shared prefs flags into a win or
 * game-over sequence. Update polls prefs every frame and starts coroutines, using call, call2 and
 * prefs.dead as latches so each sequence begins once. The call flag is shared by the hit delay and
 * the win check, so a pending hit holds back the win check until waithit reopens it. Stats are
 * saved every 0.1 seconds through OnSave.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class thefortresswin : MonoBehaviour {

	//autosavesettings
	public bool saving = true;
	
	//disable call repeat
	public bool call = true;
	public GameObject reqtext;
	public bool call2 = true;
	public bool dead = true;

	public Transform janadead;
	public Transform janatele;
	public Transform darkeneverything;
	public Transform winbanner;
	public Transform losebanner;
	
	void Start () {
		StartCoroutine(autoSaveEnable());
		OnLoad();
		// Set after OnLoad, so a loaded value never replaces the fresh target of 10.
		prefs.sbosskills = 10;//number of boss kills to surpass this level.

       call = true;
       prefs.disableroll = false;
       call2 = true;
       prefs.dead = true;
	}
	
	void Update () {
	
		reqtext.GetComponent<TextMesh>().text = string.Empty + prefs.sbosskills;

		// The text was already written this frame, so a negative count can show for one frame
		// before this clamp.
		if(prefs.sbosskills <= 0)
			prefs.sbosskills = 0;

		GameObject yaxisplayer = GameObject.Find("Playeryaxis");//find player yaxis.
		if (prefs.disableroll == false)
		{
		float playeryaxis = yaxisplayer.transform.position.y;//get y variables from player.
		var v3 = transform.position;
		v3.y = playeryaxis;
		transform.position = v3;

		}else
		
		if(prefs.disableroll == true)
		{
		var v5 = transform.position;

		// Once either end sequence disables rolling, this object stops following the player and
		// sits at y = 100.
		float playeryaxis2 = 100;
		v5.y = playeryaxis2;
		transform.position = v5;

		}

		
		//Dead actions to restart level.
		if (prefs.plife <= 0) {
           	// This runs every frame while life is zero or less; the prefs.dead latch in
           	// waitgameover keeps the banners from spawning again. A score of 250 gives 25 gold.
           	prefs.agold = prefs.score/10;
			StartCoroutine(waitgameover(3));
        }
		
		//Checks if boss has been defeated.
		if (prefs.sbosskills <= 0 && call == true)
	  {
		  //Spawns finish line and such.
		  call = false;
		    // Clearing call first keeps this from starting a new win sequence on every later
		    // frame.
		    StartCoroutine(waitLoadWin(2));
	  }

	if(prefs.endline == true)
		 {
           	prefs.agold = prefs.score/10;
			StartCoroutine(waitgameover(3));
		 }
	
	//damage by obstacle...
	if (call == true && prefs.gothit == true)
		{//this prevents incrementing three rocks at once.
		// Because call also gates the win check, a hit delays that check by 0.1 seconds.
		call = false;
			StartCoroutine(waithit(0.1f));
			
		}
		
	
	}
	
	
	IEnumerator waitgameover(float waitTime)
	{
       GameObject Player = GameObject.Find("Player");
	   // Setting lose before the latch check means a later waitLoadWin skips the win banner.
	   prefs.lose = true;
       if (prefs.dead == true && prefs.win == false)
       {
			
			{
			prefs.dead = false;
			prefs.disableroll = true;
  
			Instantiate (losebanner, new Vector3 (0, 0, 0), Quaternion.identity);

			Instantiate (janadead, Player.transform.position, Quaternion.identity);

			var v0 = transform.position;
			var x = 100;
   			v0.x = x;
   			transform.position = v0;

			Instantiate (darkeneverything, new Vector3 (0, 0, 0), Quaternion.identity);
			}
   		}
   		yield return new WaitForSeconds(waitTime);
   		// Re-arms the win-banner latch once the wait ends.
   		call2 = true;
	}

	IEnumerator waithit(float waitTime)
	{

				yield return new WaitForSeconds(waitTime);
					prefs.gothit = false;
					call = true;
	}
	
	IEnumerator waitLoadWin(float waitTime)
	
{

		  if (call2 == true && prefs.lose == false)
			{
			
			  //Spawn Banner fadeup.
  
			Instantiate (winbanner, new Vector3 (0, 0, 0), Quaternion.identity);

			call2 = false;
			}

			prefs.AllowZombiespawn = false;
			// Raising life by 1000 (5 becomes 1005) keeps the plife <= 0 game-over branch in
			// Update from firing during the wait.
			prefs.plife += 1000;//stop game for a while.
			
			GameObject Player = GameObject.Find("Player");
			prefs.disableroll = true;
			

			Instantiate (janatele, Player.transform.position, Quaternion.identity);

			Instantiate (darkeneverything, new Vector3 (0, 0, 0), Quaternion.identity);

			var v0 = transform.position;
			var x = 100;
   			v0.x = x;
   			transform.position = v0;

			yield return new WaitForSeconds(waitTime);
			
			
			 prefs.agold = prefs.score/10;
			 // Life is restored only after the wait, so the 1000 boost lasts exactly waitTime
			 // seconds.
			 prefs.plife = prefs.maxlife1;
			 OnSave();
			 prefs.AllowZombiespawn = true;
			 prefs.gothit = false;
			 // This reopens the hit and win checks only while bosses remain.
			 call = prefs.sbosskills > 0;
			GameObject EventHand = GameObject.Find("EventHandler");
}
	

	IEnumerator autoSaveEnable()//auto saves every .1 seconds.
	{
		// Setting saving to false ends the loop after its current wait and one more save.
		while (saving) {
			yield return new WaitForSeconds(0.1f);
		OnSave();
		}
	}
	public void OnSave() {
		// Keeps the best level and high score before handing off to heromove.saver().
		if (prefs.plvl > prefs.slvl)
			prefs.slvl = prefs.plvl;
		if (prefs.score > prefs.highscore)
			prefs.highscore = prefs.score;
		heromove.saver();
	}

	public void OnLoad() { heromove.loader(); }//load stats on new level.

		void OnTriggerEnter(Collider other) {//for obsatcle hit behaviors.
		
		// A hit clears every weapon, direction and idle flag; Update sees gothit and clears it 0.1
		// seconds later.
		if (other.gameObject.tag == "obstacle") {//for rock hit.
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

			// Same as the rock hit, but marks a body hit instead.
			if (other.gameObject.tag == "obstacle2") {//for body hit.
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
