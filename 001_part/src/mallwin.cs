/*
 * Runs a level's win and lose flow through static state on prefs, and watches prefs.Zombiespawn,
 * which is set to 20 at start. Each frame, Update keeps the object at the player's height. It
 * starts waitgameover when life runs out or the end line is reached, waitLoadWin when the count
 * reaches zero, and waithit when OnTriggerEnter has flagged a hit. The call field gates the win
 * and hit checks. callonce is shared by both outcomes, so whichever of the win or lose path runs
 * first is the only one to spawn banners and effects.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public	class mallwin : MonoBehaviour
{
	public bool saving;
	public bool call;
	public bool call2;
	public bool dead;
	public Transform janadead;
	public Transform janatele;
	public Transform darkeneverything;
	public Transform winbanner;
	public Transform losebanner;
	/// <summary>
	/// This one-shot flag is shared by waitgameover and waitLoadWin: the first to run clears it, so
	/// the other spawns nothing.
	/// </summary>
	public bool callonce;
	public mallwin()
	{
		saving = true;
		call = true;
		call2 = true;
		dead = true;
		callonce = true;
	}
	public virtual void Start()
	{
		// The first autosave comes only after a 0.1 second wait, so OnLoad runs first.
		StartCoroutine_Auto(autoSaveEnable());
		OnLoad();
		// Assigned after OnLoad, so each start begins at 20. Update clamps the count at 0; for
		// example, -2 becomes 0 and still triggers the win.
		prefs.Zombiespawn = 20;
		call = true;
		prefs.disableroll = false;
		call2 = true;
		prefs.dead = true;
		callonce = true;
	}
	
	public virtual void Update()
	{
		if (prefs.Zombiespawn <= 0)
		{
			prefs.Zombiespawn = 0;
		}
		GameObject yAxis = GameObject.Find("Playeryaxis");
		float height;
		Vector3 pos;
		int hiddenHeight;
		Vector3 hiddenPos;
		// Follows Playeryaxis's height while roll is enabled; after the win or lose path disables
		// roll, y is pinned at 100.
		if (!prefs.disableroll)
		{
			height = yAxis.transform.position.y;
			pos = transform.position;
			pos.y = height;
			transform.position = pos;
		}
		else
		{
			hiddenHeight = 100;
			hiddenPos = transform.position;
			hiddenPos.y = hiddenHeight;
			transform.position = hiddenPos;
		}
		// This runs on every frame while life is at or below zero, and prefs.dead and callonce in
		// waitgameover limit its effects. agold is a tenth of score, so 400 gives 40.
		if (prefs.plife <= 0)
		{
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
		// call is cleared first so the next frame cannot start a second win coroutine.
		if (prefs.Zombiespawn <= 0 && call)
		{
			call = false;
			StartCoroutine(waitLoadWin(2f));
		}
		if (prefs.endline)
		{
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
		// This shares the call gate with the win check, so a win cannot start while waithit is
		// pending.
		if (call && prefs.gothit)
		{
			call = false;
			StartCoroutine(waithit(0.1f));
		}
	}
	
	/// <summary>
	/// Marks the loss first, which blocks the win branch in waitLoadWin. The branch runs only while
	/// dead is set and no win is recorded, and clearing dead at its end makes later calls skip it.
	/// </summary>
	public virtual IEnumerator waitgameover(float waitTime)
	{
		GameObject Player = GameObject.Find("Player");
		prefs.lose = true;
		if (prefs.dead && !prefs.win)
		{
			prefs.disableroll = true;
			if (callonce)
			{
				callonce = false;
				Instantiate(losebanner, new Vector3(0, 0, 0), Quaternion.identity);
				Instantiate(janadead, Player.transform.position, Quaternion.identity);
				Instantiate(darkeneverything, new Vector3(0, 0, 0), Quaternion.identity);
			}
			int hiddenX = 100;
			Vector3 pos = transform.position;
			pos.x = hiddenX;
			transform.position = pos;
			prefs.dead = false;
		}
		yield return new WaitForSeconds(waitTime);
		call2 = true;
	}
	
	/// <summary>
	/// Clears gothit so Update does not restart this, then reopens the hit and win checks.
	/// </summary>
	public virtual IEnumerator waithit(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		prefs.gothit = false;
		call = true;
	}
	
	/// <summary>
	/// The win effects spawn only if callonce is still set and no loss is recorded. Adding 1000
	/// life keeps Update's lose check quiet during the wait, and afterwards life is reset to
	/// maxlife1.
	/// </summary>
	public virtual IEnumerator waitLoadWin(float waitTime)
	{
		if (callonce && !prefs.lose)
		{
			GameObject Player = GameObject.Find("Player");
			callonce = false;
			Instantiate(winbanner, new Vector3(0, 0, 0), Quaternion.identity);
			Instantiate(janatele, Player.transform.position, Quaternion.identity);
			Instantiate(darkeneverything, new Vector3(0, 0, 0), Quaternion.identity);
		}
		prefs.AllowZombiespawn = false;
		prefs.plife += 1000;
		prefs.disableroll = true;
		int hiddenX = 100;
		Vector3 pos = transform.position;
		pos.x = hiddenX;
		transform.position = pos;
		yield return new WaitForSeconds(waitTime);
		prefs.agold = prefs.score / 10;
		prefs.plife = prefs.maxlife1;
		// Stores 1 under firsttime and reads it back, so prefs.firsttime matches what PlayerPrefs
		// holds.
		PlayerPrefs.SetInt("firsttime", 1);
		prefs.firsttime = PlayerPrefs.GetInt("firsttime");
		OnSave();
		prefs.AllowZombiespawn = true;
		prefs.gothit = false;
		// While the count is still 0, call stays false and the win is not started again.
		call = prefs.Zombiespawn > 0;
		GameObject EventHand = GameObject.Find("EventHandler");
	}
	
	public virtual IEnumerator autoSaveEnable()
	{
		// Saves every 0.1 seconds for as long as saving stays true.
		while (saving)
		{
			yield return new WaitForSeconds(0.1f);
			OnSave();
		}
	}
	
	/// <summary>
	/// slvl and highscore keep their running maximums, and heromove.saver is then called.
	/// </summary>
	public virtual void OnSave()
	{
		if (prefs.plvl > prefs.slvl)
		{
			prefs.slvl = prefs.plvl;
		}
		if (prefs.score > prefs.highscore)
		{
			prefs.highscore = prefs.score;
		}
		heromove.saver();
	}
	
	public virtual void OnLoad()
	{
		heromove.loader();
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		// A rock hit flags gothit and clears every weapon, direction and idle flag, so any action
		// in progress stops.
		if (other.gameObject.tag == "obstacle")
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
		// Clears the same flags as a rock hit, but sets hitbody and leaves hitrock false.
		if (other.gameObject.tag == "obstacle2")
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
