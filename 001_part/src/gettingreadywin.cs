/*
 * Runs a kill-count level. Each frame it shows how many crawler kills remain, keeps this object
 * level with the hero's y axis, and checks the lose, win, checkpoint and hit states held in static
 * prefs fields. Losing turns score into gold, saves, and loads the gameover scene; a loss is life
 * at or below zero, the endline flag, or touching a Zombie. Reaching zero remaining kills runs a
 * two-second win routine that saves and loads winstory. The call flag is shared by the win and hit
 * paths, so only one of their coroutines is pending at a time. A coroutine started in Start saves
 * every PlayerPrefs key each 0.1 seconds, and OnLoad reads the same keys back, so the two key
 * lists must stay in step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class gettingreadywin : MonoBehaviour
{

	//////////DECLARE INGAME VARIABLES HERE/////////

	////////
	//////FEATURES//// (SHOULD BE ON BY DEFAULT)
	//-AUTOSAVE
	//////////
	public bool saving = true;
	/// <summary>
	/// Gate for the win and hit coroutines. Update clears it when it starts either one, and each
	/// sets it back to true when it finishes, so a hit in progress also delays the win check by up
	/// to 0.1 seconds.
	/// </summary>
	public bool call = true;
	/// <summary>
	/// Holds the TextMesh that Update rewrites every frame with the remaining kill count; it must
	/// be assigned or Update throws.
	/// </summary>
	public GameObject reqtext; 
	///////////////////////////////////////////////////
	public virtual void Start () {
	// The autosave loop starts first, but its first save waits 0.1 seconds, so OnLoad below still
	// runs before anything is written.
	StartCoroutine (autoSaveEnable());
	OnLoad(); // LOAD DATA ON START =D
	
	// Set after OnLoad, so the requirement restarts at 20 on every scene start; OnLoad and OnSave
	// handle crawlerkills, not this counter.
	prefs.scrawlerkills = 20;
	call = true;
	prefs.dead = true;
    }  

	
	
	public virtual void Update () {
	
	//REQUIRMENTS
	reqtext.GetComponent<TextMesh>().text = string.Empty + prefs.scrawlerkills; 
	// Keeps the counter from going below zero, so the win check and the display settle on 0.
	if (prefs.scrawlerkills <= 0) prefs.scrawlerkills = 0;
	// GET HERO //
	GameObject HeroY = GameObject.Find("Playeryaxis");
	GameObject EventHand = null;
	
	// ROLL COMMAND HERE GOES BLAH BLAH BLAH ///////////
	
	
	if (!prefs.disableroll) {
	// Copies only the hero's y onto this object and leaves x and z alone, so this object follows
	// the hero vertically.
	float roll = HeroY.transform.position.y;
	Vector3 roll1 = transform.position;
	roll1.y = roll;
	transform.position = roll1;
	} else {
	// With roll disabled, the object is parked at y = 100 instead.
	int roll2 = 100;
	Vector3 roll3 = transform.position;
	roll3.y = roll2;
	transform.position = roll3;
}
	///////////////////////////////////////////////////////////////
	
	//LOSE CONDITIONS//
		if (prefs.plife <= 0)

            {
			
			// Integer division: a score of 257 gives 25 gold.
			prefs.agold = prefs.score / 10;
			if (prefs.plvl > prefs.slvl) prefs.slvl = prefs.plvl;
			// Saves before the scene change so the raised slvl and highscore reach PlayerPrefs.
			OnSave();
			EventHand = 
            GameObject.Find ("EventHandler");
            Destroy (EventHand);
			UnityEngine.Application.LoadLevel ("gameover");
			
			}
			
//WIN CONDITIONS//
		if ( prefs.scrawlerkills <= 0 && call == true) 
		{
		
		// Cleared before the coroutine starts, so later frames, where the count is still 0, don't
		// start it again.
		call = false;
		StartCoroutine (waitLoadWin(2f));
		}

//CHECKPOINT METHOD
if (prefs.endline == true)
{

			// Same exit as the lose branch, triggered by the endline flag instead of life.
			prefs.agold = prefs.score / 10;
			if (prefs.plvl > prefs.slvl)prefs.slvl = prefs.plvl;
			OnSave();
			EventHand = GameObject.Find ("EventHandler");
            Destroy (EventHand);
			UnityEngine.Application.LoadLevel ("gameover");
			
			
}

if (call == true && prefs.gothit == true)
			{
			call = false;
			// The hit flag stays set for 0.1 seconds, then waithit clears it.
			StartCoroutine(waithit(0.1f));
			}
		
	}
	
	////Sort methods here/////
	
	public virtual IEnumerator waithit(float waitTime){
	 //Wait for the specified length of time before continuing.		
	 yield return new WaitForSeconds(waitTime);		
	 // Both are reset together, so the next frame can open a new hit window or start the win
	 // routine.
	 prefs.gothit = false;		
	 call = true;	
		}
	
	/// <summary>
	/// Stops spawning and pads life, waits, then restores life to maxlife1, saves, re-enables
	/// spawning and loads winstory.
	/// </summary>
	public virtual IEnumerator waitLoadWin(float waitTime){
	//FREEZE HERO
	prefs.AllowZombiespawn = false;
	// Lifts plife above zero for the wait, so the lose branch in Update doesn't fire unless the
	// hero loses more than 100 plus what was left; life is set to maxlife1 afterwards anyway.
	prefs.plife += 100;
	//Wait for the specified length of time before continuing.		
	yield return new WaitForSeconds(waitTime);
	
	//ADD GOLD COINS
	prefs.agold = prefs.score / 10;
			
	//SAVE DATA 
	prefs.plife = prefs.maxlife1;
	// plife itself is not among the saved keys; this save stores the updated highscore, slvl and
	// the rest.
	OnSave();
	prefs.AllowZombiespawn = true;
	prefs.gothit = false;
	call = true;
	//DESTROY EVENT HANDLER//
    GameObject EventHandd = GameObject.Find ("EventHandler");
    Destroy (EventHandd);
	UnityEngine.Application.LoadLevel ("winstory");
	
		}
	
	// TIMED AUTO SAVING /////
	public virtual IEnumerator autoSaveEnable ()
	{
		// saving is checked once per loop, so setting it false ends the loop only after the save
		// already pending 0.1 seconds ahead.
		while ( saving )
		{
			yield return new WaitForSeconds (0.1f);
			OnSave();
			
		}
	}
	
	
	//////// METHODS HERE ////
	public virtual void OnSave()
	{
	
	
		// Raises the stored best level and high score before writing, so they never drop below the
		// current run's values.
		if (prefs.plvl > prefs.slvl) {
				prefs.slvl = prefs.plvl;
				}
				if (prefs.score > prefs.highscore) {
				prefs.highscore = prefs.score;
				}
				PlayerPrefs.SetInt("highscore", prefs.highscore);
				PlayerPrefs.SetInt("level", prefs.plvl);
				PlayerPrefs.SetInt("slevel", prefs.slvl);
				PlayerPrefs.SetInt("gold", prefs.gold);
				// TIMED PROGRESSIVE PREFSS ////
				PlayerPrefs.SetInt("timep", prefs.timep);
				///// SKILL /////
				
				PlayerPrefs.SetInt("healup", prefs.healup);
				PlayerPrefs.SetInt("numhealup", prefs.numhealup);
				
				PlayerPrefs.SetInt("bombtimer", prefs.bombtimer);
				PlayerPrefs.SetInt("numbombtimer", prefs.numbombtimer);
				
				
				PlayerPrefs.SetInt("mgmoreammo", prefs.mgmoreammo);
				PlayerPrefs.SetInt("nummgmoreammo", prefs.nummgmoreammo);
				
				
				PlayerPrefs.SetInt("maxlife1", prefs.maxlife1);
				PlayerPrefs.SetInt("nummaxlife1", prefs.nummaxlife1);
				
				
				PlayerPrefs.SetInt("helper1", prefs.helper1);
				// Spawn values are floats, so they use SetFloat and must be read back with
				// GetFloat.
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
				
				// KILL COUNTER AND ACHIEVEMENTS ///
				
				PlayerPrefs.SetInt("kills", prefs.kills);
				PlayerPrefs.SetInt("killsachieve", prefs.killsachieve);
				
				
				PlayerPrefs.SetInt("bosskills", prefs.bosskills);
				PlayerPrefs.SetInt("bosskillsachieve", prefs.bosskillsachieve);
				
				// This key holds crawlerkills; the scrawlerkills requirement is never saved.
				PlayerPrefs.SetInt("crawlerkills", prefs.crawlerkills);
				PlayerPrefs.SetInt("crawlerkillsachieve", prefs.crawlerkillsachieve);
				
				PlayerPrefs.SetInt("explodingkills", prefs.explodingkills);
				PlayerPrefs.SetInt("explodingkillsachieve", prefs.explodingkillsachieve);
				
				PlayerPrefs.SetInt("fatkills", prefs.fatkills);
				PlayerPrefs.SetInt("fatkillsachieve", prefs.fatkillsachieve);
				
				PlayerPrefs.SetInt("femalekills", prefs.femalekills);
				PlayerPrefs.SetInt("femalekillsachieve", prefs.femalekillsachieve);
				
				PlayerPrefs.SetInt("musclekills", prefs.musclekills);
				PlayerPrefs.SetInt("musclekillsachieve", prefs.musclekillsachieve);
				
				PlayerPrefs.SetInt("normalkills", prefs.normalkills);
				PlayerPrefs.SetInt("normalkillsachieve", prefs.normalkillsachieve);
				
				// TURRETS //
				PlayerPrefs.SetInt("turret1", prefs.turret1);
				PlayerPrefs.SetInt("turret1ups", prefs.turret1ups);
				
				PlayerPrefs.SetInt("turret2", prefs.turret2);
				PlayerPrefs.SetInt("turret2ups", prefs.turret2ups);
				
				PlayerPrefs.SetInt("turret3", prefs.turret3);
				PlayerPrefs.SetInt("turret3ups", prefs.turret3ups);
				
				PlayerPrefs.SetInt("turret4", prefs.turret4);
				PlayerPrefs.SetInt("turret4ups", prefs.turret4ups);
				
				PlayerPrefs.SetInt("turret5", prefs.turret5);
				PlayerPrefs.SetInt("turret5ups", prefs.turret5ups);
				
				PlayerPrefs.SetInt("turret6", prefs.turret6);
				PlayerPrefs.SetInt("turret6ups", prefs.turret6ups);
				
				PlayerPrefs.SetInt("freeturret", prefs.freeturret);
				PlayerPrefs.SetInt("freeturretups", prefs.freeturretups);
				
				PlayerPrefs.SetInt("goldearnedups", prefs.goldearnedups);
		}
		
	public virtual void OnLoad()
	{
		
				// PlayerPrefs.GetInt returns 0 for a key that was never written, so a first run
				// loads zeros everywhere; firsttime is read here but OnSave doesn't write it.
				prefs.firsttime = PlayerPrefs.GetInt("firsttime");
				prefs.highscore = PlayerPrefs.GetInt("highscore");
				prefs.plvl = PlayerPrefs.GetInt("level");
				prefs.slvl = PlayerPrefs.GetInt("slevel");
				prefs.gold = PlayerPrefs.GetInt("gold");
				// TIMED PROGRESSIVE PREFSS
				prefs.timep = PlayerPrefs.GetInt("timep");
				
				
				/////// SKILL //////
				
				prefs.healup = PlayerPrefs.GetInt("healup");
				prefs.numhealup = PlayerPrefs.GetInt("numhealup");
				
				prefs.bombtimer = PlayerPrefs.GetInt("bombtimer");
				prefs.numbombtimer = PlayerPrefs.GetInt("numbombtimer");
				
				prefs.mgmoreammo = PlayerPrefs.GetInt("mgmoreammo");
				prefs.nummgmoreammo = PlayerPrefs.GetInt("nummgmoreammo");
				
				prefs.maxlife1 = PlayerPrefs.GetInt("maxlife1");
				prefs.nummaxlife1 = PlayerPrefs.GetInt("nummaxlife1");
				
				prefs.helper1 = PlayerPrefs.GetInt("helper1");
				// GetFloat likewise returns 0 for a missing key.
				prefs.helper1spawn = PlayerPrefs.GetFloat("helper1spawn");
				prefs.helper1ups = PlayerPrefs.GetInt("helper1ups");
				
				prefs.helper2 = PlayerPrefs.GetInt("helper2");
				prefs.helper2spawn = PlayerPrefs.GetFloat("helper2spawn");
				prefs.helper2ups = PlayerPrefs.GetInt("helper2ups");
				
				prefs.helper3 = PlayerPrefs.GetInt("helper3");
				prefs.helper3spawn = PlayerPrefs.GetFloat("helper3spawn");
				prefs.helper3ups = PlayerPrefs.GetInt("helper3ups");
				
				prefs.helper4 = PlayerPrefs.GetInt("helper4");
				prefs.helper4spawn = PlayerPrefs.GetFloat("helper4spawn");
				prefs.helper4ups = PlayerPrefs.GetInt("helper4ups");
				
				prefs.kills = PlayerPrefs.GetInt("kills");
				prefs.killsachieve = PlayerPrefs.GetInt("killsachieve");
				
				prefs.bosskills = PlayerPrefs.GetInt("bosskills");
				prefs.bosskillsachieve = PlayerPrefs.GetInt("bosskillsachieve");
				
				prefs.crawlerkills = PlayerPrefs.GetInt("crawlerkills");
				prefs.crawlerkillsachieve = PlayerPrefs.GetInt("crawlerkillsachieve");
				
				prefs.explodingkills = PlayerPrefs.GetInt("explodingkills");
				prefs.explodingkillsachieve = PlayerPrefs.GetInt("explodingkillsachieve");
				
				prefs.fatkills = PlayerPrefs.GetInt("fatkills");
				prefs.fatkillsachieve = PlayerPrefs.GetInt("fatkillsachieve");
				
				prefs.femalekills = PlayerPrefs.GetInt("femalekills");
				prefs.femalekillsachieve = PlayerPrefs.GetInt("femalekillsachieve");
				
				prefs.musclekills = PlayerPrefs.GetInt("musclekills");
				prefs.musclekillsachieve = PlayerPrefs.GetInt("musclekillsachieve");
				
				prefs.normalkills = PlayerPrefs.GetInt("normalkills");
				prefs.normalkillsachieve = PlayerPrefs.GetInt("normalkillsachieve");
				
				// TURRETS //
				prefs.turret1 = PlayerPrefs.GetInt("turret1");
				prefs.turret1ups = PlayerPrefs.GetInt("turret1ups");
				
				prefs.turret2 = PlayerPrefs.GetInt("turret2");
				prefs.turret2ups = PlayerPrefs.GetInt("turret2ups");
				
				prefs.turret3 = PlayerPrefs.GetInt("turret3");
				prefs.turret3ups = PlayerPrefs.GetInt("turret3ups");
				
				prefs.turret4 = PlayerPrefs.GetInt("turret4");
				prefs.turret4ups = PlayerPrefs.GetInt("turret4ups");
				
				prefs.turret5 = PlayerPrefs.GetInt("turret5");
				prefs.turret5ups = PlayerPrefs.GetInt("turret5ups");
				
				prefs.turret6 = PlayerPrefs.GetInt("turret6");
				prefs.turret6ups = PlayerPrefs.GetInt("turret6ups");
				
				prefs.freeturret = PlayerPrefs.GetInt("freeturret");
				prefs.freeturretups = PlayerPrefs.GetInt("freeturretups");
				
				prefs.goldearnedups = PlayerPrefs.GetInt("goldearnedups");
				}

	

	public virtual void OnTriggerEnter(Collider other) {
	
	// Touching a Zombie ends the run at once, saving but not destroying the EventHandler object as
	// the other exits do.
	if ( other.gameObject.tag == "Zombie") 
	{
			
			prefs.agold = prefs.score / 10;
			OnSave();
			UnityEngine.Application.LoadLevel ("gameover");
			
			}
	
//WALLHITCHECKERS////
                  
		if ( other.gameObject.tag == "obstacle") 
        {
		// gothit is picked up by Update, which clears it after 0.1 seconds; the lines below cancel
		// every weapon and direction flag and the idle flag.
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
		
		// Makes the same resets as obstacle but marks a body hit instead of a rock hit.
		if ( other.gameObject.tag == "obstacle2") 
        {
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
