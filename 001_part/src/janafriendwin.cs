using UnityEngine;
using System.Collections;

/// <summary>
/// Level controller for the female-kill requirement. It shows the kills left, plays the lose or win
/// banners and effects, and saves through heromove.
/// </summary>
[System.Serializable]

public class janafriendwin : MonoBehaviour {
	//////////DECLARE INGAME VARIABLES HERE/////////

	////////
	//////FEATURES//// (SHOULD BE ON BY DEFAULT)
	//-AUTOSAVE
	//////////
	public bool saving = true;
	/// <summary>
	/// Shared by the hit cooldown and the win delay; while one is pending, the other cannot start.
	/// </summary>
	public bool call = true;
	public GameObject reqtext; 
	
		// LOSEWIN
	public bool call2 = true;
	/// <summary>
	/// Set to true by Start (prefs.dead) so that the lose effects are spawned only once per level.
	/// </summary>
	public bool dead = true;
	public Transform janadead;
	public Transform janatele;
	public Transform darkeneverything;
	public Transform winbanner;
	public Transform losebanner;

	///////////////////////////////////////////////////
	public virtual void Start () {
	StartCoroutine (autoSaveEnable());
	OnLoad(); // LOAD DATA ON START =D
	
	
	// Set after OnLoad so the loaded data cannot replace the 20 kills this level needs.
	prefs.sfemalekills = 20;
	call = true;
	// Reset because waitgameover turns rolling off, and that state would otherwise persist into a
	// new run.
	prefs.disableroll = false;
	call2 = true;
	prefs.dead = true;
	
   }  

	
	
	public virtual void Update () {
	
	//REQUIRMENTS
	reqtext.GetComponent<TextMesh>().text = string.Empty + prefs.sfemalekills; 
	// GET HERO //
	GameObject HeroY = GameObject.Find("Playeryaxis");
	
	// ROLL COMMAND HERE GOES BLAH BLAH BLAH ///////////
	
	
	if (!prefs.disableroll) {
	float roll = HeroY.transform.position.y;
	Vector3 roll1 = transform.position;
	roll1.y = roll;
	transform.position = roll1;
	} else {
	int roll2 = 100;
	Vector3 roll3 = transform.position;
	roll3.y = roll2;
	transform.position = roll3;
}
	///////////////////////////////////////////////////////////////
	
	//LOSE CONDITIONS//
		if (prefs.plife <= 0)

            {
			
			prefs.agold = prefs.score / 10;
			
			//LOSEWIN
			if (call2 == true) {
			call2 = false;
			// call2 keeps the game-over delay from stacking. It is re-armed after 3 seconds, but
			// the effects inside do not repeat.
			StartCoroutine (waitgameover(3f));
			}
			
			}
			
//WIN CONDITIONS//
		if ( prefs.sfemalekills <= 0) 
		{
		// Clamped to 0 so the display never shows a negative count.
		prefs.sfemalekills = 0;
		
		if (call == true) {	
		call = false;
		StartCoroutine (waitLoadWin(2f));
		}

				} 

//CHECKPOINT METHOD
if (prefs.endline == true)
{

			//ADD GOLD COINS
			prefs.agold = prefs.score / 10;
			
			//LOSEWIN
			if (call2 == true) {
			call2 = false;
			StartCoroutine (waitgameover(3f));
			}
			
			}
		
		//AUTO HIT DETECTOR//	
	
		if (call == true && prefs.gothit == true)
			{
			call = false;
			StartCoroutine(waithit(0.1f));
			}
	}
	
	////Sort methods here/////
	
	public virtual IEnumerator waithit(float waitTime){
	 //Wait for the specified length of time before continuing.		
	 yield return new WaitForSeconds(waitTime);		
	 prefs.gothit = false;		
	 call = true;	
		}
		
	/// <summary>
	/// Lose sequence. Setting lose first stops a later win banner. The effects run only while
	/// prefs.dead is still true and no win is set.
	/// </summary>
	public virtual IEnumerator waitgameover(float waitTime){
	
	// prevents loads after kills
	
	GameObject Player = GameObject.Find ("Player");
	prefs.lose = true;
	if (prefs.dead && !prefs.win) {
	prefs.dead = false;
	prefs.disableroll = true;
	Instantiate (losebanner, new Vector3(0,0,0), Quaternion.identity);
	Instantiate(janadead, Player.transform.position, Quaternion.identity);	
	// Moving this marker to x = 100 pushes it aside while the lose effects show.
	int xfreeze1 = 100;
	Vector3 freezevect1 = transform.position;
	freezevect1.x = xfreeze1;
	transform.position = freezevect1;
	Instantiate(darkeneverything, new Vector3(0,0,0), Quaternion.identity);
	
	}
	
	//Wait for the specified length of time before continuing.		
	yield return new WaitForSeconds(waitTime);
	// Re-armed, so the lose or checkpoint condition restarts this routine every 3 seconds while it
	// holds.
	call2 = true;
	}
	
	public virtual IEnumerator waitLoadWin(float waitTime){
	
	// prevents loads after kills
	// The win banner appears only when no loss has started. Clearing call2 then also blocks the
	// game-over routine.
	if (call2 && !prefs.lose) {  // PREVENTS REPEATITITIVEEEENESSSNESS
	Instantiate (winbanner, new Vector3(0,0,0), Quaternion.identity);
	call2 = false;
	}
	
	//FREEZE HERO
	prefs.AllowZombiespawn = false;
	// Adds 1000 life so that the lose check stays false during the win delay.
	prefs.plife += 1000;
	//Get JanaDaHelper RECENTLY ADDED STUFF//
	GameObject Player = GameObject.Find ("Player");
	Instantiate(janatele, Player.transform.position, Quaternion.identity);
	Instantiate(darkeneverything, new Vector3(0,0,0), Quaternion.identity);
	//FREEZE
	int xfreeze = 100;
	Vector3 freezevect = transform.position;
	freezevect.x = xfreeze;
	transform.position = freezevect;
	
	//Wait for the specified length of time before continuing.		
	yield return new WaitForSeconds(waitTime);
	
	//ADD GOLD COINS
	prefs.agold = prefs.score / 10;
			
	//SAVE DATA 
	prefs.plife = prefs.maxlife1;
	// Saves after life is refilled to maxlife1.
	OnSave();
	prefs.AllowZombiespawn = true;
	prefs.gothit = false;
	call = prefs.sfemalekills > 0;
	//GET EVENT HANDLER//
    GameObject EventHand = GameObject.Find ("EventHandler");
	
		}
	
	// TIMED AUTO SAVING /////
	public virtual IEnumerator autoSaveEnable ()
	{
		while ( saving )
		{
			yield return new WaitForSeconds (0.1f);
			OnSave();
			
		}
	}
	
	
	//////// METHODS HERE ////
public virtual void OnSave()

{   
	
	//UPDATE LEVEL SHIT 	
		if (prefs.plvl > prefs.slvl) {
				// Keeps the stored best level and high score from ever going down before heromove
				// writes them.
				prefs.slvl = prefs.plvl;
				}
		if (prefs.score > prefs.highscore) {
			prefs.highscore = prefs.score; 
			} 
	//using heromove to Save all saveables
	heromove.saver();
	}

public virtual void OnLoad()
{   //using heromove to Load all Loadables
	// All values are loaded through heromove.
	heromove.loader();
	}

	
	public virtual void OnTriggerEnter(Collider other) {

		//WALLHITCHECKERS////
                  
		if ( other.gameObject.tag == "obstacle") 
        {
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
