/*
 * Keeps the level's shared prefs values in step with PlayerPrefs and ends the level. Start loads
 * every saved value, starts a save every tenth of a second and sets a spawn count of 1000. Update
 * tracks the player's height, saves on death or when endline is set, and starts timed coroutines
 * when the spawn count runs out or the player is hit. The call flag is shared by those coroutines,
 * so at most one of them is pending at a time. Trigger contacts end the game on a zombie or mark a
 * hit on obstacles.
 */
using UnityEngine;
using System.Collections;[System.Serializable]

public class bastillewin : MonoBehaviour
{
	/// <summary>
	/// While true, autoSaveEnable keeps writing prefs to PlayerPrefs; nothing in this class sets it
	/// to false, so saving lasts as long as the component runs.
	/// </summary>
	public bool saving =true;
	/// <summary>
	/// Gate shared by Update, waithit and waitLoadWin: a coroutine starts only while it is true,
	/// and it stays false until that coroutine finishes.
	/// </summary>
	public bool call =true;
	
	
	public void Start ()
	{
		// OnLoad runs after the save loop starts, but the loop's first OnSave waits 0.1 s, so
		// saved values are loaded before anything writes them back.
		StartCoroutine(autoSaveEnable());
		OnLoad();
		// Spawn count for the level; when Update sees it at 0 the win sequence starts.
		prefs.Zombiespawn = 1000;
		call = true;
		prefs.dead = true;
	}
	
	public void Update ()
	{
		
		// Clamps negative counts to 0, so the win check below sees exactly 0.
		if(prefs.Zombiespawn <= 0)  prefs.Zombiespawn = 0;
		
		// Found by name every frame; with rolling enabled this object must exist, or reading its
		// position throws.
		GameObject playery = GameObject.Find("Playeryaxis");
		GameObject EventHand;
		if(prefs.disableroll ==false)
		{
			// Copies only the y of Playeryaxis onto this object; x and z stay put. With rolling
			// disabled, y is pinned to 100 instead.
			float temp = playery.transform.position.y;
			Vector3 newPos = transform.position;
			newPos.y = temp;
			transform.position = newPos;
			}else{
			int temp = 100;
			Vector3 newPos = transform.position;
			newPos.y = temp;
			transform.position = newPos;
			}
		
		// Runs on every frame while plife stays at or below 0, saving and looking up EventHandler
		// each time; unlike the endline branch it loads no scene.
		if(prefs.plife  <= 0)
		{
			// Integer division: a score of 1234 gives agold 123.
			prefs.agold = prefs.score /10;
			if(prefs.plvl > prefs.slvl) prefs.slvl = prefs.plvl;
			OnSave();
			EventHand = GameObject.Find("EventHandler");
			Destroy(EventHand);
			}
		
		// Starts the win sequence once: call goes false first, so later frames skip this until
		// waitLoadWin sets it back.
		if( prefs.Zombiespawn <= 0 && call == true)
		{
			call = false;
			StartCoroutine(waitLoadWin(2f));
			}
		
		if(prefs.endline == true)
		{
			prefs.agold = prefs.score /10;
			if(prefs.plvl > prefs.slvl) prefs.slvl = prefs.plvl;
			OnSave();
			EventHand = GameObject.Find("EventHandler");
			Destroy(EventHand);
			Application.LoadLevel("gameover");
		}
		// A hit clears itself 0.1 s later through waithit; since call is shared, a new hit during
		// a pending waithit is cleared by that same waithit.
		if(call == true && prefs.gothit == true )
		{
			call = false;
			StartCoroutine(waithit(0.1f));
			}
		
	}
	
	public IEnumerator waithit(float waitTime) {
			
    	    yield return new WaitForSeconds(waitTime);
			prefs.gothit = false;
			call = true;
		}
		
	public IEnumerator waitLoadWin(float waitTime) {
			// Spawning is blocked and plife raised by 100 before the two-second wait; afterwards
			// plife is reset to maxlife1, so during the wait the plife check in Update needs 100
			// more damage to fire.
			prefs.AllowZombiespawn = false;
			prefs.plife = prefs.plife + 100;
    	    yield return new WaitForSeconds(waitTime);
			prefs.agold = prefs.score /10;
			prefs.plife = prefs.maxlife1;
			OnSave();
			// Spawning, gothit and call are restored before the scene change, so the shared prefs
			// values start clear in the next scene.
			prefs.AllowZombiespawn = true;
			prefs.gothit = false;
			call = true;
	
			GameObject EventHand = GameObject.Find("EventHandler");
			Destroy(EventHand);
			Application.LoadLevel("winstory");
		}
		
	public IEnumerator autoSaveEnable() {
    // Loops while saving is true, calling OnSave ten times per second; the wait comes first, so no
    // save happens on the frame the loop starts.
    while (saving) {
        yield return new WaitForSeconds(.1f);
        OnSave();
    }
}
	
	
public void  OnSave (){
	// slvl and highscore only ever rise: each is raised to plvl or score when those are larger,
	// before anything is written.
	if(prefs.plvl > prefs.slvl) prefs.slvl = prefs.plvl;
	if(prefs.score >prefs.highscore) prefs.highscore = prefs.score;
	// Each key here must match the key OnLoad reads; plvl and slvl are stored under level and
	// slevel.
	PlayerPrefs.SetInt("highscore", prefs.highscore);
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
	PlayerPrefs.SetInt("kills", prefs.kills); 
	PlayerPrefs.SetInt("killsachieve", prefs.killsachieve); 
	PlayerPrefs.SetInt("bosskills", prefs.bosskills); 
	PlayerPrefs.SetInt("bosskillsachieve", prefs.bosskillsachieve); 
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


public void  OnLoad (){
	// Keys never saved read back as PlayerPrefs' default of 0, or 0.0 for the spawn floats, so a
	// fresh install starts every counter at zero; firsttime is read here, but OnSave never writes
	// it.
	prefs.firsttime= PlayerPrefs.GetInt ("firsttime");  
	prefs.highscore= PlayerPrefs.GetInt ("highscore");  
	prefs.plvl= PlayerPrefs.GetInt ("level");  
	prefs.slvl= PlayerPrefs.GetInt ("slevel"); 
	prefs.gold= PlayerPrefs.GetInt ("gold");  
	prefs.timep= PlayerPrefs.GetInt ("timep"); 
	prefs.healup= PlayerPrefs.GetInt ("healup"); 
	prefs.numhealup= PlayerPrefs.GetInt ("numhealup"); 
	prefs.bombtimer= PlayerPrefs.GetInt ("bombtimer"); 
	prefs.numbombtimer= PlayerPrefs.GetInt ("numbombtimer");
	prefs.mgmoreammo= PlayerPrefs.GetInt ("mgmoreammo"); 
	prefs.nummgmoreammo= PlayerPrefs.GetInt ("nummgmoreammo"); 
	prefs.maxlife1= PlayerPrefs.GetInt ("maxlife1"); 
	prefs.nummaxlife1= PlayerPrefs.GetInt ("nummaxlife1"); 
	prefs.helper1= PlayerPrefs.GetInt ("helper1");
	prefs.helper1spawn= PlayerPrefs.GetFloat ("helper1spawn");
	prefs.helper1ups= PlayerPrefs.GetInt ("helper1ups"); 
	prefs.helper2= PlayerPrefs.GetInt ("helper2");
	prefs.helper2spawn= PlayerPrefs.GetFloat ("helper2spawn");
	prefs.helper2ups= PlayerPrefs.GetInt ("helper2ups");
	prefs.helper3= PlayerPrefs.GetInt ("helper3");
	prefs.helper3spawn= PlayerPrefs.GetFloat ("helper3spawn");
	prefs.helper3ups= PlayerPrefs.GetInt ("helper3ups");
	prefs.helper4= PlayerPrefs.GetInt ("helper4");
	prefs.helper4spawn= PlayerPrefs.GetFloat ("helper4spawn");
	prefs.helper4ups= PlayerPrefs.GetInt ("helper4ups"); 
	prefs.kills= PlayerPrefs.GetInt ("kills"); 
	prefs.killsachieve= PlayerPrefs.GetInt ("killsachieve"); 
	prefs.bosskills= PlayerPrefs.GetInt ("bosskills"); 
	prefs.bosskillsachieve= PlayerPrefs.GetInt ("bosskillsachieve"); 
	prefs.crawlerkills= PlayerPrefs.GetInt ("crawlerkills"); 
	prefs.crawlerkillsachieve= PlayerPrefs.GetInt ("crawlerkillsachieve"); 
	prefs.explodingkills= PlayerPrefs.GetInt ("explodingkills"); 
	prefs.explodingkillsachieve= PlayerPrefs.GetInt ("explodingkillsachieve"); 
	prefs.fatkills= PlayerPrefs.GetInt ("fatkills"); 
	prefs.fatkillsachieve= PlayerPrefs.GetInt ("fatkillsachieve"); 
	prefs.femalekills= PlayerPrefs.GetInt ("femalekills"); 
	prefs.femalekillsachieve= PlayerPrefs.GetInt ("femalekillsachieve"); 
	prefs.musclekills= PlayerPrefs.GetInt ("musclekills"); 
	prefs.musclekillsachieve= PlayerPrefs.GetInt ("musclekillsachieve"); 
	prefs.normalkills= PlayerPrefs.GetInt ("normalkills"); 
	prefs.normalkillsachieve= PlayerPrefs.GetInt ("normalkillsachieve"); 
	prefs.turret1= PlayerPrefs.GetInt ("turret1"); 
	prefs.turret1ups= PlayerPrefs.GetInt ("turret1ups"); 
	prefs.turret2= PlayerPrefs.GetInt ("turret2");
	prefs.turret2ups= PlayerPrefs.GetInt ("turret2ups");
	prefs.turret3= PlayerPrefs.GetInt ("turret3");
	prefs.turret3ups= PlayerPrefs.GetInt ("turret3ups");
	prefs.turret4= PlayerPrefs.GetInt ("turret4");
	prefs.turret4ups= PlayerPrefs.GetInt ("turret4ups");
	prefs.turret5= PlayerPrefs.GetInt ("turret5");
	prefs.turret5ups= PlayerPrefs.GetInt ("turret5ups");
	prefs.turret6= PlayerPrefs.GetInt ("turret6");
	prefs.turret6ups= PlayerPrefs.GetInt ("turret6ups");
	prefs.freeturret= PlayerPrefs.GetInt ("freeturret");
	prefs.freeturretups= PlayerPrefs.GetInt ("freeturretups");
	prefs.goldearnedups= PlayerPrefs.GetInt ("goldearnedups");
	
}
	
	public void OnTriggerEnter ( Collider other  ){
		
		
			
		// Touching a zombie saves and loads gameover at once; agold uses the same score/10 as the
		// other end paths.
		if(other.gameObject.tag == ("Zombie"))
		{
			
			prefs.agold = prefs.score /10;
			OnSave();
			Application.LoadLevel("gameover");
			
		}
		
		if(other.gameObject.tag == ("obstacle"))
		{
			
			// A rock hit: gothit and hitrock become true, hitbody false, and every weapon, turn
			// and idle flag is cleared; waithit later resets only gothit.
			prefs.gothit = true;
			prefs.hitbody = false;
			prefs.hitrock = true;
			prefs.weapon1 = false ;
			prefs.weapon1stop = false ;
			prefs.left = false ;
			prefs.right= false;
			prefs.leftstop = false ;
			prefs.rightstop  = false;
			
			prefs.weapon2 = false ;
			prefs.weapon2stop = false ;
			prefs.left2 = false ;
			prefs.right2= false;
			prefs.leftstop2 = false ;
			prefs.rightstop2  = false;
			
			prefs.weapon3 = false ;
			prefs.weapon3stop = false ;
			prefs.left3 = false ;
			prefs.right3= false;
			prefs.leftstop3 = false ;
			prefs.rightstop3  = false;
			prefs.idle = false ;
		}
		
// This branch sets gothit and hitbody and clears every action flag.
if(other.gameObject.tag == ("obstacle2"))
		{
			
			// obstacle2 differs from obstacle only in which of hitbody and hitrock ends up true.
			prefs.gothit = true;
			prefs.hitbody = true;
			prefs.hitrock = false;
			prefs.weapon1 = false ;
			prefs.weapon1stop = false ;
			prefs.left = false ;
			prefs.right= false;
			prefs.leftstop = false ;
			prefs.rightstop  = false;
			
			prefs.weapon2 = false ;
			prefs.weapon2stop = false ;
			prefs.left2 = false ;
			prefs.right2= false;
			prefs.leftstop2 = false ;
			prefs.rightstop2  = false;
			
			prefs.weapon3 = false ;
			prefs.weapon3stop = false ;
			prefs.left3 = false ;
			prefs.right3= false;
			prefs.leftstop3 = false ;
			prefs.rightstop3  = false;
			
			prefs.hitbody = true;
			prefs.hitrock = false;
			prefs.idle = false ;
		}
		
	}	
}
