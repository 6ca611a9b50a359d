/*
 * Watches shared state in prefs each frame to decide between win, defeat and a short hit recovery,
 * while following the player's height and saving every 0.1 seconds. Defeat comes from plife at or
 * below zero or from endline, and a win comes from Zombiespawn reaching zero. Both paths show a
 * banner, a player effect and a darkening overlay, set disableroll, move this object to x 100, set
 * agold to score / 10 and save through heromove. The win check and the hit recovery share the call
 * flag, so each blocks the other until its coroutine sets call back to true.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[Serializable]
public class winorgameover : MonoBehaviour
{

	public bool callonce = true;
	public bool saving = true;
	public bool call = true;
	public Transform darkenscreen;
	public bool darkenthis;
	public Transform winbanner;
	public Transform losebanner;
	public bool call2 = true;
	public bool dead = true;
	public Transform janadead;
	public Transform janatele;
	public Transform darkeneverything;

	void Start()
	{
		this.OnLoad();
		StartCoroutine(autoSaveEnable());
		call = true;
		prefs.disableroll = false;
		call2 = true;
		prefs.dead = true;
		this.callonce = true;

	}

	void Update()
	{
		// Negative counts are clamped so later checks see zero.
		if (prefs.Zombiespawn <= 0)
		{
			prefs.Zombiespawn = 0;
		}
		GameObject test1 = GameObject.Find("Playeryaxis");
		if (prefs.disableroll == false)
		{
			// While rolling is allowed the object copies the y of Playeryaxis; once disabled it
			// parks at y 100.
			float test = test1.transform.position.y;
			Vector3 myvector = transform.position;
			myvector.y = test;
			transform.position = myvector;
		}
		else
		{
			int ret = 100;
			Vector3 myvector = transform.position;
			myvector.y = ret;
			transform.position = myvector;
		}
		if (prefs.plife <= 0)
		{
			// A score of 950 gives agold 95.
			prefs.agold = prefs.score / 10;

			// This runs every frame while plife stays at or below zero, starting a new coroutine
			// each time; prefs.dead limits the banner and effects to the first.
			StartCoroutine(waitLoadGameOver(2));
		}
		// The call flag makes the win branch fire once; waitLoadWin sets it back only while zombies
		// remain, and the 100000 life bonus keeps defeat from triggering meanwhile.
		if (prefs.Zombiespawn <= 0 && call == true)
		{
			call = false;

			// darkenthis limits the screen darkening to one instance.
			if (darkenthis == true)
			{
				darkenthis = false;
				Instantiate(darkenscreen, new Vector3(0, 0, -9.6f), Quaternion.identity);
			}
			StartCoroutine(waitLoadWin(2));

		}


		if (prefs.endline == true)
		{
			prefs.agold = prefs.score / 10;

			StartCoroutine(waitLoadGameOver(2));

		}

		if (call == true && prefs.gothit == true)
		{
			call = false;
			// Holds call low for 0.1 seconds, which also blocks the win check during that time.
			StartCoroutine(waithit(.1f));
		}



	}


	public virtual IEnumerator waithit(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		prefs.gothit = false;
		call = true;
	}

	public virtual IEnumerator waitLoadGameOver(float waitTime)
	{
		{

			// prefs.dead is set true in Start, so the loss visuals appear once per scene load.
			if (prefs.dead)
			{
				GameObject Player = GameObject.Find("Player");
				prefs.dead = false;
				Instantiate(losebanner, new Vector3(0, 0, 0), Quaternion.identity);
				Instantiate(janadead, Player.transform.position, Quaternion.identity);
				Instantiate(darkeneverything, new Vector3(0, 0, 0), Quaternion.identity);
				prefs.disableroll = true;
				int ret = 100;
				Vector3 myvector = transform.position;
				myvector.x = ret;
				transform.position = myvector;

			}

			// Spawning is paused around the save and allowed again right after.
			prefs.AllowZombiespawn = false;
			prefs.agold = prefs.score / 10;
			this.OnSave();

			prefs.AllowZombiespawn = true;
			prefs.gothit = false;
			call = true;
		}
		yield return new WaitForSeconds(waitTime);
		call2 = true;
	}

	public virtual IEnumerator waitLoadWin(float waitTime)
	{
		{
			Time.timeScale = 1;
			// callonce keeps the win banner to one instance even if the win repeats.
			if (this.callonce)
			{
				this.callonce = false;
				Instantiate(winbanner, new Vector3(0, 0, 0), Quaternion.identity);
			}
			prefs.AllowZombiespawn = false;
			prefs.plife += 100000;
			GameObject Player = GameObject.Find("Player");
			prefs.disableroll = true;

			Instantiate(janatele, Player.transform.position, Quaternion.identity);
			Instantiate(darkeneverything, new Vector3(0, 0, 0), Quaternion.identity);

			int ret = 100;
			Vector3 myvector = transform.position;
			myvector.x = ret;
			transform.position = myvector;

		}
		yield return new WaitForSeconds(waitTime);

		prefs.agold = prefs.score / 10;
		this.OnSave();
		// Restoring maxlife1 after the save removes the temporary 100000 bonus.
		prefs.plife = prefs.maxlife1;
		prefs.AllowZombiespawn = true;
		prefs.gothit = false;
		call = prefs.Zombiespawn > 0;


	}

	public virtual IEnumerator autoSaveEnable()
	{
		// Saves repeat every 0.1 seconds for as long as saving stays true.
		while (saving)
		{
			yield return new WaitForSeconds(.1f);
			this.OnSave();

		}

	}

	public virtual void OnSave()
	{
		// Stored best level and high score only ever rise here before heromove.saver writes them.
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

	void OnTriggerEnter(Collider other)
	{

		// obstacle marks a rock hit and obstacle2 a body hit; both clear every weapon, direction
		// and idle flag so the hit state takes over.
		if (other.gameObject.tag == ("obstacle"))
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

		if (other.gameObject.tag == ("obstacle2"))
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
