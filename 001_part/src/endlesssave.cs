/*
 * Persists the run's progress through the static prefs fields and PlayerPrefs, makes this object
 * follow a tracked object's height, and handles collisions. Start first loads every saved value
 * into prefs, then launches a coroutine that writes the full set every 0.1 seconds for as long as
 * saving stays true. Update also writes a smaller stats subset each frame. When prefs.endline
 * turns true, Update starts a single delayed coroutine that saves, resets run state and loads the
 * selection scene. Touching a Zombie-tagged collider saves and loads the gameover scene instead,
 * while obstacle hits only set prefs flags.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class endlesssave : MonoBehaviour
{
    /// <summary>
    /// Keeps autoSaveEnable looping; setting it false ends that coroutine, though only after the
    /// save that follows its current wait.
    /// </summary>
    public bool saving=true;
    /// <summary>
    /// Guards against starting waitLoadWin more than once while prefs.endline stays true, since
    /// Update checks that flag every frame; it is cleared when the coroutine starts and set again
    /// when the coroutine finishes.
    /// </summary>
    public bool call=true;

    public virtual void Start()
    {
        // The coroutine yields before its first save, so OnLoad below has already filled prefs
        // before anything is written back.
        StartCoroutine(autoSaveEnable());
	    OnLoad();
	    call=true;
    }

    public virtual void Update()
    {
        // Runs every frame before the position update, writing the stats subset so the high score
        // and levels reach PlayerPrefs without waiting for the autosave tick.
        OnSaveStats();
	    // The object is looked up by name every frame; its y value drives this object's height
	    // below.
	    GameObject player = GameObject.Find("Playeryaxis"); 
    	// Only the y component changes; x and z keep their current values in both branches.
    	if(!prefs.disableroll)
    	{
	        float posy=player.transform.position.y;
            Vector3 pos=transform.position;
            pos.y=posy;
        	transform.position =pos;
    	}
    	else
    	{
            // With rolling disabled, the height is pinned at 100 instead of tracking the player.
            float posy2=100f;
            Vector3 pos2=transform.position;
            pos2.y=posy2;
            transform.position =pos2;
    	}
    	
	    // While the run-end flag is set, gold earned is recomputed every frame from the score by
	    // integer division, so a score of 257 gives 25.
	    if(prefs.endline)
    	{
        	prefs.agold=prefs.score/10;
            // Keeps slvl as the highest level reached, so it never stays below plvl.
            if(prefs.plvl>prefs.slvl)
	        	prefs.slvl=prefs.plvl;	
        	if(call)
        	{
        		call=false;
        		StartCoroutine(waitLoadWin(2));	
        	}
    	}
    }
    /// <summary>
    /// Ends a run after waitTime seconds. Zombie spawning stops at once. After the wait, gold is
    /// recalculated, everything is saved, life is reset to maxlife1, spawning and the hit flag are
    /// restored and the guard is re-armed. Finally the EventHandler object is destroyed and the
    /// selection scene is loaded.
    /// </summary>
    public virtual IEnumerator waitLoadWin(float waitTime) 
    {
        prefs.AllowZombiespawn = false;
    	yield return new WaitForSeconds(waitTime);
        // Recomputed after the wait so that score changes made during the delay are counted.
        prefs.agold=prefs.score/10;
    	OnSave();	
        prefs.plife=prefs.maxlife1;
        prefs.AllowZombiespawn = true;
        prefs.gothit = false;
        call=true;
        GameObject EventHand = GameObject.Find("EventHandler");
        Destroy(EventHand);
        Application.LoadLevel ("selection");
        
    }
    /// <summary>
    /// Saves the full set ten times a second until saving is set false; the flag is checked only
    /// after each save.
    /// </summary>
    public virtual IEnumerator autoSaveEnable()
    {
        while (saving)
        {
            yield return new WaitForSeconds(0.1f);
            OnSave();
        }
    }
    /// <summary>
    /// Writes the same keys as OnSave except the helper, turret and free-turret entries. It first
    /// raises slvl and highscore so the stored bests never fall below the current values; for
    /// example, a score of 300 against a highscore of 250 stores 300.
    /// </summary>
    public virtual void OnSaveStats()
    {
        if(prefs.plvl>prefs.slvl)
            prefs.slvl=prefs.plvl;
        if(prefs.score>prefs.highscore)
        {
            prefs.highscore=prefs.score;
        }
    	PlayerPrefs.SetInt("highscore",prefs.highscore);	

    	PlayerPrefs.SetInt("level",prefs.plvl);
    	PlayerPrefs.SetInt("slevel",prefs.slvl);	
    	PlayerPrefs.SetInt("gold",prefs.gold);
    	PlayerPrefs.SetInt("timep",prefs.timep);
    	PlayerPrefs.SetInt("healup",prefs.healup);
    	PlayerPrefs.SetInt("numhealup",prefs.numhealup);
    	PlayerPrefs.SetInt("bombtimer",prefs.bombtimer);
    	PlayerPrefs.SetInt("numbombtimer",prefs.numbombtimer);
    	PlayerPrefs.SetInt("mgmoreammo",prefs.mgmoreammo);
    	PlayerPrefs.SetInt("nummgmoreammo",prefs.nummgmoreammo);
    	PlayerPrefs.SetInt("maxlife1",prefs.maxlife1);
    	PlayerPrefs.SetInt("nummaxlife1",prefs.nummaxlife1);
    	
    	PlayerPrefs.SetInt("kills",prefs.kills);
    	PlayerPrefs.SetInt("killsachieve",prefs.killsachieve);
    	PlayerPrefs.SetInt("bosskills",prefs.bosskills);
    	PlayerPrefs.SetInt("bosskillsachieve",prefs.bosskillsachieve);
    	PlayerPrefs.SetInt("crawlerkills",prefs.crawlerkills);
    	PlayerPrefs.SetInt("crawlerkillsachieve",prefs.crawlerkillsachieve);
    	PlayerPrefs.SetInt("explodingkills",prefs.explodingkills);
    	PlayerPrefs.SetInt("explodingkillsachieve",prefs.explodingkillsachieve);
    	PlayerPrefs.SetInt("fatkills",prefs.fatkills);
    	PlayerPrefs.SetInt("fatkillsachieve",prefs.fatkillsachieve);
    	PlayerPrefs.SetInt("femalekills",prefs.femalekills);
    	PlayerPrefs.SetInt("femalekillsachieve",prefs.femalekillsachieve);
    	PlayerPrefs.SetInt("musclekills",prefs.musclekills);
    	PlayerPrefs.SetInt("musclekillsachieve",prefs.musclekillsachieve);
    	PlayerPrefs.SetInt("normalkills",prefs.normalkills);
    	PlayerPrefs.SetInt("normalkillsachieve",prefs.normalkillsachieve);
	    PlayerPrefs.SetInt("goldearnedups",prefs.goldearnedups);
    }
    /// <summary>
    /// Writes the whole persistent set, including helper, turret and free-turret entries, after the
    /// same best-value updates as OnSaveStats. This method does not call PlayerPrefs.Save itself.
    /// </summary>
    public virtual void OnSave()
    {
        if(prefs.plvl>prefs.slvl)
            prefs.slvl=prefs.plvl;
        if(prefs.score>prefs.highscore)
        {
            prefs.highscore=prefs.score;
        }
    	PlayerPrefs.SetInt("highscore",prefs.highscore);	
    	PlayerPrefs.SetInt("level",prefs.plvl);
    	PlayerPrefs.SetInt("slevel",prefs.slvl);	
    	PlayerPrefs.SetInt("gold",prefs.gold);
    	PlayerPrefs.SetInt("timep",prefs.timep);
    	PlayerPrefs.SetInt("healup",prefs.healup);
    	PlayerPrefs.SetInt("numhealup",prefs.numhealup);
    	PlayerPrefs.SetInt("bombtimer",prefs.bombtimer);
    	PlayerPrefs.SetInt("numbombtimer",prefs.numbombtimer);
    	PlayerPrefs.SetInt("mgmoreammo",prefs.mgmoreammo);
    	PlayerPrefs.SetInt("nummgmoreammo",prefs.nummgmoreammo);
    	PlayerPrefs.SetInt("maxlife1",prefs.maxlife1);
    	PlayerPrefs.SetInt("nummaxlife1",prefs.nummaxlife1);

        // The spawn values are stored as floats and read back with GetFloat in OnLoad, so the key
        // types on both sides must match.
        PlayerPrefs.SetInt("helper1",prefs.helper1);
        PlayerPrefs.SetFloat("helper1spawn",prefs.helper1spawn);
        PlayerPrefs.SetInt("helper1ups",prefs.helper1ups);
        PlayerPrefs.SetInt("helper2",prefs.helper2);
        PlayerPrefs.SetFloat("helper2spawn",prefs.helper2spawn);
        PlayerPrefs.SetInt("helper2ups",prefs.helper2ups);
        PlayerPrefs.SetInt("helper3",prefs.helper3);
        PlayerPrefs.SetFloat("helper3spawn",prefs.helper3spawn);
        PlayerPrefs.SetInt("helper3ups",prefs.helper3ups);

    	PlayerPrefs.SetInt("kills",prefs.kills);
    	PlayerPrefs.SetInt("killsachieve",prefs.killsachieve);
    	PlayerPrefs.SetInt("bosskills",prefs.bosskills);
    	PlayerPrefs.SetInt("bosskillsachieve",prefs.bosskillsachieve);
    	PlayerPrefs.SetInt("crawlerkills",prefs.crawlerkills);
    	PlayerPrefs.SetInt("crawlerkillsachieve",prefs.crawlerkillsachieve);
    	PlayerPrefs.SetInt("explodingkills",prefs.explodingkills);
    	PlayerPrefs.SetInt("explodingkillsachieve",prefs.explodingkillsachieve);
    	PlayerPrefs.SetInt("fatkills",prefs.fatkills);
    	PlayerPrefs.SetInt("fatkillsachieve",prefs.fatkillsachieve);
    	PlayerPrefs.SetInt("femalekills",prefs.femalekills);
    	PlayerPrefs.SetInt("femalekillsachieve",prefs.femalekillsachieve);
    	PlayerPrefs.SetInt("musclekills",prefs.musclekills);
    	PlayerPrefs.SetInt("musclekillsachieve",prefs.musclekillsachieve);
    	PlayerPrefs.SetInt("normalkills",prefs.normalkills);
    	PlayerPrefs.SetInt("normalkillsachieve",prefs.normalkillsachieve);

    	PlayerPrefs.SetInt("turret1",prefs.turret1);
        PlayerPrefs.SetInt("turret1ups",prefs.turret1ups);
    	PlayerPrefs.SetInt("turret2",prefs.turret2);
        PlayerPrefs.SetInt("turret2ups",prefs.turret2ups);
    	PlayerPrefs.SetInt("turret3",prefs.turret3);
        PlayerPrefs.SetInt("turret3ups",prefs.turret3ups);
    	PlayerPrefs.SetInt("turret4",prefs.turret4);
        PlayerPrefs.SetInt("turret4ups",prefs.turret4ups);
    	PlayerPrefs.SetInt("turret5",prefs.turret5);
        PlayerPrefs.SetInt("turret5ups",prefs.turret5ups);
    	PlayerPrefs.SetInt("turret6",prefs.turret6);
        PlayerPrefs.SetInt("turret6ups",prefs.turret6ups);
        PlayerPrefs.SetInt("freeturret",prefs.freeturret);
        PlayerPrefs.SetInt("freeturretups",prefs.freeturretups);
	    PlayerPrefs.SetInt("goldearnedups",prefs.goldearnedups);

    }
    /// <summary>
    /// Fills prefs from PlayerPrefs for every key OnSave writes. Missing keys read as 0, or 0f for
    /// the spawn intervals, so a fresh install starts all counts, upgrades and intervals at zero.
    /// </summary>
    public virtual void OnLoad()
    {
    	
    	prefs.highscore=PlayerPrefs.GetInt("highscore");

    	// plvl is restored from the key named level, and slvl from slevel.
    	prefs.plvl=PlayerPrefs.GetInt("level");	
    	prefs.slvl=PlayerPrefs.GetInt("slevel");	
    	prefs.gold=PlayerPrefs.GetInt("gold");	
    	prefs.timep=PlayerPrefs.GetInt("timep");	
    	prefs.healup=PlayerPrefs.GetInt("healup");	
    	prefs.numhealup=PlayerPrefs.GetInt("numhealup");
    	prefs.bombtimer=PlayerPrefs.GetInt("bombtimer");	
    	prefs.numbombtimer=PlayerPrefs.GetInt("numbombtimer");
    	prefs.mgmoreammo=PlayerPrefs.GetInt("mgmoreammo");	
    	prefs.nummgmoreammo=PlayerPrefs.GetInt("nummgmoreammo");	
    	prefs.maxlife1=PlayerPrefs.GetInt("maxlife1");	
    	prefs.nummaxlife1=PlayerPrefs.GetInt("nummaxlife1");	

        prefs.helper1=PlayerPrefs.GetInt("helper1");
        prefs.helper1spawn=PlayerPrefs.GetFloat("helper1spawn");
        prefs.helper1ups=PlayerPrefs.GetInt("helper1ups");
        prefs.helper2=PlayerPrefs.GetInt("helper2");
        prefs.helper2spawn=PlayerPrefs.GetFloat("helper2spawn");
        prefs.helper2ups=PlayerPrefs.GetInt("helper2ups");
        prefs.helper3=PlayerPrefs.GetInt("helper3");
        prefs.helper3spawn=PlayerPrefs.GetFloat("helper3spawn");
        prefs.helper3ups=PlayerPrefs.GetInt("helper3ups");

    	prefs.kills=PlayerPrefs.GetInt("kills");
    	prefs.killsachieve=PlayerPrefs.GetInt("killsachieve");
    	prefs.bosskills=PlayerPrefs.GetInt("bosskills");
    	prefs.bosskillsachieve=PlayerPrefs.GetInt("bosskillsachieve");
    	prefs.crawlerkills=PlayerPrefs.GetInt("crawlerkills");
    	prefs.crawlerkillsachieve=PlayerPrefs.GetInt("crawlerkillsachieve");
    	prefs.explodingkills=PlayerPrefs.GetInt("explodingkills");
    	prefs.explodingkillsachieve=PlayerPrefs.GetInt("explodingkillsachieve");
    	prefs.fatkills=PlayerPrefs.GetInt("fatkills");
    	prefs.fatkillsachieve=PlayerPrefs.GetInt("fatkillsachieve");
    	prefs.femalekills=PlayerPrefs.GetInt("femalekills");
    	prefs.femalekillsachieve=PlayerPrefs.GetInt("femalekillsachieve");
    	prefs.musclekills=PlayerPrefs.GetInt("musclekills");
    	prefs.musclekillsachieve=PlayerPrefs.GetInt("musclekillsachieve");
    	prefs.normalkills=PlayerPrefs.GetInt("normalkills");
    	prefs.normalkillsachieve=PlayerPrefs.GetInt("normalkillsachieve");

    	prefs.turret1=PlayerPrefs.GetInt("turret1");	
        prefs.turret1ups=PlayerPrefs.GetInt("turret1ups");
    	prefs.turret2=PlayerPrefs.GetInt("turret2");	
        prefs.turret2ups=PlayerPrefs.GetInt("turret2ups");
    	prefs.turret3=PlayerPrefs.GetInt("turret3");	
        prefs.turret3ups=PlayerPrefs.GetInt("turret3ups");
    	prefs.turret4=PlayerPrefs.GetInt("turret4");	
        prefs.turret4ups=PlayerPrefs.GetInt("turret4ups");
    	prefs.turret5=PlayerPrefs.GetInt("turret5");	
        prefs.turret5ups=PlayerPrefs.GetInt("turret5ups");
    	prefs.turret6=PlayerPrefs.GetInt("turret6");	
        prefs.turret6ups=PlayerPrefs.GetInt("turret6ups");
        prefs.freeturret=PlayerPrefs.GetInt("freeturret");   
        prefs.freeturretups=PlayerPrefs.GetInt("freeturretups");  
    	prefs.goldearnedups=PlayerPrefs.GetInt("goldearnedups");

    }
    /// <summary>
    /// Reacts to trigger contacts by tag. The checks are separate ifs, but a collider carries a
    /// single tag, so at most one branch runs.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        // Touching a zombie ends the run straight away with gold from score/10, a full save and
        // then the gameover scene, skipping the delay and state resets of waitLoadWin.
        if(other.gameObject.tag == "Zombie")
        {
		  
            prefs.agold=prefs.score/10;
            OnSave();
            Application.LoadLevel ("gameover");
        }   
        // A rock obstacle sets gothit with hitrock. It also clears every weapon, direction, stop
        // and idle flag for all three weapon sets.
        if(other.gameObject.tag == "obstacle")
        {
            prefs.gothit = true;
            prefs.hitbody = false;
            prefs.hitrock = true;
            prefs.weapon1=false;                  
            prefs.weapon1stop=false;
            prefs.left=false;
            prefs.right=false;
            prefs.leftstop=false;
            prefs.rightstop=false;
            prefs.weapon2=false;                  
            prefs.weapon2stop=false;
            prefs.left2=false;
            prefs.right2=false;
            prefs.leftstop2=false;
            prefs.rightstop2=false;    
            prefs.weapon3=false;                  
            prefs.weapon3stop=false;
            prefs.left3=false;
            prefs.right3=false;
            prefs.leftstop3=false;
            prefs.rightstop3=false;    
            prefs.idle=false;
        }  
        // Same reset as the obstacle branch, but it records a body hit: hitbody is true and
        // hitrock is false.
        if(other.gameObject.tag == "obstacle2")
        {
            prefs.gothit = true;
            prefs.hitbody = true;
            prefs.hitrock = false;     
            prefs.weapon1=false;                  
            prefs.weapon1stop=false;
            prefs.left=false;
            prefs.right=false;
            prefs.leftstop=false;
            prefs.rightstop=false;
            prefs.weapon2=false;                  
            prefs.weapon2stop=false;
            prefs.left2=false;
            prefs.right2=false;
            prefs.leftstop2=false;
            prefs.rightstop2=false;    
            prefs.weapon3=false;                  
            prefs.weapon3stop=false;
            prefs.left3=false;
            prefs.right3=false;
            prefs.leftstop3=false;
            prefs.rightstop3=false;            
            prefs.hitbody = true;
            prefs.hitrock = false; 
            prefs.idle=false;
        }                                       
    }

}
