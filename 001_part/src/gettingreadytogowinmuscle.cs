/*
 * Runs a kill-count level with a target of 20 smusclekills. It loads saved data, shows the
 * remaining count and keeps this object at the player's height, while Update watches shared prefs
 * flags each frame. Zero kills starts the win sequence, zero plife or endline starts game over,
 * and an obstacle hit sets gothit, which a short coroutine clears. The call flag gates the win and
 * hit coroutines, callonce and prefs.dead each keep a banner to one instance, and a background
 * loop saves every 0.1 seconds.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class gettingreadytogowinmuscle : MonoBehaviour
{

    public bool saving = true; //used by the savestate to save the game data.
    public bool call = true;

    // UI Elements
    public GameObject reqtext;

    public bool call2 = true;
	public bool dead = true;
    public Transform janadead;
    public Transform janatele;
    public Transform darkeneverything;
    public Transform winbanner;
	public Transform losebanner;
	/// <summary>
	/// Reset in Start; lets waitLoadWin instantiate the win banner only once per level.
	/// </summary>
	public bool callonce = true;

    void Start()
    {
        StartCoroutine(autoSaveEnable());
        // Loading runs before the target is set, so the 20 below replaces any loaded smusclekills
        // value.
        OnLoad();
        prefs.smusclekills = 20;
        call = true;
        prefs.disableroll = false;
        call2 = true;
        prefs.dead = true;
        callonce = true;
    }

    void Update()
    {
        //Little tell us the correct number thingy on the screen of reqtext.
        reqtext.GetComponent<TextMesh>().text = string.Empty + prefs.smusclekills;

        //Makes sure that the reqtext number thingy doesn't go below 0 anyhow.
        if (prefs.smusclekills <= 0)
        {
            // The text is written before this clamp, so a negative count can show for one frame.
            prefs.smusclekills = 0;
        }



        GameObject y1 = GameObject.Find("Playeryaxis");

        // Follows the y of the Playeryaxis object until roll is disabled by a win or loss, then
        // parks this object at y 100.
        if (prefs.disableroll == false)
        {
            var playeryaxis = y1.transform.position.y;
            transform.position = transform.position = new Vector3(transform.position.x, playeryaxis, transform.position.z);
        }
        else
        {
            var y = 100;
            transform.position = transform.position = new Vector3(transform.position.x, y, transform.position.z);
        }

        //Game Over - Left you at zero plife.
        if (prefs.plife <= 0)
        {
            // This branch repeats every frame while plife stays at or below zero, starting a new
            // waitgameover each time.
            prefs.agold = prefs.score / 10;
            GameObject EventHand = GameObject.Find("EventHandler");
            StartCoroutine(waitgameover(3f));
         }
        // call is cleared first so the win coroutine starts only once. waithit sets it back, and
        // the end of waitLoadWin does so only while kills remain.
        if (prefs.smusclekills <= 0 && call == true)
        {
            call = false;
            StartCoroutine(waitLoadWin(2));
        }
        if (prefs.endline == true)
        {
            prefs.agold = prefs.score / 10;
            StartCoroutine(waitgameover(3f));
        }
        // A hit is only cleared while call is true, so it waits whenever the win sequence holds
        // call.
        if (call == true && prefs.gothit == true)
        {
            call = false;
            StartCoroutine(waithit(.1f));
        }
    }
    IEnumerator waitgameover(float waitTime)
	{
    GameObject Player = GameObject.Find("Player");
    // prefs.dead is set true in Start, so the lose banner, death prefab and overlay appear only on
    // the first game-over run; no win flag is checked here.
    if (prefs.dead){
			prefs.dead = false;
			Instantiate(losebanner, new Vector3(0,0,0), Quaternion.identity);
			prefs.disableroll = true;
			Instantiate(janadead, Player.transform.position, Quaternion.identity);
			var x = 100;
			transform.position = transform.position = new Vector3(x, transform.position.y, transform.position.z);
			Instantiate(darkeneverything, new Vector3(0,0,0), Quaternion.identity);
	}

        yield return new WaitForSeconds(waitTime);
        // Runs after every waitgameover pause, whether or not the banner was shown.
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
            if (callonce){
				callonce = false;
					Instantiate(winbanner, new Vector3(0,0,0), Quaternion.identity);
            }
            prefs.AllowZombiespawn = false;
            // Raising plife by 100, e.g. 20 to 120, keeps the plife check in Update false during
            // the pause; afterwards plife is set to maxlife1.
            prefs.plife = prefs.plife + 100;
            GameObject Player = GameObject.Find("Player");
            prefs.disableroll = true;
            Instantiate(janatele, Player.transform.position, Quaternion.identity);
			Instantiate(darkeneverything, new Vector3(0,0,0), Quaternion.identity);
            var x = 100;
			transform.position = transform.position = new Vector3(x, transform.position.y, transform.position.z);
            yield return new WaitForSeconds(waitTime);
            // Once the pause ends, the gold award, the reset to full plife and the save all happen
            // before zombie spawning is allowed again.
            prefs.agold = prefs.score / 10;
            prefs.plife = prefs.maxlife1;
            OnSave();
            prefs.AllowZombiespawn = true;
            prefs.gothit = false;
            call = prefs.smusclekills > 0;
            GameObject EventHand = GameObject.Find("EventHandler");
    
    }

    IEnumerator autoSaveEnable()
    {
        // Checked once per pass, so setting saving false stops the loop after at most one more
        // save.
        while (saving) //While savestate is allowed to save, run this loop.
        {
            yield return new WaitForSeconds(0.1f); //Save every 0.1 second.
            OnSave();
        }
    }

    void OnSave()
    {
		// The stored level and high score only ever rise: for example, plvl 4 with slvl 3 sets
		// slvl to 4, while plvl 2 leaves it at 3.
		if (prefs.plvl > prefs.slvl) {
			prefs.slvl = prefs.plvl;
		}

        if (prefs.score > prefs.highscore) {
            prefs.highscore = prefs.score;
        }

        heromove.saver();
    }

    void OnLoad()
    {
        heromove.loader();
    }

    void OnTriggerEnter(Collider other)
    {

		// A rock hit sets hitrock, clears hitbody and resets every weapon, direction and idle
		// flag.
		if(other.gameObject.tag == "obstacle")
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
		// A body hit clears the same flags as a rock hit but sets hitbody instead of hitrock.
		if(other.gameObject.tag == "obstacle2")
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
