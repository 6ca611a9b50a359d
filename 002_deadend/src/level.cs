/*
 * Runs a level-select screen that shows nine numbered level buttons per page, with eleven pages
 * covering levels 1 to 99. It turns single-finger taps into page changes, level launches or scene
 * switches. Awake and Start copy prefs.slvl into prefs.plvl and call LevelDefine, which writes the
 * page's nine labels and moves lock objects over the levels above prefs.plvl. Each frame Update
 * parses those labels back into numbers, raycasts any new touch and dispatches on the name of the
 * object hit. A tapped level starts only if prefs.slvl reaches its number; otherwise a
 * notification is moved into view until the ok button puts the screen back.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Works through static fields on prefs. A level is playable when prefs.slvl is at least its
/// number. prefs.plvl is the level handed to the "loading" scene, and it is also the value
/// LevelDefine draws the locks from.
/// </summary>
public class level : MonoBehaviour {


/// <summary>
/// Holds whether the raycast of the latest Began touch hit any collider; it is only read in the
/// same frame it is set.
/// </summary>
private bool moving;
/// <summary>
/// The GameObject whose collider the latest touch hit; every tap handler in Update compares its
/// name against a fixed string.
/// </summary>
private GameObject go;

/// <summary>
/// Both flags start true, and each arrow handler sets its flag false and then true again within the
/// same block.
/// </summary>
private bool call1 = true;
private bool call2 = true;

/// <summary>
/// The nine button label objects. Their TextMesh text is both what the player sees and the level
/// number Update parses with int.Parse, so every label must always hold an integer string.
/// </summary>
public GameObject lvl1;
public GameObject lvl2;
public GameObject lvl3;
public GameObject lvl4;
public GameObject lvl5;
public GameObject lvl6;
public GameObject lvl7;
public GameObject lvl8;
public GameObject lvl9;

/// <summary>
/// The page index. The arrow handlers keep it between 0 and 10, and LevelDefine maps page n to
/// levels 9n+1 to 9n+9.
/// </summary>
public int scenelevel;

private int purchase;


	// Use this for initialization
	void Start () {
		// Awake runs before Start, so the grid is already drawn before the first frame. Start then
		// redraws it from the same prefs.slvl value and the current scenelevel.
		prefs.loadingg = false;
		prefs.plvl = prefs.slvl;
		LevelDefine();
	}

	/// <summary>
	/// Copies the reached level into prefs.plvl so that LevelDefine draws locks for every level
	/// above prefs.slvl.
	/// </summary>
	void Awake () {
		prefs.plvl = prefs.slvl;
		LevelDefine();
	}

	
	// Update is called once per frame
	void Update () {

		// Every scene object is looked up by name on each frame. GameObject.Find returns null when
		// no active object has the name, and the calls made on these objects further down would
		// then throw.
		GameObject notif = GameObject.Find("Notification");
		GameObject leveltxt = GameObject.Find("LevelTxt");
		GameObject butts = GameObject.Find("buttons");
		GameObject backb = GameObject.Find("backbutton");
		GameObject contb = GameObject.Find("continuec");
		GameObject arrl  = GameObject.Find("aLeft");
		GameObject arrr  = GameObject.Find("aRight");


		// Each Vector3 here is narrowed to a Vector2, which drops z. Widening back on assignment
		// to transform.position gives z 0, so objects placed with these values end at z 0. temp4
		// is the shown notification spot, temp5 the parking spot at y 100, and temp6 the home of
		// the button group.
		Vector2 temp4 = new Vector3(0f,1.7f,-4f);
		Vector2 temp5 = new Vector3(0f,100f,-4f);
		Vector2 temp6 = new Vector3(0f,4.0f,0.2f);

		// The click sound object; every handler below plays its AudioSource before acting.
		GameObject clszik = GameObject.Find("click");

		// The labels are read back as numbers on every frame because the level behind each button
		// depends on the current page. For example, on page 3 lvl1 holds "28" and parses to 28.
		// Text that is not an integer, empty text included, makes int.Parse throw a
		// FormatException.
		string lv1c = lvl1.GetComponent<TextMesh>().text;
		int lvl1c = int.Parse(lv1c);
		string lv2c = lvl2.GetComponent<TextMesh>().text;
		int lvl2c = int.Parse(lv2c);
		string lv3c = lvl3.GetComponent<TextMesh>().text;
		int lvl3c = int.Parse(lv3c);
		string lv4c = lvl4.GetComponent<TextMesh>().text;
		int lvl4c = int.Parse(lv4c);
		string lv5c = lvl5.GetComponent<TextMesh>().text;
		int lvl5c = int.Parse(lv5c);
		string lv6c = lvl6.GetComponent<TextMesh>().text;
		int lvl6c = int.Parse(lv6c);
		string lv7c = lvl7.GetComponent<TextMesh>().text;
		int lvl7c = int.Parse(lv7c);
		string lv8c = lvl8.GetComponent<TextMesh>().text;
		int lvl8c = int.Parse(lv8c);
		string lv9c = lvl9.GetComponent<TextMesh>().text;
		int lvl9c = int.Parse(lv9c);

		// On Android the Escape key stands for the back button. It returns to the "main" scene and
		// skips touch handling for this frame.
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape)) {
			clszik.GetComponent<AudioSource>().Play();
			Application.LoadLevel("main");
			return;
			}
		
		// Only exactly one touch counts, so two-finger input is ignored. Only the Began phase is
		// handled, so holding a finger down fires a handler once rather than every frame.
		if (Input.touchCount == 1) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {				
				// Casts a ray from the main camera through the touch point against 3D colliders.
				// Physics.Raycast fills hit with the nearest collider only.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);							
				RaycastHit hit = new RaycastHit();									
				moving = Physics.Raycast(ray, out hit);								
				if (moving)	{													
					
					go = hit.transform.gameObject;									
					Debug.Log("Touch Detected on : " + go.name);

					// Sets the "stay" animator flag on the back button, then loads "loadselect"
					// one second later through startcredits.
					if(go.name=="menu") {
						backb.GetComponent<Animator>().SetBool("stay", true);
						clszik.GetComponent<AudioSource>().Play();
						StartCoroutine(startcredits(1.0f));
					}


					// Left arrow: steps one page back, redraws, and moves the arrow group away for
					// 0.2 seconds.
					if(go.name== "buttonleft" && call1) {
						call1 = false;
						arrl.GetComponent<Animator>().SetBool("stay", true);
						clszik.GetComponent<AudioSource>().Play();
						// Bounded at the first page: at 0 the tap still plays the sound and
						// redraws, but scenelevel stays 0.
						if(scenelevel>0) { scenelevel--; }
						// Redraws both the labels and the locks for the new page, so the lvl1c to
						// lvl9c values parsed on the next frame belong to it.
						LevelDefine(); 
						// StartCoroutine runs waitabit up to its first yield before returning.
						// leftandright is therefore already at y 100 when the next line runs, and
						// it comes back 0.2 seconds later.
						StartCoroutine(waitabit(0.2f)); 
						call1 = true; }

					// Right arrow: the mirror of the left arrow handler, stepping one page
					// forward.
					if(go.name== "buttonright" && call2) {
						call2 = false;
						arrr.GetComponent<Animator>().SetBool("stay", true);
						clszik.GetComponent<AudioSource>().Play();
						// Bounded at page 10, so pages 0 to 10 give eleven pages. At 10 a tap
						// leaves scenelevel at 10 and only redraws.
						if(scenelevel<10) { scenelevel++; }
						LevelDefine(); 
						StartCoroutine(waitabit(0.2f)); 
						call2 = true; }

					
					
					// Each level button compares prefs.slvl with the number on its own label. For
					// example, on page 3 with prefs.slvl 31, lvlbutton4 shows "31", so 31 >= 31
					// starts level 31, while lvlbutton5 shows "32" and brings up the notification
					// instead.
					if(go.name== "lvlbutton1") { //1
						clszik.GetComponent<AudioSource>().Play();

						// Playability is tested against prefs.slvl, while the locks were drawn
						// from prefs.plvl. The two are equal after Start.
						if(prefs.slvl>=lvl1c) {				
							prefs.plvl = lvl1c; 
							// Application.LoadLevel does not end this frame's code; the rest of
							// Update still runs. The following test is the exact complement of
							// this one, so it is false.
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl1c) { 
							// The notification comes into view, the button group moves to y 100,
							// and the LevelTxt canvas is hidden. The ok handler undoes all three.
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test as lvlbutton1, against lvl2's label, which is 9 times scenelevel
					// plus 2.
					if(go.name== "lvlbutton2") { //2
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl2c) { 
							prefs.plvl = lvl2c;
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl2c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test against lvl3's label. This branch also logs the chosen level
					// before loading.
					if(go.name== "lvlbutton3") { //3
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl3c) { 
							prefs.plvl = lvl3c;
							Debug.Log("Level IS : "+prefs.plvl);
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl3c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test against lvl4's label, which is 9 times scenelevel plus 4 (31 on
					// page 3).
					if(go.name== "lvlbutton4") { //4
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl4c) { 
							prefs.plvl = lvl4c;
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl4c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test against lvl5's label. For example, on page 5 this is 50.
					if(go.name== "lvlbutton5") { //5
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl5c) { 
							prefs.plvl = lvl5c;
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl5c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test against lvl6's label, which is 60 on page 6.
					if(go.name== "lvlbutton6") { //6
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl6c) { 
							prefs.plvl = lvl6c;
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl6c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}

					// Same test against lvl7's label, which is 7 on page 0 and 97 on page 10.
					if(go.name== "lvlbutton7") { //7

						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl7c) { 
							prefs.plvl = lvl7c;
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl7c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test against lvl8's label.
					if(go.name== "lvlbutton8") { //8
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl8c) { 
							prefs.plvl = lvl8c;
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl8c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					// Same test against lvl9's label, the last level of the page (9n+9, so 99 on
					// page 10).
					if(go.name== "lvlbutton9") { //9
						clszik.GetComponent<AudioSource>().Play();

						if(prefs.slvl>=lvl9c) { 
							prefs.plvl = lvl9c; 
							Application.LoadLevel("loading"); }
						if(prefs.slvl<lvl9c) { 
							notif.transform.position = temp4;
							butts.transform.position = temp5;
							leveltxt.GetComponent<Canvas>().enabled = false; }
					}
					
					// Continue starts at prefs.slvl whatever page is showing. For example, with
					// prefs.slvl 31 on page 0, level 31 is loaded. The one-second delay from
					// startgamer follows the "stay" animation flag and the click.
					if(go.name== "continuec") {
						contb.GetComponent<Animator>().SetBool("stay", true);
						clszik.GetComponent<AudioSource>().Play();
						prefs.plvl = prefs.slvl; StartCoroutine(startgamer(1.0f)); }

					// Reverses the three changes a locked tap makes: the notification goes back to
					// y 100, the button group returns to temp6, and the LevelTxt canvas is shown
					// again.
					if(go.name== "okbutton") {
						clszik.GetComponent<AudioSource>().Play();
						notif.transform.position = temp5;
						butts.transform.position = temp6;
						leveltxt.GetComponent<Canvas>().enabled = true;

						// Redraws the page from the current scenelevel and prefs.plvl.
						LevelDefine();

					}

					}
						
					}
				}

			}

/// <summary>
/// Takes the object named leftandright out of view at y 100 for waitTime seconds. It then sets the
/// object's world position to the origin, so that object has to sit at the origin.
/// </summary>
IEnumerator waitabit(float waitTime) {

	GameObject leftandright = GameObject.Find("leftandright");

	Vector3 temp2 = new Vector3(0f,100f,0f);
	Vector3 temp3 = new Vector3(0f,0f,0f);

	// Takes effect during the StartCoroutine call itself, before the caller's next line runs.
	leftandright.transform.position = temp2;

	// Unity resumes the coroutine after waitTime seconds of scaled game time.
	yield return new WaitForSeconds(waitTime);

	// The object returns to the fixed origin, not to its earlier position.
	leftandright.transform.position = temp3;

}

/// <summary>
/// Redraws the page after waitTime seconds.
/// </summary>
IEnumerator hidethelocks(float waitTime) {
	yield return new WaitForSeconds(waitTime);
	LevelDefine();
}

/// <summary>
/// Loads the "loading" scene after a delay. The continue handler has already set prefs.plvl, so the
/// scene reads that value.
/// </summary>
IEnumerator startgamer(float waitTime) {
	yield return new WaitForSeconds(waitTime);
	Application.LoadLevel("loading");
}

/// <summary>
/// Loads "loadselect" after the delay, leaving that time for the animation and sound the menu
/// handler started.
/// </summary>
IEnumerator startcredits(float waitTime) {
	yield return new WaitForSeconds(waitTime);
	Application.LoadLevel("loadselect");
}

/// <summary>
/// Moves all nine lock objects to the same spot at y 100.06, which matches temp44 in LevelDefine.
/// LevelDefine calls this first, so any lock it does not place afterwards stays out of view.
/// </summary>
void hidelocks() {
	// The first lock is looked up under the name "lock", not "lock1"; the other eight use "lock2"
	// to "lock9".
	GameObject lock1 = GameObject.Find("lock");	
	GameObject lock2 = GameObject.Find("lock2");	
	GameObject lock3 = GameObject.Find("lock3");	
	GameObject lock4 = GameObject.Find("lock4");	
	GameObject lock5 = GameObject.Find("lock5");	
	GameObject lock6 = GameObject.Find("lock6");	
	GameObject lock7 = GameObject.Find("lock7");	
	GameObject lock8 = GameObject.Find("lock8");	
	GameObject lock9 = GameObject.Find("lock9");

	Vector3 temp2 = new Vector3(-1.93f,100.06f,-2f);

	lock1.transform.position = temp2;
	
	lock2.transform.position = temp2;
	
	lock3.transform.position = temp2;
	
	lock4.transform.position = temp2;
	
	lock5.transform.position = temp2;
	
	lock6.transform.position = temp2;
	
	lock7.transform.position = temp2;
	
	lock8.transform.position = temp2;

	lock9.transform.position = temp2;


}

/// <summary>
/// Draws page scenelevel. Page n labels the nine buttons 9n+1 to 9n+9 and covers each level above
/// prefs.plvl with a lock. Example: page 3 shows 28 to 36, and with plvl 31 locks 1 to 4 are hidden
/// and 5 to 9 stay, so levels 28 to 31 are open. All locks are hidden first, so a page wholly at or
/// below plvl, or a scenelevel outside 0 to 10, shows none.
/// </summary>
void LevelDefine ()
{
	// Clearing all locks first means that a plvl matching none of a page's cases, or a scenelevel
	// with no case, leaves every lock hidden.
	hidelocks();

	// The same nine locks that hidelocks just moved, looked up again by name.
	GameObject lock1 = GameObject.Find("lock");	
	GameObject lock2 = GameObject.Find("lock2");	
	GameObject lock3 = GameObject.Find("lock3");	
	GameObject lock4 = GameObject.Find("lock4");	
	GameObject lock5 = GameObject.Find("lock5");	
	GameObject lock6 = GameObject.Find("lock6");	
	GameObject lock7 = GameObject.Find("lock7");	
	GameObject lock8 = GameObject.Find("lock8");	
	GameObject lock9 = GameObject.Find("lock9");
	
	// These are the nine visible lock spots in a three-by-three grid. The columns are at x -1.93,
	// 0 and 1.93, and the rows at y 4.06, 2.23 and 0.36. lock1 to lock9 fill the grid row by row
	// from the top left.
	Vector3 temp2 = new Vector3(-1.93f,4.06f,-4f);
	Vector3 temp12 = new Vector3(0f,4.06f,-4f);
	Vector3 temp22 = new Vector3(1.93f,4.06f,-4f);
	
	Vector3 temp3 = new Vector3(-1.93f,2.23f,-4f);
	Vector3 temp13 = new Vector3(0f,2.23f,-4f);
	Vector3 temp23 = new Vector3(1.93f,2.23f,-4f);
	
	Vector3 temp4 = new Vector3(-1.93f,.36f,-4f);
	Vector3 temp14 = new Vector3(0f,.36f,-4f);
	Vector3 temp24 = new Vector3(1.93f,.36f,-4f);
	
	// The hidden spot at y 100.06 and z -2, the same as the spot hidelocks uses.
	Vector3 temp44 = new Vector3(-1.93f,100.06f,-2f);


	// The pages are listed from 10 down to 0, and there is no default branch. Each page first
	// decides which locks to show and then writes its nine labels.
	switch (scenelevel) {
	// Page 10 covers levels 91 to 99.
	case 10:
		
		// A plvl below the page's first level locks the whole page. For example, plvl 60 puts all
		// nine locks in place here.
		if (prefs.plvl<91)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 90 and places the rest. For example, plvl 94 hides
		// locks 1 to 4, leaving levels 91 to 94 open.
		switch (prefs.plvl)
		{
		// plvl 91: only lock1 is hidden, so level 91 alone is open.
		case 91:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 92:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 93: the whole top row is open, and levels 94 to 99 stay locked.
		case 93:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 94:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 95:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 96:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 97:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 98:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 99 hides all nine locks, the same result hidelocks already gave.
		case 99:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}

		// The labels are written last. The next Update parses them back, so lvl9 to lvl1 become 99
		// to 91.
		lvl9.GetComponent<TextMesh>().text = "99";
		lvl8.GetComponent<TextMesh>().text = "98";
		lvl7.GetComponent<TextMesh>().text = "97";
		lvl6.GetComponent<TextMesh>().text = "96";
		lvl5.GetComponent<TextMesh>().text = "95";
		lvl4.GetComponent<TextMesh>().text = "94";
		lvl3.GetComponent<TextMesh>().text = "93";
		lvl2.GetComponent<TextMesh>().text = "92";
		lvl1.GetComponent<TextMesh>().text = "91";
		break;
		//9
	case 9:
		// plvl below 82 covers all nine buttons of this page.
		if (prefs.plvl<82)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 81. For example, plvl 85 hides locks 1 to 4, so
		// levels 82 to 85 are open.
		switch (prefs.plvl)
		{
		case 82:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 83:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 84:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 85:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 86 leaves only lock6 and the bottom row, which is levels 87 to 90, still covered.
		case 86:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 87:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 88:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 89:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 90 opens the whole page.
		case 90:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}

		// Writes levels 82 to 90, so lvl1c becomes 82 in Update.
		lvl9.GetComponent<TextMesh>().text = "90";
		lvl8.GetComponent<TextMesh>().text = "89";
		lvl7.GetComponent<TextMesh>().text = "88";
		lvl6.GetComponent<TextMesh>().text = "87";
		lvl5.GetComponent<TextMesh>().text = "86";
		lvl4.GetComponent<TextMesh>().text = "85";
		lvl3.GetComponent<TextMesh>().text = "84";
		lvl2.GetComponent<TextMesh>().text = "83";
		lvl1.GetComponent<TextMesh>().text = "82";
		break;

		//8
	case 8:
		// plvl below 73, for example 40, locks the whole page.
		if (prefs.plvl<73)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 72. For example, plvl 76 hides locks 1 to 4 and
		// keeps locks 5 to 9 over levels 77 to 81.
		switch (prefs.plvl)
		{
		case 73:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 74:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 75:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 76:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 77:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 78:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 79 leaves only lock8 and lock9 in place, over levels 80 and 81.
		case 79:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 80:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 81 opens all of page 8.
		case 81:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}

		// Writes levels 73 to 81 to the labels.
		lvl9.GetComponent<TextMesh>().text = "81";
		lvl8.GetComponent<TextMesh>().text = "80";
		lvl7.GetComponent<TextMesh>().text = "79";
		lvl6.GetComponent<TextMesh>().text = "78";
		lvl5.GetComponent<TextMesh>().text = "77";
		lvl4.GetComponent<TextMesh>().text = "76";
		lvl3.GetComponent<TextMesh>().text = "75";
		lvl2.GetComponent<TextMesh>().text = "74";
		lvl1.GetComponent<TextMesh>().text = "73";
		break;
		//7
		
	case 7:
		// plvl below 64 locks all nine.
		if (prefs.plvl<64)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 63. For example, plvl 68 hides locks 1 to 5, so
		// levels 64 to 68 are open.
		switch (prefs.plvl)
		{
		case 64:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 65:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 66:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 67:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 68:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 69 opens the top two rows, and the bottom row, levels 70 to 72, stays locked.
		case 69:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 70:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 71:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 72 opens the whole page.
		case 72:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}
		// Writes levels 64 to 72 to the labels.
		lvl9.GetComponent<TextMesh>().text = "72";
		lvl8.GetComponent<TextMesh>().text = "71";
		lvl7.GetComponent<TextMesh>().text = "70";
		lvl6.GetComponent<TextMesh>().text = "69";
		lvl5.GetComponent<TextMesh>().text = "68";
		lvl4.GetComponent<TextMesh>().text = "67";
		lvl3.GetComponent<TextMesh>().text = "66";
		lvl2.GetComponent<TextMesh>().text = "65";
		lvl1.GetComponent<TextMesh>().text = "64";
		break;
		//6
	case 6:
		// plvl below 55 locks the whole page.
		if (prefs.plvl<55)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 54. For example, plvl 57 hides the top row, so
		// levels 55 to 57 are open.
		switch (prefs.plvl)
		{
		case 55:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 56:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 57:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 58:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 59:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 60 hides locks 1 to 6, and the bottom row, levels 61 to 63, stays covered.
		case 60:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 61:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 62:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 63 opens all nine.
		case 63:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}
		// Writes levels 55 to 63 to the labels.
		lvl9.GetComponent<TextMesh>().text = "63";
		lvl8.GetComponent<TextMesh>().text = "62";
		lvl7.GetComponent<TextMesh>().text = "61";
		lvl6.GetComponent<TextMesh>().text = "60";
		lvl5.GetComponent<TextMesh>().text = "59";
		lvl4.GetComponent<TextMesh>().text = "58";
		lvl3.GetComponent<TextMesh>().text = "57";
		lvl2.GetComponent<TextMesh>().text = "56";
		lvl1.GetComponent<TextMesh>().text = "55";
		break;
		//5
	case 5:
		// plvl below 46, for example 20, locks every button of this page.
		if (prefs.plvl<46)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 45. For example, plvl 50 hides locks 1 to 5 and
		// leaves 6 to 9 over levels 51 to 54.
		switch (prefs.plvl)
		{
		case 46:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 47:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 48:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 49:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 50:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 51:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 52 leaves only lock8 and lock9 in place.
		case 52:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 53:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 54 opens the whole page.
		case 54:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}
		
		// Writes levels 46 to 54 to the labels.
		lvl9.GetComponent<TextMesh>().text = "54";
		lvl8.GetComponent<TextMesh>().text = "53";
		lvl7.GetComponent<TextMesh>().text = "52";
		lvl6.GetComponent<TextMesh>().text = "51";
		lvl5.GetComponent<TextMesh>().text = "50";
		lvl4.GetComponent<TextMesh>().text = "49";
		lvl3.GetComponent<TextMesh>().text = "48";
		lvl2.GetComponent<TextMesh>().text = "47";
		lvl1.GetComponent<TextMesh>().text = "46";
		break;

		//4
	case 4:
		// plvl below 37 locks all nine.
		if (prefs.plvl<37)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 36. For example, plvl 40 hides locks 1 to 4, so
		// levels 37 to 40 are open.
		switch (prefs.plvl)
		{
		case 37:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 38:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 39:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 40:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 41:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 42 hides the top two rows, and levels 43 to 45 stay locked.
		case 42:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 43:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 44:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 45 opens the whole page.
		case 45:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;	
		}
		// Writes levels 37 to 45 to the labels.
		lvl9.GetComponent<TextMesh>().text = "45";
		lvl8.GetComponent<TextMesh>().text = "44";
		lvl7.GetComponent<TextMesh>().text = "43";
		lvl6.GetComponent<TextMesh>().text = "42";
		lvl5.GetComponent<TextMesh>().text = "41";
		lvl4.GetComponent<TextMesh>().text = "40";
		lvl3.GetComponent<TextMesh>().text = "39";
		lvl2.GetComponent<TextMesh>().text = "38";
		lvl1.GetComponent<TextMesh>().text = "37";
		break;
		
		//3
	case 3:
		// plvl below 28 locks the whole page.
		if (prefs.plvl<28)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 27.
		switch (prefs.plvl)
		{
		// plvl 28 opens level 28 alone.
		case 28:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 29:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 30:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;

		case 31:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 32:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 33:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 34:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 35:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 36 opens all nine.
		case 36:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;
			
		}
		// Writes levels 28 to 36 to the labels.
		lvl9.GetComponent<TextMesh>().text = "36";
		lvl8.GetComponent<TextMesh>().text = "35";
		lvl7.GetComponent<TextMesh>().text = "34";
		lvl6.GetComponent<TextMesh>().text = "33";
		lvl5.GetComponent<TextMesh>().text = "32";
		lvl4.GetComponent<TextMesh>().text = "31";
		lvl3.GetComponent<TextMesh>().text = "30";
		lvl2.GetComponent<TextMesh>().text = "29";
		lvl1.GetComponent<TextMesh>().text = "28";
		break;
		
		
		//2
	case 2:
		// plvl below 19, for example 12, locks every button of this page.
		if (prefs.plvl<19)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 18. For example, plvl 23 hides locks 1 to 5, so
		// levels 19 to 23 are open.
		switch (prefs.plvl)
		{
		case 19:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 20:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 21:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 22:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 23:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 24:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 25 leaves only lock8 and lock9 over levels 26 and 27.
		case 25:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 26:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 27 opens the whole page.
		case 27:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;
			
		}
		// Writes levels 19 to 27 to the labels.
		lvl9.GetComponent<TextMesh>().text = "27";
		lvl8.GetComponent<TextMesh>().text = "26";
		lvl7.GetComponent<TextMesh>().text = "25";
		lvl6.GetComponent<TextMesh>().text = "24";
		lvl5.GetComponent<TextMesh>().text = "23";
		lvl4.GetComponent<TextMesh>().text = "22";
		lvl3.GetComponent<TextMesh>().text = "21";
		lvl2.GetComponent<TextMesh>().text = "20";
		lvl1.GetComponent<TextMesh>().text = "19";
		break;
		
		//1
	case 1:
		// plvl below 10 locks all nine.
		if (prefs.plvl<10)
		{
			//0
			lock1.transform.position = temp2;
			
			lock2.transform.position = temp12;
			
			lock3.transform.position = temp22;
			//1
			lock4.transform.position = temp3;
			
			lock5.transform.position = temp13;
			
			lock6.transform.position = temp23;
			//2
			lock7.transform.position = temp4;
			
			lock8.transform.position = temp14;
			
			lock9.transform.position = temp24;
		}
		
		// Each case hides locks 1 to plvl minus 9. For example, plvl 13 hides locks 1 to 4, so
		// levels 10 to 13 are open.
		switch (prefs.plvl)
		{
		case 10:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 11:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 12:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 13:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 14:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 15 hides locks 1 to 6, and levels 16 to 18 stay locked.
		case 15:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 16:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 17:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 18 opens all of page 1.
		case 18:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;
			
		}
		// Writes levels 10 to 18 to the labels.
		lvl9.GetComponent<TextMesh>().text = "18";
		lvl8.GetComponent<TextMesh>().text = "17";
		lvl7.GetComponent<TextMesh>().text = "16";
		lvl6.GetComponent<TextMesh>().text = "15";
		lvl5.GetComponent<TextMesh>().text = "14";
		lvl4.GetComponent<TextMesh>().text = "13";
		lvl3.GetComponent<TextMesh>().text = "12";
		lvl2.GetComponent<TextMesh>().text = "11";
		lvl1.GetComponent<TextMesh>().text = "10";
		break;
		
		//0
	case 0:
				// Page 0 holds levels 1 to 9 and has no all-locked branch. A plvl of 1 opens only
				// level 1, and 9 or more opens all nine.
				switch (prefs.plvl)
		{
			
			
			
		// Each case here hides locks 1 to plvl. A plvl below 1 matches no case, so the locks stay
		// where hidelocks left them.
		case 1:	lock1.transform.position = temp44;	lock2.transform.position = temp12;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 2:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp22;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 3:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp3;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 4:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp13;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		// plvl 5 opens levels 1 to 5, and locks 6 to 9 stay in place.
		case 5:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp23;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 6:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp4;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 7:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp14;	lock9.transform.position = temp24;
			break;
		case 8:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp24;
			break;
		// plvl 9 opens the whole first page.
		case 9:	lock1.transform.position = temp44;	lock2.transform.position = temp44;	lock3.transform.position = temp44;
			lock4.transform.position = temp44;	lock5.transform.position = temp44;	lock6.transform.position = temp44;
			lock7.transform.position = temp44;	lock8.transform.position = temp44;	lock9.transform.position = temp44;
			break;
			
		}

		// Writes levels 1 to 9 to the labels, so page 0's button numbers equal their positions.
		lvl1.GetComponent<TextMesh>().text = "1";
		lvl2.GetComponent<TextMesh>().text = "2";
		lvl3.GetComponent<TextMesh>().text = "3";
		lvl4.GetComponent<TextMesh>().text = "4";
		lvl5.GetComponent<TextMesh>().text = "5";
		lvl6.GetComponent<TextMesh>().text = "6";
		lvl7.GetComponent<TextMesh>().text = "7";
		lvl8.GetComponent<TextMesh>().text = "8";
		lvl9.GetComponent<TextMesh>().text = "9";
		break;
	}
}
}
