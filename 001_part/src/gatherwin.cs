/*
 * Runs a food-collection level with a target of 30 foods. It loads saved data, drops a food prefab
 * every three seconds, shows the remaining count and keeps this object at the player's height.
 * Update polls shared prefs flags each frame and hands outcomes to coroutines: zero foods starts
 * the win sequence, zero plife or endline starts game over, and an obstacle hit is cleared after a
 * short delay. The call flag gates both the win and hit paths, and a background loop saves through
 * heromove every 0.1 seconds.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class gatherwin : MonoBehaviour
{

    public bool saving = true; //used by the savestate to save the game data.
    /// <summary>
    /// Shared gate for the win and hit coroutines; while either one holds it false, the other check
    /// in Update cannot start.
    /// </summary>
    public bool call = true;

    // UI Elements
    public GameObject reqtext;

    public Transform foodrs;

    //Time intervals for spawning.
    private float foodInterval = 3; //This is how long it takes till the next spawn.

    /// <summary>
    /// Starts at 0, so the first food spawns as soon as Time.time passes zero.
    /// </summary>
    private float foodspawn;     //When the next spawn is activated.
    public bool call2 = true;
	/// <summary>
	/// Keeps waitLoadWin from instantiating the win banner more than once.
	/// </summary>
	public bool dead = true;
    public Transform janadead;
    public Transform janatele;
    public Transform darkeneverything;
    public Transform winbanner;
	public Transform losebanner;

    void Start()
    {
        StartCoroutine(autoSaveEnable());
        // Loading runs before the target is set, so the 30 below replaces any loaded foods value.
        OnLoad();
        prefs.foods = 30;
        call = true;
        prefs.disableroll = false;
        call2 = true;
        prefs.dead = true;
    }

    void Update()
    {
        //Random spawn spot for foodrs.
        if (Time.time > foodspawn)
        {
            // The integer Range overload excludes its maximum, so x is one of -2, -1, 0 or 1.
            var x = UnityEngine.Random.Range(-2, 2);
            // Every value from -0.1 to 0.5 truncates to 0 when cast to int, so y is always 0; for
            // example, -0.07 and 0.42 both give 0.
            var y = (int)UnityEngine.Random.Range(-0.1f, 0.5f);
            var scorePosition = new Vector3(x, y, 0.1f);
            Instantiate(foodrs, scorePosition, Quaternion.identity);
            // Each spawn schedules the next one foodInterval later; a spawn at 10.2 s sets the
            // next for 13.2 s.
            foodspawn = Time.time + foodInterval;
        }


        //Little tell us the correct number thingy on the screen of reqtext.
        reqtext.GetComponent<TextMesh>().text = string.Empty + prefs.foods;

        //Makes sure that the reqtext number thingy doesn't go below 0 anyhow.
        if (prefs.foods <= 0)
        {
            // The text is written before this clamp, so a negative count can show for one frame.
            prefs.foods = 0;
        }



        GameObject y1 = GameObject.Find("Playeryaxis");

        // Copies the y of the Playeryaxis object so this trigger collider tracks the player's
        // height; once roll is disabled, it is parked at y 100 instead.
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
            // This branch repeats every frame while plife stays at or below zero and starts a new
            // waitgameover each time; prefs.dead limits its visible effects to the first run.
            prefs.agold = prefs.score / 10;
            StartCoroutine(waitgameover(3f));
         }
        if (prefs.foods <= 0 && call == true)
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
    // Setting lose before the banner check stops a later waitLoadWin from showing the win banner.
    prefs.lose = true;
    // prefs.dead is set true in Start, so the lose banner, death prefab and darkening overlay
    // appear once per level, and only if prefs.win is false.
    if (prefs.dead && prefs.win == false){
			prefs.dead = false;
			Instantiate(losebanner, new Vector3(0,0,0), Quaternion.identity);
			prefs.disableroll = true;
			Instantiate(janadead, Player.transform.position, Quaternion.identity);
			var x = 100;
			transform.position = new Vector3(x, transform.position.y, transform.position.z);
			Instantiate(darkeneverything, new Vector3(0,0,0), Quaternion.identity);
	}

        yield return new WaitForSeconds(waitTime);
    }

    IEnumerator waithit(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        prefs.gothit = false;
        // Re-arms call so the next win or hit check can run.
        call = true;
    }

    IEnumerator waitLoadWin(float waitTime)
    {
            if (dead && prefs.lose == false){
					Instantiate(winbanner, new Vector3(0,0,0), Quaternion.identity);
                    dead = false;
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
            transform.position = new Vector3(x, transform.position.y, transform.position.z);
            yield return new WaitForSeconds(waitTime);

            prefs.agold = prefs.score / 10;
            prefs.plife = prefs.maxlife1;
            OnSave();
            prefs.AllowZombiespawn = true;
            prefs.gothit = false;
            // call is re-armed only if foods is still positive; with foods at 0 it stays false, so
            // neither the win nor the hit check starts again.
            call = prefs.foods > 0;
            GameObject EventHand = GameObject.Find("EventHandler");
    }

    IEnumerator autoSaveEnable()
    {
        while (saving) //While savestate is allowed to save, run this loop.
        {
            yield return new WaitForSeconds(0.1f); //Save every 0.1 second.
            OnSave();
        }
    }

    void OnSave()
    {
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
