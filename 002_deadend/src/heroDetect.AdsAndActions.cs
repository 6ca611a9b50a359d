/*
 * Handles the results of rewarded-ad callbacks and a set of player action helpers, all working on
 * the shared prefs fields. The ad callbacks set Time.timeScale back to 1, apply the reward chosen
 * by the successadtype or adtype field, and either change the live scene or bank gold, save and
 * load another scene. Any code that leaves the scene calls saver first, so progress is written to
 * PlayerPrefs before the object goes away. The weapon and roll helpers set one group of prefs
 * animation flags, clear the rest, and move or hide the Player. Short coroutines delay a notice, a
 * pause, a speed reset or a second cleanup pass after a revive.
 */
using UnityEngine;
using System.Collections;
using System;

public partial class heroDetect : MonoBehaviour {

	/// <summary>
	/// WaitForSeconds counts scaled time, so this one-second delay only runs out while
	/// Time.timeScale is above zero. Each caller sets the scale to 1 in the same call.
	/// </summary>
	IEnumerator adsNot(){
		
		yield return new WaitForSeconds(1);

		Instantiate (adsnoti, new Vector3(0, 0, 0), Quaternion.identity);

	}


	/// <summary>
	/// Ends the run without a reward. It banks the run's gold, clears the run counters, removes
	/// EventHandler and saves, but it loads no scene.
	/// </summary>
	void OnSuccessUnavailable() {
		StartCoroutine(adsNot());
		Time.timeScale = 1;
		// agold is added before it is zeroed. For example, gold 500 and agold 120 give gold 620
		// and agold 0.
		prefs.gold += prefs.agold;
		prefs.agold = 0;
		prefs.score = 0;
		
		GameObject EventHandler = GameObject.Find ("EventHandler");
		Destroy (EventHandler);


		// score is already 0 at this point, so the highscore comparison inside saver cannot raise
		// highscore from this run.
		saver ();

	}




	/// <summary>
	/// successadtype chooses the flow: 1 moves the story on, 2 moves the level mode on. Any other
	/// value only sets the status text.
	/// </summary>
	void OnSuccessGranted(FGLEnhance.RewardType rewardType, int count) {
		mStatusText = "Reward granted";

		GameObject EventHandler;


		switch (successadtype) {
		case 1:
			// Story branch: adds a flat 10000 bonus plus the banked agold. It saves once before
			// the chapter switch, so the gold is stored even when storynum matches no case.
			Time.timeScale = 1;
			prefs.gold += 10000;
			prefs.gold += prefs.agold;
			prefs.agold = 0;
			prefs.score = 0;


			saver ();

			EventHandler = GameObject.Find ("EventHandler");
			Destroy (EventHandler);
			// Chapter table. For each storynum k from 1 to 12, storycomplete can move from k-1 to
			// k, storynum becomes k+1, the game saves, and a "loadcomics" or "comics" scene loads.
			// Chapter 12 goes to "gameover" instead, and 13 loads "gameover" with no save.
			// Example: storynum 3, storycomplete 2 and callonce true give storycomplete 3,
			// callonce false, storynum 4 and "loadcomics".
			switch(prefs.storynum){
			case 1:
				// Completion only goes up when the chapter just played is the next one not yet
				// completed. Replaying an earlier chapter leaves storycomplete as it is. Clearing
				// callonce stops a repeat callback on this object from raising it a second time.
				if(prefs.storycomplete == 0 && callonce){
					callonce = false;
					prefs.storycomplete = 1;
				}
				prefs.storynum = 2;
				// This second save stores the new storynum before LoadLevel replaces the scene.
				saver ();
				Application.LoadLevel("loadcomics");
				break;
			case 2:
				if(prefs.storycomplete == 1 && callonce){
					callonce = false;
					prefs.storycomplete = 2;
				}
				prefs.storynum = 3;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 3:
				if(prefs.storycomplete == 2 && callonce){
					callonce = false;
					prefs.storycomplete = 3;
				}
				prefs.storynum = 4;
				saver ();
				Application.LoadLevel("loadcomics");
				break;
			case 4:
				if(prefs.storycomplete == 3 && callonce){
					callonce = false;
					prefs.storycomplete = 4;
				}
				prefs.storynum = 5;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 5:
				if(prefs.storycomplete == 4 && callonce){
					callonce = false;
					prefs.storycomplete = 5;
				}
				prefs.storynum = 6;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 6:
				if(prefs.storycomplete == 5 && callonce){
					callonce = false;
					prefs.storycomplete = 6;
				}
				prefs.storynum = 7;
				saver ();
				Application.LoadLevel("loadcomics");
				break;
			case 7:
				if(prefs.storycomplete == 6 && callonce){
					callonce = false;
					prefs.storycomplete = 7;
				}
				prefs.storynum = 8;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 8:
				if(prefs.storycomplete == 7 && callonce){
					callonce = false;
					prefs.storycomplete = 8;
				}
				prefs.storynum = 9;
				saver ();
				Application.LoadLevel("loadcomics");
				break;
			case 9:
				if(prefs.storycomplete == 8 && callonce){
					callonce = false;
					prefs.storycomplete = 9;
				}
				prefs.storynum = 10;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 10:
				if(prefs.storycomplete == 9 && callonce){
					callonce = false;
					prefs.storycomplete = 10;
				}
				prefs.storynum = 11;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 11:
				if(prefs.storycomplete == 10 && callonce){
					callonce = false;
					prefs.storycomplete = 11;
				}
				prefs.storynum = 12;
				saver ();
				Application.LoadLevel("comics");
				break;
			case 12:
				if(prefs.storycomplete == 11 && callonce){
					callonce = false;
					prefs.storycomplete = 12;
				}
				prefs.storynum = 13;
				saver ();
				Application.LoadLevel("gameover");
				break;
			case 13:
				Application.LoadLevel("gameover");
				break;
			}
			break;
		// Level branch: same gold banking as the story branch, then the level-select scene.
		case 2:

			Time.timeScale = 1;
			prefs.gold += 10000;
			prefs.gold += prefs.agold;
			prefs.agold = 0;
			prefs.score = 0;
			
			// A new level unlocks only when the level just played is the highest one unlocked.
			// plvl 5 with slvl 5 gives slvl 6; plvl 3 with slvl 5 leaves it at 5.
			if(prefs.plvl == prefs.slvl){
				prefs.slvl++;
			}


			EventHandler = GameObject.Find ("EventHandler");
			Destroy (EventHandler);

			saver ();


			Application.LoadLevel ("level");
			break;
		}

	} //success granted




	/// <summary>
	/// adtype chooses the in-game reward. Every named object is looked up first, whichever branch
	/// runs. Values such as 3, or any value not listed, change nothing beyond the time scale and
	/// the sound.
	/// </summary>
	void OnRewardGranted(FGLEnhance.RewardType rewardType, int count) {
		mStatusText = "Reward granted";


		GameObject click = GameObject.Find ("click");

		GameObject mhelperres = GameObject.Find ("mhelperrespawn2");
		GameObject hdr = GameObject.Find ("Bastille");
		GameObject hdth = GameObject.Find ("Obert");
		GameObject hdl = GameObject.Find ("Lara");
		GameObject hdd = GameObject.Find ("Deya");
		GameObject hdrrot = GameObject.Find ("Obert2");
		GameObject hdlrot = GameObject.Find ("Lara2");
		GameObject hdrrotr = GameObject.Find ("Bastille2");
		GameObject hdrotd = GameObject.Find ("Deya2");
		
		
		
		GameObject EventHandler = GameObject.Find ("EventHandler");
		
		
		// The "2"-suffixed counterpart objects are moved to this y of 100.37 in cases 4–7.
		Vector3 mhelperrotposition = new Vector3 (2.54f, 100.37f, 1);
		
		GameObject gothelp1 = GameObject.Find ("gothelp");
		
		
		
		// Four helper slots that share x 2.54 and z -5 and differ only in y, from -1.9 up to 0.84.
		// Cases 4–7 place Bastille at y -0.1, Obert at -1.9, Lara at -1 and Deya at 0.84.
		Vector3 hrposition = new Vector3 (2.54f, -1.9f, -5);
		Vector3 hthposition = new Vector3 (2.54f, -1, -5);
		Vector3 hlposition = new Vector3 (2.54f, -.1f, -5);
		Vector3 hdposition = new Vector3 (2.54f, .84f, -5);
		
		
		Time.timeScale = 1;
		// gothelp must exist in the scene, because Play is called on its AudioSource on every
		// path.
		gothelp1.GetComponent<AudioSource>().Play();
		
	switch(adtype){
	// Switches weapon to 1, adds 300 rifle ammo and spawns plane at this object's position and
	// rotation.
	case 0:
		prefs.weapon = 1;
		prefs.rifleammo += 300;
		Instantiate(plane, transform.position, transform.rotation);
		break;
	// Revive: life goes back to maxlife1, one enemy and the lose overlays are cleared, and the
	// Player is moved back into play.
	case 1:
		Time.timeScale = 1;
		
		prefs.lose = false;
		prefs.win = false;
		prefs.deathcontinue = true;
		prefs.plife = prefs.maxlife1;
		
		GameObject Player = GameObject.Find("Player");
		
		// GameObject.Find returns one object per name, so each pass removes at most one clone of
		// each zombie type.
		GameObject z1 = GameObject.Find("Zombie1(Clone)");
		GameObject z2 = GameObject.Find("Zombie2(Clone)");
		GameObject z3 = GameObject.Find("FatZombie(Clone)");
		GameObject z4 = GameObject.Find("BossZombie1(Clone)");
		GameObject z5 = GameObject.Find("crawlerzombie(Clone)");
		GameObject z6 = GameObject.Find("ExplodingZombie(Clone)");
		GameObject z7 = GameObject.Find("FemaleZombie(Clone)");
		GameObject z8 = GameObject.Find("MuscleZombie(Clone)");
		
		Instantiate(plane, transform.position, transform.rotation);
		
		GameObject gover1 = GameObject.Find("youloselevel(Clone)");
		GameObject gover2 = GameObject.Find("youlosestory(Clone)");
		GameObject gover3 = GameObject.Find("youlosesurvival(Clone)");
		
		GameObject gover4 = GameObject.Find("darkeneverything(Clone)");
		GameObject gover5 = GameObject.Find("janadead(Clone)");
		
		Destroy (gover1);
		Destroy (gover2);
		Destroy (gover3);
		Destroy (gover4);
		Destroy (gover5);
		
		Destroy (z1);
		Destroy (z2);
		Destroy (z3);
		Destroy (z4);
		Destroy (z5);
		Destroy (z6);
		Destroy (z7);
		Destroy (z8);
		
		prefs.endline = false;
		prefs.disableroll = false;
		
		prefs.deathcontinue = false;
		
		prefs.dead = true;
		Player.transform.position = new Vector3(0, 4, .3f);
		
		// makesure repeats the same cleanup one second later, catching clones that still exist
		// after this first pass.
		StartCoroutine (makesure ());
		Time.timeScale = 1;
		break;
		
	// Same banking, unlock check, save and scene load as successadtype 2 in OnSuccessGranted.
	case 2:
		Time.timeScale = 1;
		prefs.gold += 10000;
		prefs.gold += prefs.agold;
		prefs.agold = 0;
		prefs.score = 0;
		
		if(prefs.plvl == prefs.slvl){
			prefs.slvl++;
		}


		Destroy (EventHandler);
		

		
		saver ();
		

		Application.LoadLevel ("level");
		break;
	// Helpers 1 and 4 gain one use; helpers 2 and 3 gain two. Each helper is put in its slot, and
	// its counterpart is moved to mhelperrotposition.
	case 4:
		prefs.helper1num++;
		hdr.transform.position = hlposition;
		hdrrotr.transform.position = mhelperrotposition;
		break;
	case 5:
		prefs.helper2num+=2;
		hdth.transform.position = hrposition;
		hdrrot.transform.position = mhelperrotposition;
		break;
	case 6:
		prefs.helper3num+=2;
		hdl.transform.position = hthposition;
		hdlrot.transform.position = mhelperrotposition;
		break;
	case 7:
		prefs.helper4num++;
		hdd.transform.position = hdposition;
		hdrotd.transform.position = mhelperrotposition;
		break;
	// Spawns a turret at the stored xgo/ygo point and destroys the object held in go.
	case 8:
		Instantiate (turrett, new Vector3 (xgo, ygo, 0), Quaternion.identity);
		Destroy (go);
		break;
	// Adds gold only. Nothing is saved here, unlike the branches that change scene.
	case 9:
		prefs.gold += 10000;
		break;
	// Places three turrets in a row at x -2, 0 and 2, y 2.78, sets the matching turrett1/3/5 flags
	// and adds 3 to turretnum.
	case 10:
		turrett1 = true;
		Instantiate (turrett, new Vector3 (-2, 2.78f, .2f), Quaternion.identity);
		turrett3 = true;
		Instantiate (turrett, new Vector3 (0, 2.78f, .2f), Quaternion.identity);
		turrett5 = true;
		Instantiate (turrett, new Vector3 (2, 2.78f, .2f), Quaternion.identity);
		prefs.turretnum+=3;
		break;
	}
		
	}//reward granted
	
	
	
	/// <summary>
	/// Declined and unavailable rewards both just start the game again and show the adsnoti notice
	/// after one second.
	/// </summary>
	void OnRewardDeclined() {
		Time.timeScale = 1;
		StartCoroutine (adsNot ());
	}
	
	void OnRewardUnavailable() {
		Time.timeScale = 1;
		StartCoroutine (adsNot ());
	}



	/// <summary>
	/// Pistol shooting to the right. Of the direction flags, only right is set, and every other
	/// weapon, stop, hit and idle flag is cleared. The Player moves move * deltaTime along its
	/// local right each call, so the speed does not depend on frame rate.
	/// </summary>
	void pistolright(){


		GameObject Player = GameObject.Find("Player");

		prefs.rightroll = true;
		prefs.leftroll = false;
		prefs.shoot = true;
		Player.transform.Translate(Vector3.right * move * Time.deltaTime);		
		prefs.weapon1 = false;
		prefs.weapon1stop = false;
		prefs.left = false;
		prefs.right = true;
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
		prefs.hitbody = false;
		prefs.hitrock = false;
		prefs.idle = false;


	}
	/// <summary>
	/// Mirror of pistolright, with left and leftroll set instead.
	/// </summary>
	void pistolleft(){

		GameObject Player = GameObject.Find("Player");

		prefs.rightroll = false;
		prefs.leftroll = true;		
		prefs.shoot = true;
		Player.transform.Translate(Vector3.left * move * Time.deltaTime);		
		prefs.weapon1 = false;
		prefs.weapon1stop = false;
		prefs.left = true;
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
		prefs.hitbody = false;
		prefs.hitrock = false;
		prefs.idle = false;

	}
	/// <summary>
	/// Machine-gun version: right2 is the only direction flag set, while the pistol flags left and
	/// right stay false.
	/// </summary>
	void machinegunright(){
		
		
		GameObject Player = GameObject.Find("Player");
		
		prefs.rightroll = true;
		prefs.leftroll = false;
		prefs.shoot = true;
		Player.transform.Translate(Vector3.right * move * Time.deltaTime);		
		prefs.weapon1 = false;
		prefs.weapon1stop = false;
		prefs.left = false;
		prefs.right = false;
		prefs.leftstop = false;
		prefs.rightstop = false;
		prefs.weapon2 = false;
		prefs.weapon2stop = false;
		prefs.left2 = false;
		prefs.right2 = true;
		prefs.leftstop2 = false;
		prefs.rightstop2 = false;
		prefs.weapon3 = false;
		prefs.weapon3stop = false;
		prefs.left3 = false;
		prefs.right3 = false;
		prefs.leftstop3 = false;
		prefs.rightstop3 = false;
		prefs.hitbody = false;
		prefs.hitrock = false;
		prefs.idle = false;
		
		
	}
	/// <summary>
	/// Mirror of machinegunright, with left2 set.
	/// </summary>
	void machinegunleft(){
		
		GameObject Player = GameObject.Find("Player");
		
		prefs.rightroll = false;
		prefs.leftroll = true;		
		prefs.shoot = true;
		Player.transform.Translate(Vector3.left * move * Time.deltaTime);		
		prefs.weapon1 = false;
		prefs.weapon1stop = false;
		prefs.left = false;
		prefs.right = false;
		prefs.leftstop = false;
		prefs.rightstop = false;
		prefs.weapon2 = false;
		prefs.weapon2stop = false;
		prefs.left2 = true;
		prefs.right2 = false;
		prefs.leftstop2 = false;
		prefs.rightstop2 = false;
		prefs.weapon3 = false;
		prefs.weapon3stop = false;
		prefs.left3 = false;
		prefs.right3 = false;
		prefs.leftstop3 = false;
		prefs.rightstop3 = false;
		prefs.hitbody = false;
		prefs.hitrock = false;
		prefs.idle = false;
		
	}
	/// <summary>
	/// Starts a roll. The rright object spawns where the Player stands, and the Player is parked
	/// far away at (100, 1000, 0). disableroll blocks another roll. This method does not bring the
	/// Player back.
	/// </summary>
	void rollright(){

		GameObject Player = GameObject.Find("Player");


		prefs.disableroll = true;

		Instantiate(rright,Player.transform.position, Quaternion.identity);

		Player.transform.position = new Vector3(100, 1000, 0);

		prefs.shoot = false;
		prefs.rightroll = true;
		prefs.leftroll = false;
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
		prefs.hitbody = false;
		prefs.hitrock = false;
		prefs.idle = true;


	}
	/// <summary>
	/// Mirror of rollright, spawning rleft and setting leftroll.
	/// </summary>
	void rollleft(){

		GameObject Player = GameObject.Find("Player");

		prefs.disableroll = true;

		Instantiate(rleft,Player.transform.position, Quaternion.identity);

		Player.transform.position = new Vector3(100, 1000, 0);

		prefs.shoot = false;
		prefs.rightroll = false;
		prefs.leftroll = true;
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
		prefs.hitbody = false;
		prefs.hitrock = false;
		prefs.idle = true;


	}
	/// <summary>
	/// Sets prefs.move back to 4 after three seconds of scaled time.
	/// </summary>
	IEnumerator speedback() {


		
		yield return new WaitForSeconds(3);
		prefs.move = 4;
		


	}




	/// <summary>
	/// Freezes the game 0.4 seconds after it starts. The wait needs a nonzero time scale to finish.
	/// </summary>
	IEnumerator waitsome() {


		yield return new WaitForSeconds(.4f);
		Time.timeScale = 0;



	}

	/// <summary>
	/// Second revive cleanup, started from adtype 1 one second later. It resets life, clears the
	/// same lose overlays and one clone per zombie type, and puts the Player back at (0, 4, 0.3).
	/// </summary>
	IEnumerator makesure() {
		
		
		
		yield return new WaitForSeconds(1);
		Time.timeScale = 1;
		
		prefs.deathcontinue = true;
		prefs.plife = prefs.maxlife1;
		
		GameObject Player = GameObject.Find("Player");
		
		GameObject z1 = GameObject.Find("Zombie1(Clone)");
		GameObject z2 = GameObject.Find("Zombie2(Clone)");
		GameObject z3 = GameObject.Find("FatZombie(Clone)");
		GameObject z4 = GameObject.Find("BossZombie1(Clone)");
		GameObject z5 = GameObject.Find("crawlerzombie(Clone)");
		GameObject z6 = GameObject.Find("ExplodingZombie(Clone)");
		GameObject z7 = GameObject.Find("FemaleZombie(Clone)");
		GameObject z8 = GameObject.Find("MuscleZombie(Clone)");
		
		GameObject gover1 = GameObject.Find("youloselevel(Clone)");
		GameObject gover2 = GameObject.Find("youlosestory(Clone)");
		GameObject gover3 = GameObject.Find("youlosesurvival(Clone)");
		GameObject gover4 = GameObject.Find("darkeneverything(Clone)");
		GameObject gover5 = GameObject.Find("janadead(Clone)");
		
		Destroy (gover1);
		Destroy (gover2);
		Destroy (gover3);
		Destroy (gover1);
		Destroy (gover2);
		Destroy (gover3);
		Destroy (gover1);
		Destroy (gover2);
		Destroy (gover3);
		
		Destroy (gover4);
		Destroy (gover5);
		
		Destroy (z1);
		Destroy (z2);
		Destroy (z3);
		Destroy (z4);
		Destroy (z5);
		Destroy (z6);
		Destroy (z7);
		Destroy (z8);
		prefs.endline = false;
		prefs.disableroll = false;
		
		prefs.deathcontinue = false;
		
		prefs.dead = true;
		Player.transform.position = new Vector3(0, 4, .3f);
		
		
		
		
	}
	
	/// <summary>
	/// Same steps as makesure, with each overlay destroyed once.
	/// </summary>
	IEnumerator makesure2() {
		
		
		
		yield return new WaitForSeconds(1);
		Time.timeScale = 1;
		
		prefs.deathcontinue = true;
		prefs.plife = prefs.maxlife1;
		
		GameObject Player = GameObject.Find("Player");
		
		GameObject z1 = GameObject.Find("Zombie1(Clone)");
		GameObject z2 = GameObject.Find("Zombie2(Clone)");
		GameObject z3 = GameObject.Find("FatZombie(Clone)");
		GameObject z4 = GameObject.Find("BossZombie1(Clone)");
		GameObject z5 = GameObject.Find("crawlerzombie(Clone)");
		GameObject z6 = GameObject.Find("ExplodingZombie(Clone)");
		GameObject z7 = GameObject.Find("FemaleZombie(Clone)");
		GameObject z8 = GameObject.Find("MuscleZombie(Clone)");
		
		GameObject gover1 = GameObject.Find("youloselevel(Clone)");
		GameObject gover2 = GameObject.Find("youlosestory(Clone)");
		GameObject gover3 = GameObject.Find("youlosesurvival(Clone)");
		GameObject gover4 = GameObject.Find("darkeneverything(Clone)");
		GameObject gover5 = GameObject.Find("janadead(Clone)");
		
		Destroy (gover1);
		Destroy (gover2);
		Destroy (gover3);
		Destroy (gover4);
		Destroy (gover5);
		
		Destroy (z1);
		Destroy (z2);
		Destroy (z3);
		Destroy (z4);
		Destroy (z5);
		Destroy (z6);
		Destroy (z7);
		Destroy (z8);
		prefs.endline = false;
		prefs.disableroll = false;
		
		prefs.deathcontinue = false;
		
		prefs.dead = true;
		Player.transform.position = new Vector3(0, 4, .3f);
		
		
		
		
	}


	/// <summary>
	/// Raises highscore if this run's score beats it, then writes each listed prefs value to
	/// PlayerPrefs. Helper spawn values are stored as floats and the rest as ints.
	/// </summary>
	void saver(){
		if(prefs.score > prefs.highscore){
			prefs.highscore = prefs.score;
		}


		PlayerPrefs.SetInt ("showads", prefs.showads);
		PlayerPrefs.SetInt ("firsttime", prefs.firsttime);
		PlayerPrefs.SetInt ("storycomplete", prefs.storycomplete);

		
		PlayerPrefs.SetInt("highscore", prefs.highscore);
		
		
		
		// The key names differ from the field names here: "level" holds plvl and "slevel" holds
		// slvl. Any loading code must use these keys.
		PlayerPrefs.SetInt("level", prefs.plvl);
		PlayerPrefs.SetInt("slevel", prefs.slvl);
		
		
		
		PlayerPrefs.SetInt("gold", prefs.gold);
		
		PlayerPrefs.SetInt("timep", prefs.timep);
		PlayerPrefs.SetInt("healup", prefs.healup);
		PlayerPrefs.SetInt("numhealup", prefs.numhealup);
		
		PlayerPrefs.SetInt("bombtimer", prefs.bombtimer);
		PlayerPrefs.SetInt("numbombtimer", prefs.numbombtimer);
		
		PlayerPrefs.SetInt("mgmoreammo", prefs.mgmoreammo);
		PlayerPrefs.SetInt("nummgmoreammo", prefs.nummgmoreammo);
		
		PlayerPrefs.SetInt("maxlife1", prefs.maxlife1);
		PlayerPrefs.SetInt("nummaxlife1", prefs.nummaxlife1);
		
		PlayerPrefs.SetInt("helper1", prefs.helper1);
		
		PlayerPrefs.SetFloat("helper1spawn", prefs.helper1spawn);
		
		PlayerPrefs.SetInt("helper1ups", prefs.helper1ups);
		
		PlayerPrefs.SetInt("helper2", prefs.helper2);
		
		PlayerPrefs.SetFloat("helper2spawn", prefs.helper2spawn);
		
		PlayerPrefs.SetInt("helper2ups", prefs.helper2ups);
		
		PlayerPrefs.SetInt("helper3", prefs.helper3);
		
		
		PlayerPrefs.SetFloat("helper3spawn", prefs.helper3spawn);
		
		PlayerPrefs.SetInt("helper3ups", prefs.helper3ups);
		
		PlayerPrefs.SetInt("helper4", prefs.helper4);
		
		
		PlayerPrefs.SetFloat("helper4spawn", prefs.helper4spawn);
		
		PlayerPrefs.SetInt("helper4ups", prefs.helper4ups);
		
		
		
		
		PlayerPrefs.SetInt("helper1num", prefs.helper1num);
		PlayerPrefs.SetInt("helper2num", prefs.helper2num);
		PlayerPrefs.SetInt("helper3num", prefs.helper3num);
		PlayerPrefs.SetInt("helper4num", prefs.helper4num);
		
		PlayerPrefs.SetInt("firsttimemenu", prefs.firsttimemenu);
		
		PlayerPrefs.SetInt ("kills", prefs.kills);
		PlayerPrefs.SetInt ("killsachieve", prefs.killsachieve);
		PlayerPrefs.SetInt ("bosskills", prefs.bosskills);
		PlayerPrefs.SetInt ("bosskillsachieve", prefs.bosskillsachieve);
		PlayerPrefs.SetInt ("crawlerkills", prefs.crawlerkills);
		PlayerPrefs.SetInt ("crawlerkillsachieve", prefs.crawlerkillsachieve);
		PlayerPrefs.SetInt ("explodingkills", prefs.explodingkills);
		PlayerPrefs.SetInt ("explodingkillsachieve", prefs.explodingkillsachieve);
		PlayerPrefs.SetInt ("fatkills", prefs.fatkills);
		PlayerPrefs.SetInt ("fatkillsachieve", prefs.fatkillsachieve);
		PlayerPrefs.SetInt ("femalekills", prefs.femalekills);
		PlayerPrefs.SetInt ("femalekillsachieve", prefs.femalekillsachieve);
		PlayerPrefs.SetInt ("musclekills", prefs.musclekills);
		PlayerPrefs.SetInt ("musclekillsachieve", prefs.musclekillsachieve);
		PlayerPrefs.SetInt ("normalkills", prefs.normalkills);
		PlayerPrefs.SetInt ("normalkillsachieve", prefs.normalkillsachieve);
		
		PlayerPrefs.SetInt ("turret1", prefs.turret1);
		
		PlayerPrefs.SetInt ("turret1ups", prefs.turret1ups);
		
		
		PlayerPrefs.SetInt ("turret2", prefs.turret2);
		
		PlayerPrefs.SetInt ("turret2ups", prefs.turret2ups);
		
		
		PlayerPrefs.SetInt ("turret3", prefs.turret3);
		
		PlayerPrefs.SetInt ("turret3ups", prefs.turret3ups);
		
		
		
		PlayerPrefs.SetInt ("turret4", prefs.turret4);
		
		PlayerPrefs.SetInt ("turret4ups", prefs.turret4ups);
		
		
		PlayerPrefs.SetInt ("turret5", prefs.turret5);
		
		PlayerPrefs.SetInt ("turret5ups", prefs.turret5ups);
		
		
		
		PlayerPrefs.SetInt ("turret6", prefs.turret6);
		
		PlayerPrefs.SetInt ("turret6ups", prefs.turret6ups);
		
		
		PlayerPrefs.SetInt ("freeturret", prefs.freeturret);
		
		PlayerPrefs.SetInt ("freeturretups", prefs.freeturretups);
		
		
		PlayerPrefs.SetInt ("goldearnedups", prefs.goldearnedups);

		PlayerPrefs.SetInt ("tutorial", prefs.tutorial);


		PlayerPrefs.SetInt("likedfb", prefs.likedfb);
		// Reads back the value just stored, so prefs.likedfb keeps the value it had.
		prefs.likedfb = PlayerPrefs.GetInt ("likedfb");
	}
}
