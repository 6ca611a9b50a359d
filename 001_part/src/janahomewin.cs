/*
 * Runs a level's win and lose flow through static state on prefs. Each frame, Update keeps the
 * object at the player's height and shows the remaining sfatkills count. It starts waitgameover
 * when life runs out or the end line is reached, waitLoadWin when the counter reaches zero, and
 * waithit when OnTriggerEnter has flagged a hit. The call field gates both the win check and the
 * hit check. A coroutine also saves every 0.1 seconds through OnSave.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public	class janahomewin : MonoBehaviour
{
	public bool saving;
	public bool call;
	public GameObject reqtext;
	public bool call2;
	public bool dead;
	public Transform janadead;
	public Transform janatele;
	public Transform darkeneverything;
	public Transform winbanner;
	public Transform losebanner;
	public janahomewin()
	{
		saving = true;
		call = true;
		call2 = true;
		dead = true;
	}
	public virtual void Start()
	{
		// The autosave loop waits 0.1 seconds before its first save, so OnLoad on the next line
		// runs before any save.
		StartCoroutine_Auto(autoSaveEnable());
		OnLoad();
		// These are set after OnLoad, so each start begins with 20 whatever loading left. Update
		// starts the win once the count is 0 or below.
		prefs.sfatkills = 20;
		call = true;
		prefs.disableroll = false;
		call2 = true;
		// A true prefs.dead arms the one-time lose spawn in waitgameover.
		prefs.dead = true;
	}
	
	public virtual void Update()
	{
		reqtext.GetComponent<TextMesh>().text = string.Empty + prefs.sfatkills;
		// The clamp keeps the count from going negative; for example, -3 becomes 0, which still
		// meets the win check.
		if (prefs.sfatkills <= 0)
		{
			prefs.sfatkills = 0;
		}
		GameObject yAxis = GameObject.Find("Playeryaxis");
		float height;
		Vector3 pos;
		int hiddenHeight;
		Vector3 hiddenPos;
		// While roll is enabled, the object follows Playeryaxis's height each frame. Once the win
		// or lose path disables roll, y is pinned at 100 instead.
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
		// This starts a new waitgameover on every frame while life is at or below zero, and
		// prefs.dead inside it limits the spawns to the first run. agold is a tenth of score, so
		// 250 gives 25.
		if (prefs.plife <= 0)
		{
			prefs.agold = prefs.score / 10;
			StartCoroutine(waitgameover(3f));
		}
		// call is cleared first so the next frame does not start a second win coroutine.
		if (prefs.sfatkills <= 0 && call)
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
	/// Marks the loss before anything else, which stops waitLoadWin from showing its banner. The
	/// spawns run only while prefs.dead is true and no win is recorded. dead is cleared at once, so
	/// later calls from Update skip them.
	/// </summary>
	public virtual IEnumerator waitgameover(float waitTime)
	{
		GameObject Player = GameObject.Find("Player");
		prefs.lose = true;
		if (prefs.dead && !prefs.win)
		{
			prefs.dead = false;
			Instantiate(losebanner, new Vector3(0, 0, 0), Quaternion.identity);
			prefs.disableroll = true;
			Instantiate(janadead, Player.transform.position, Quaternion.identity);
			int hiddenX = 100;
			Vector3 pos = transform.position;
			pos.x = hiddenX;
			transform.position = pos;
			Instantiate(darkeneverything, new Vector3(0, 0, 0), Quaternion.identity);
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
	/// Shows the win banner only if call2 is set and no loss is recorded. Adding 1000 life keeps
	/// Update's lose check from firing during the wait.
	/// </summary>
	public virtual IEnumerator waitLoadWin(float waitTime)
	{
		if (call2 && !prefs.lose)
		{
			Instantiate(winbanner, new Vector3(0, 0, 0), Quaternion.identity);
			call2 = false;
		}
		prefs.AllowZombiespawn = false;
		prefs.plife += 1000;
		GameObject Player = GameObject.Find("Player");
		prefs.disableroll = true;
		Instantiate(janatele, Player.transform.position, Quaternion.identity);
		Instantiate(darkeneverything, new Vector3(0, 0, 0), Quaternion.identity);
		int hiddenX = 100;
		Vector3 pos = transform.position;
		pos.x = hiddenX;
		transform.position = pos;
		// WaitForSeconds counts scaled time, so the scale is set to 1 for the wait to finish; the
		// game is then frozen with 0.
		Time.timeScale = 1;
		yield return new WaitForSeconds(waitTime);
		Time.timeScale = 0;
		prefs.agold = prefs.score / 10;
		prefs.plife = prefs.maxlife1;
		OnSave();
		prefs.AllowZombiespawn = true;
		prefs.gothit = false;
		// While the count is still 0 or below, call stays false and Update does not start another
		// win.
		call = prefs.sfatkills > 0;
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
	/// slvl and highscore only rise: a plvl of 3 over an slvl of 2 sets slvl to 3, while a lower
	/// plvl leaves it as it is. heromove.saver is called after that.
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
		// A rock hit flags gothit for Update's hit check. It also clears every weapon, direction
		// and idle flag, so any action in progress stops.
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
		// An obstacle2 hit clears the same action flags and sets hitbody instead of hitrock.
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
