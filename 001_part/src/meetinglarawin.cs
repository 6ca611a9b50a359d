/*
 * Runs a stage won by bringing the shared prefs.sexplodingkills counter from 20 down to zero.
 * Start loads saved data, resets the counter and starts a save every 0.1 seconds; Update shows the
 * counter, follows Playeryaxis and picks the outcome. Zero kills left starts waitLoadWin, while
 * zero life or prefs.endline starts waitgameover. Obstacle triggers raise prefs.gothit, and the
 * call flag both debounces hits through waithit and keeps the win sequence from restarting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class meetinglarawin : MonoBehaviour
{
	public bool saving;

	/// <summary>
	/// Shared by the win and hit branches of Update: it is cleared when either coroutine starts, so
	/// neither restarts every frame while its condition holds.
	/// </summary>
	public bool call;

	public GameObject reqtext;

	public bool call2;

	public bool dead;

	public Transform janadead;

	public Transform janatele;

	public Transform darkeneverything;

	public Transform winbanner;

	public Transform losebanner;

	public meetinglarawin()
	{
		saving = true;
		call = true;
		call2 = true;
		dead = true;
	}

	public virtual void Start()
	{
		// The save loop's first OnSave comes 0.1 seconds in, after OnLoad has run; any loaded
		// values for the fields set below are overwritten here.
		StartCoroutine_Auto(autoSaveEnable());
		OnLoad();
		prefs.sexplodingkills = 20;
		call = true;
		prefs.disableroll = false;
		call2 = true;
		prefs.dead = true;
	}

	public virtual void Update()
	{
		reqtext.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(string.Empty, prefs.sexplodingkills);
		if (prefs.sexplodingkills <= 0)
		{
			prefs.sexplodingkills = 0;
		}
		GameObject gameObject = GameObject.Find("Playeryaxis");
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
		// This runs every frame while life is at or below zero, starting a new waitgameover each
		// time; prefs.dead lets only the first one show the lose scene.
		if (prefs.plife <= 0)
		{
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
		// Tested before the hit branch, so if the count reaches zero in the same frame as a hit,
		// the win takes call and waitLoadWin later clears gothit.
		if (prefs.sexplodingkills <= 0 && call)
		{
			call = false;
			StartCoroutine(waitLoadWin(2f));
		}
		if (prefs.endline)
		{
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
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
		// Clearing prefs.dead makes the later repeated calls skip this block; a set prefs.win also
		// skips it.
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
		// prefs.lose, set by waitgameover, suppresses the win banner after a loss; clearing call2
		// limits the banner to one.
		if (call2 && !prefs.lose)
		{
			Instantiate(winbanner, new Vector3(0f, 0f, 0f), Quaternion.identity);
			call2 = false;
		}
		prefs.AllowZombiespawn = false;
		// Unless plife was below -1000, this keeps it above zero through the 2-second wait, so
		// Update's zero-life check does not start waitgameover.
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
		// call is set back to true only if the kill counter has risen above zero again, so Update
		// does not restart this win sequence.
		call = prefs.sexplodingkills > 0;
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
		// Both tags raise gothit and clear every movement, weapon and idle flag; hitrock and
		// hitbody record which kind of obstacle was touched.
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
