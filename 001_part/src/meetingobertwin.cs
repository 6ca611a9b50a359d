/*
 * Drives a stage that is won once prefs.scrawlerkills, set to 30 at start, falls to zero, sharing
 * all game state through prefs fields. Each frame Update writes the remaining count to reqtext and
 * chooses between the win coroutine, the lose coroutine and hit handling. waitLoadWin pauses
 * spawning, saves and refills life, while waitgameover shows the lose scene once. OnSave runs
 * every 0.1 seconds from autoSaveEnable and again at the end of a win.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class meetingobertwin : MonoBehaviour
{
	public bool saving;

	/// <summary>
	/// Shared gate for Update's win and hit branches; while it is false neither starts a new
	/// coroutine, so a hit being handled delays the win check.
	/// </summary>
	public bool call;

	public GameObject reqtext;

	/// <summary>
	/// Limits the win banner to one per arming; waitLoadWin clears it and waitgameover sets it
	/// again after its wait.
	/// </summary>
	public bool call2;

	public bool dead;

	public Transform janadead;

	public Transform janatele;

	public Transform darkeneverything;

	public Transform winbanner;

	public Transform losebanner;

	public meetingobertwin()
	{
		saving = true;
		call = true;
		call2 = true;
		dead = true;
	}

	public virtual void Start()
	{
		StartCoroutine_Auto(autoSaveEnable());
		OnLoad();
		prefs.scrawlerkills = 30;
		call = true;
		prefs.disableroll = false;
		call2 = true;
		prefs.dead = true;
	}

	public virtual void Update()
	{
		reqtext.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(string.Empty, prefs.scrawlerkills);
		// The text was written before this clamp, so a negative count can show for one frame
		// before it reads 0.
		if (prefs.scrawlerkills <= 0)
		{
			prefs.scrawlerkills = 0;
		}
		GameObject gameObject = GameObject.Find("Playeryaxis");
		// Follows the Playeryaxis height during play; after a win or loss sets disableroll, the
		// object is held at y = 100.
		if (!prefs.disableroll)
		{
			float y = gameObject.transform.position.y;
			Vector3 position = transform.position;
			position.y = y;
			transform.position = position;
		}
		else
		{
			int offscreenY = 100;
			Vector3 position2 = transform.position;
			position2.y = offscreenY;
			transform.position = position2;
		}
		if (prefs.plife <= 0)
		{
			// For example, a score of 250 stores 25 as agold.
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
		if (prefs.scrawlerkills <= 0 && call)
		{
			call = false;
			StartCoroutine(waitLoadWin(2f));
		}
		if (prefs.endline)
		{
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
		// gothit, set by OnTriggerEnter, is cleared 0.1 seconds later by waithit, which also hands
		// call back to the win check.
		if (call && prefs.gothit)
		{
			call = false;
			StartCoroutine(waithit(0.1f));
		}
	}

	public virtual IEnumerator waitgameover(float waitTime)
	{
		GameObject Player = GameObject.Find("Player");
		prefs.lose = true;
		if (prefs.dead && !prefs.win)
		{
			prefs.dead = false;
			prefs.disableroll = true;
			Instantiate(losebanner, new Vector3(0f, 0f, 0f), Quaternion.identity);
			Instantiate(janadead, Player.transform.position, Quaternion.identity);
			int offscreenX = 100;
			Vector3 position = transform.position;
			position.x = offscreenX;
			transform.position = position;
			Instantiate(darkeneverything, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		yield return new WaitForSeconds(waitTime);
		call2 = true;
	}

	public virtual IEnumerator waithit(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		prefs.gothit = false;
		call = true;
	}

	public virtual IEnumerator waitLoadWin(float waitTime)
	{
		if (call2 && !prefs.lose)
		{
			Instantiate(winbanner, new Vector3(0f, 0f, 0f), Quaternion.identity);
			call2 = false;
		}
		prefs.AllowZombiespawn = false;
		prefs.plife += 1000;
		GameObject Player = GameObject.Find("Player");
		prefs.disableroll = true;
		Instantiate(janatele, Player.transform.position, Quaternion.identity);
		Instantiate(darkeneverything, new Vector3(0f, 0f, 0f), Quaternion.identity);
		int offscreenX = 100;
		Vector3 position = transform.position;
		position.x = offscreenX;
		transform.position = position;
		yield return new WaitForSeconds(waitTime);
		prefs.agold = prefs.score / 10;
		prefs.plife = prefs.maxlife1;
		OnSave();
		prefs.AllowZombiespawn = true;
		prefs.gothit = false;
		// With the counter still at zero, call stays false and Update will not run this sequence a
		// second time.
		call = prefs.scrawlerkills > 0;
		GameObject EventHand = GameObject.Find("EventHandler");
	}

	public virtual IEnumerator autoSaveEnable()
	{
		while (saving)
		{
			yield return new WaitForSeconds(0.1f);
			OnSave();
		}
	}

	public virtual void OnSave()
	{
		// Saved level and high score act as running maxima, raised from plvl and score before
		// heromove.saver is called.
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
		// Same reset as the obstacle branch, but hitbody is set and hitrock cleared instead.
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

	public virtual void Main()
	{
	}
}
