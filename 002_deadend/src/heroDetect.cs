/*
 * Prepares a level when the scene starts: it rolls one random helper prefab to spawn at the
 * origin, resets the static game state held in prefs, and lays out tutorial UI by whether the
 * tutorial is on. It then shows, for each of four helpers, either the main object or its "2"
 * object by the owned count, and adds starting gold by player level. All shared state goes through
 * prefs, so Start must run before any code that reads those values for the new round.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class heroDetect : MonoBehaviour
{
        

		

		private AudioSource _musicAudioSource;
		private bool _musicAudioSourcePaused;
		


	// Use this for initialization

	void Start ()
	{
	

			// The int overload of Random.Range excludes its upper bound, so randomht is 0 through
			// 10.
			randomht = UnityEngine.Random.Range(0,11);
	
	
			// Each case spawns one prefab at the origin; a roll of 0 matches no case and spawns
			// nothing, and upsduterte is chosen by more cases than any other prefab.
			switch (randomht) {
		case 1:
			Instantiate (getmoregoldh, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 2:
			Instantiate (upsduterte, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 3:
			Instantiate (installturreth, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 4:
			Instantiate (batoh, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 5:
			Instantiate (upsduterte, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 6:
			Instantiate (upsduterte, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 7:
			Instantiate (installturreth, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 8:
			Instantiate (mochah, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 9:
			Instantiate (getmoregoldh, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 10:
			Instantiate (upsduterte, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 11:
			Instantiate (upsduterte, new Vector3 (0, 0, 0), Quaternion.identity);
			break;
}


	



	
		
		// Win and lose flags and the time scale are reset here so that a round ending paused or
		// finished does not carry into the next one.
		startdetermine ();
		FGLEnhance.LogEvent ("play_event");
		prefs.win = false;
		prefs.lose = false;
		Time.timeScale = 1;

		// GameObject.Find returns null for missing or inactive objects, so these objects must be
		// active in the scene or the position writes below throw.
		GameObject installturret = GameObject.Find ("helperbuttons");
		GameObject tinstallturret = GameObject.Find ("turretbuttont");
		GameObject levelupaa = GameObject.Find ("levelupt");
		GameObject rotatearrows = GameObject.Find ("arrowst");
		GameObject pausetut =  GameObject.Find ("pauset"); 
		GameObject GO1 =  GameObject.Find ("1movement"); 
		Vector3 d = new Vector3 (0, 0, 0);
		Vector3 d2 = new Vector3 (0, 1000, 0);

		// A tutorial value of 1 leaves the tutorial UI where it is and sets the local stage to 1.
		if (prefs.tutorial == 1) {

		
			tutorial = 1;
			
		}

		// With the tutorial off, the stage is set to 100, the tutorial objects are moved to the
		// origin, and the "1movement" object is removed.
		if (prefs.tutorial == 0) {

			Time.timeScale = 1;
			tutorial = 100;
			pausetut.transform.position = d;
			tinstallturret.transform.position = d;
			levelupaa.transform.position = d;
			rotatearrows.transform.position = d;
			Destroy (GO1);
	
		}

		callonce = true;

		GameObject MHRespawn2 = GameObject.Find ("mhelperrespawn2");
		GameObject bastillerespawn = GameObject.Find ("Bastille");
		GameObject obertrespawn = GameObject.Find ("Obert");
		GameObject larerespawn = GameObject.Find ("Lara");
		GameObject deyarespawn = GameObject.Find ("Deya");
		GameObject obertrespawn2 = GameObject.Find ("Obert2");
		GameObject larerespawn2 = GameObject.Find ("Lara2");
		GameObject bastillerespawn2 = GameObject.Find ("Bastille2");
		GameObject deyarespawn2 = GameObject.Find ("Deya2");

		Vector3 respawn1 = new Vector3 (2.54f, 100.37f, 1);
		Vector3 respawnlocationobert = new Vector3 (2.54f, -1.9f, -5);
		Vector3 respawnlocationlara = new Vector3 (2.54f, -1f, -5); 
		Vector3 respawnlocationdeya = new Vector3 (2.54f, -0.1f, -5);
		Vector3 respawnlocationbastille = new Vector3 (2.54f, 0.84f, -5);

		// Each helper is a pair: with a count above zero the main object takes its slot and the
		// "2" object goes to respawn1, otherwise the two swap. Slots are used as written, so
		// Bastille takes the deya location and Deya takes the bastille location.
		if (prefs.helper1num > 0) {

			bastillerespawn.transform.position = respawnlocationdeya;
			bastillerespawn2.transform.position = respawn1;

		} else if (prefs.helper1num <= 0) {
			bastillerespawn.transform.position = respawn1;
			bastillerespawn2.transform.position = respawnlocationdeya;
		}

		if (prefs.helper2num > 0) {

			obertrespawn.transform.position = respawnlocationobert;
			obertrespawn2.transform.position = respawn1;

		} else if (prefs.helper2num <= 0) {
			obertrespawn.transform.position = respawn1;
			obertrespawn2.transform.position = respawnlocationobert;
		}

		if (prefs.helper3num > 0) {

			larerespawn.transform.position = respawnlocationlara;
			larerespawn2.transform.position = respawn1;

		} else if (prefs.helper3num <= 0) {
			larerespawn.transform.position = respawn1;
			larerespawn2.transform.position = respawnlocationlara;
		}

		if (prefs.helper4num > 0) {

			deyarespawn.transform.position = respawnlocationbastille;
			deyarespawn2.transform.position = respawn1;

		} else if (prefs.helper4num <= 0) {
			deyarespawn.transform.position = respawn1;
			deyarespawn2.transform.position = respawnlocationbastille;
		}
	



	

		
	// Per-round counters, the roll direction and the shoot flag go back to their starting values,
	// and life refills to maxlife1.
	prefs.turretnum = 0;
	prefs.endline = false;

		prefs.plife = prefs.maxlife1;
		
		
		prefs.score = 0;
		prefs.gothit = false;
		prefs.thrown = 0;
		prefs.rightroll = true;
		prefs.leftroll = false;
		prefs.disableroll = false;
		prefs.bzcount = false;
		prefs.shoot = false;
		nottxt.text = string.Empty;

		// Starting gold adds to the saved total by level band: up to 5 gives 200, 6–10 gives 500,
		// 11–20 gives 1000, 21–30 gives 5000, 31–40 gives 10000, 41–50 gives 20000, and above 50
		// gives 50000; for example, level 12 adds 1000.
		if (prefs.plvl <= 5) {

			prefs.agold = prefs.agold + 200;


		} else if (prefs.plvl <= 10 && prefs.plvl > 5) {

			prefs.agold = prefs.agold + 500;


		} else if (prefs.plvl <= 20 && prefs.plvl > 10) {

			prefs.agold = prefs.agold + 1000;


		} else if (prefs.plvl <= 30 && prefs.plvl > 20) {

			prefs.agold = prefs.agold + 5000;


		} else if (prefs.plvl <= 40 && prefs.plvl > 30) {

			prefs.agold = prefs.agold + 10000;


		} else if (prefs.plvl <= 50 && prefs.plvl > 40) {

			prefs.agold = prefs.agold + 20000;


		} else if (prefs.plvl > 50) {

			prefs.agold = prefs.agold + 50000;


		}

		

	}




	






	






	string mStatusText = "Ready";

	/// <summary>
	/// Set back to true on every Start.
	/// </summary>
	bool callonce = true;
	float move =5;
	public float shotInterval = 0.05f;
	public float shotTime = 0.1f;
	public float shotInterval2 = 0.02f;
	public float shotTime2 = 0.03f;
	float coinInterval = 4;
		public static bool JumpInt = false;
	int turretnumber= 2;



	

	/// <summary>
	/// Holds 1 when the tutorial is on and 100 when it is off, as set in Start.
	/// </summary>
	int tutorial;
	bool moving;
	GameObject go;
	GameObject go2;
	GameObject go3;
	GameObject go4;
	public Transform callforhelp;
	public Transform leveluptutorial;
	public Transform turrettutorial;
	public Transform d1;
	float xgo;
	float ygo;
	float zgo;
	int soundset;
	public Transform Menui;


    public Transform rocket;
    public Transform mg;
    public Transform pistol;
	public Transform rright;
	public Transform rleft;
	public Transform adsnoti;
	public Transform notenough;
	public Transform levelnotification;
	public Transform repairturretw;

    public GameObject lvltxt;
    public GameObject zombietxt;
    public GameObject weapon2txt;
    public GameObject scoretxt;
    public Text nottxt;
    public GameObject goldtxt;
    public GameObject lifetxt;
	public Transform MilitiaRespawn;
	public Transform ObertRespawn;
	public Transform LaraRespawn;
	public Transform DeyaRespawn;
	public Transform batoh;
	public Transform getmoregoldh;
	public Transform installturreth;
	public Transform mochah;
	public Transform upsduterte;
	/// <summary>
	/// Inspector-visible record of the last helper roll from Start.
	/// </summary>
	public int randomht;

	bool riflecall;
	public GameObject coin;
	float coinTime;	
	float ranx2;
	float rany2;
	public Transform plane;

	int adtype;
	int successadtype;


	GameObject helpnum1txt;
	GameObject helpnum2txt;
	GameObject helpnum3txt;
	GameObject helpnum4txt;
	GameObject helpnum1time;
	GameObject helpnum2time;
	GameObject helpnum3time;
	GameObject helpnum4time;

	public Transform turretbuttons;
	public Transform turrett;
	public Transform maxturretnot;
	public Transform needgoldnot;

	public bool turretsummon;
	public bool turrett1;
	public bool turrett2;
	public bool turrett3;
	public bool turrett4;
	public bool turrett5;
	public bool turrett6;
	public bool turrett7;
	public bool turrett8;
	public bool turrett9;
	public bool turrett10;





}
