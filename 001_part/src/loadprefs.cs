/*
 * Runs the play scene's end conditions and persistence. Start loads saved progress from
 * PlayerPrefs into the shared prefs fields and starts a coroutine that writes them back every 0.1
 * seconds. Update saves before loading gameover when prefs.plife runs out. It also saves before
 * loading win, with prefs.plvl raised by one, when prefs.Zombiespawn reaches zero. Each frame the
 * object follows Playeryaxis on y and spawns up to three text prefabs at score milestones. Its
 * trigger handler ends the game on a Zombie contact or sets hit flags on an obstacle contact.
 */
using System;
using Boo.Lang;
using UnityEngine;
[Serializable]
public class loadprefs : MonoBehaviour
{
	public Transform text1;
	public Transform text2;
	public Transform text3;
	/// <summary>
	/// Milestone stage, 0 to 3. Each text prefab spawns once, and only after the previous one.
	/// </summary>
	public int text;
	/// <summary>
	/// Keeps autoSaveEnable looping; nothing in this class sets it false.
	/// </summary>
	public bool saving;
	public loadprefs()
	{
		saving = true;
	}
	public virtual void Start()
	{
		text = 0;
		// The coroutine runs only up to its first 0.1 s wait here, so the first OnSave comes after
		// OnLoad below has filled prefs.
		StartCoroutine(this.autoSaveEnable());
		this.OnLoad();
	}
	public virtual void Update()
	{
		GameObject playeryaxis = GameObject.Find("Playeryaxis");
		if (!prefs.disableroll)
		{
			float y = playeryaxis.transform.position.y;
			Vector3 vector = this.transform.position;
			vector.y = y;
			this.transform.position = vector;
		}
		else
		{
			// With prefs.disableroll set, the object is parked at y 100 instead of following
			// Playeryaxis.
			int num2 = 100;
			Vector3 vector2 = this.transform.position;
			vector2.y = num2;
			this.transform.position = vector2;
		}
		if (prefs.plife <= 0)
		{
			this.OnSave();
			Application.LoadLevel("gameover");
		}
		if (prefs.Zombiespawn <= 0)
		{
			// plvl is raised before OnSave, so the saved level already counts the win.
			prefs.plvl++;
			this.OnSave();
			Application.LoadLevel("win");
		}
		if (text == 0 && prefs.score == 0)
		{
			text = 1;
			GameObject.Instantiate(text1, transform.position, Quaternion.identity);
		}
		// Score is compared for exact equality. A jump from 29990 to 30010 never matches 30000, so
		// text stays 1 and neither text2 nor text3 appears.
		if (text == 1 && prefs.score == 30000)
		{
			text = 2;
			GameObject.Instantiate(text2, transform.position, Quaternion.identity);
		}
		if (text == 2 && prefs.score == 50000)
		{
			text = 3;
			GameObject.Instantiate(text3, transform.position, Quaternion.identity);
		}
	}
	public virtual System.Collections.IEnumerator autoSaveEnable()
	{
		while (saving)
		{
			yield return new WaitForSeconds(0.1f);
			this.OnSave();
		}
	}
	public virtual void OnSave()
	{
		// Raising highscore first means the saved highscore is never below the saved score.
		if (prefs.score > prefs.highscore)
			prefs.highscore = prefs.score;
		PlayerPrefs.SetInt("score", prefs.score);
		PlayerPrefs.SetInt("highscore", prefs.highscore);
		PlayerPrefs.SetInt("level", prefs.plvl);
		PlayerPrefs.SetInt("gold", prefs.gold);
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
	}
	public virtual void OnLoad()
	{
		// PlayerPrefs.GetInt and GetFloat return 0 for a missing key. On a first run every value,
		// including each helper spawn delay, therefore starts at 0.
		prefs.score = PlayerPrefs.GetInt("score");
		prefs.highscore = PlayerPrefs.GetInt("highscore");
		prefs.plvl = PlayerPrefs.GetInt("level");
		prefs.gold = PlayerPrefs.GetInt("gold");
		prefs.healup = PlayerPrefs.GetInt("healup");
		prefs.numhealup = PlayerPrefs.GetInt("numhealup");
		prefs.bombtimer = PlayerPrefs.GetInt("bombtimer");
		prefs.numbombtimer = PlayerPrefs.GetInt("numbombtimer");
		prefs.mgmoreammo = PlayerPrefs.GetInt("mgmoreammo");
		prefs.nummgmoreammo = PlayerPrefs.GetInt("nummgmoreammo");
		prefs.maxlife1 = PlayerPrefs.GetInt("maxlife1");
		prefs.nummaxlife1 = PlayerPrefs.GetInt("nummaxlife1");
		prefs.helper1 = PlayerPrefs.GetInt("helper1");
		prefs.helper1spawn = PlayerPrefs.GetFloat("helper1spawn");
		prefs.helper1ups = PlayerPrefs.GetInt("helper1ups");
		prefs.helper2 = PlayerPrefs.GetInt("helper2");
		prefs.helper2spawn = PlayerPrefs.GetFloat("helper2spawn");
		prefs.helper2ups = PlayerPrefs.GetInt("helper2ups");
		prefs.helper3 = PlayerPrefs.GetInt("helper3");
		prefs.helper3spawn = PlayerPrefs.GetFloat("helper3spawn");
		prefs.helper3ups = PlayerPrefs.GetInt("helper3ups");
	}
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Zombie")
		{
			// This loads gameover without calling OnSave, so the last stored values are those from
			// the autosave loop's latest write.
			Application.LoadLevel("gameover");
		}
		if (other.gameObject.tag == "obstacle")
		{
			// A rock hit leaves only gothit, hitrock and weapon3stop true, and every other listed
			// flag false.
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
			prefs.weapon3stop = true;
			prefs.left3 = false;
			prefs.right3 = false;
			prefs.leftstop3 = false;
			prefs.rightstop3 = false;
			prefs.idle = false;
		}
		if (other.gameObject.tag == "obstacle2")
		{
			// A body hit leaves only gothit, hitbody and leftstop3 set.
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
			prefs.leftstop3 = true;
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
