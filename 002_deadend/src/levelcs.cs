/*
 * Drives a touch level-select screen: each frame it looks up its scene objects by name, raycasts a
 * single new touch and acts on the name of the object hit. Taps on lvlbutton1 to lvlbutton9
 * compare prefs.slvl with the matching prefs.lev value, and then either store that value in
 * prefs.plvl and load the loading scene or show a notification panel until okbutton hides it. The
 * arrow buttons step prefs.scenelevel through 0 to 10 after a short delay. button1 to button11 set
 * it directly while counting taps in prefs.sceneset, which reloads the level scene once it reaches
 * eight. Other taps lead to the main, loading and loadselect scenes, two of them through
 * one-second coroutines.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Random = System.Random;


public class levelcs : MonoBehaviour {
	bool moving;
	GameObject go;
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
	/// Counters that the arrow buttons move down or up by nine per tap; the lock checks below read
	/// the prefs.lev values, not these.
	/// </summary>
	int lev1;
	int lev2;
	int lev3;
	int lev4;
	int lev5;
	int lev6;
	int lev7;
	int lev8;
	int lev9;
	int levl;
	int purchase;
	bool call1 = true;
	bool call2 = true;

	/// <summary>
	/// Runs after Awake; resets prefs.sceneset so the tap count that triggers a reload starts from
	/// zero each time this scene loads, and copies prefs.slvl into prefs.plvl and levl.
	/// </summary>
	private void Start()
	{
		prefs.loadingg = false;
		prefs.plvl = prefs.slvl; 
		levl = prefs.plvl;
		prefs.sceneset = 0;
	}
	/// <summary>
	/// Awake runs before any Start, so prefs.plvl already holds prefs.slvl when Start methods run.
	/// </summary>
	private void Awake()
	{
		prefs.plvl = prefs.slvl;
	}

	/// <summary>
	/// Every object is looked up by name on each frame; if a name is missing, Find returns null and
	/// the handler that calls GetComponent on it throws a null-reference error.
	/// </summary>
	private void Update()
	{
		//Get References of GameObjects
		GameObject notification = GameObject.Find("Notification");

		GameObject textlevel = GameObject.Find("LevelTxt");
		GameObject buttons = GameObject.Find ("buttons");
		GameObject backb = GameObject.Find ("backbutton");
		GameObject continueb = GameObject.Find ("continuec");
		GameObject aLeft = GameObject.Find ("aLeft");
		GameObject aRight = GameObject.Find ("aRight");
		GameObject button1 = GameObject.Find ("button1");
		GameObject button2 = GameObject.Find ("button2");
		GameObject button3 = GameObject.Find ("button3");
		GameObject button4 = GameObject.Find ("button4");
		GameObject button5 = GameObject.Find ("button5");
		GameObject button6 = GameObject.Find ("button6");
		GameObject button7 = GameObject.Find ("button7");
		GameObject button8 = GameObject.Find ("button8");
		GameObject button9 = GameObject.Find ("button9");
		GameObject button10 = GameObject.Find ("button10");
		GameObject button11 = GameObject.Find ("button11");
		// These Vector3 values are stored in Vector2 variables, so their z is dropped and
		// positions set from them get z 0; levinvisible moves an object up to y 100, and
		// levvisible and levvisible2 bring objects back down.
		Vector2 levvisible = new Vector3 (0,1.7f,-4);
		Vector2 levinvisible = new Vector3(0,100,-4);
		Vector2 levvisible2 = new Vector3 (0,0,0);
		GameObject click = GameObject.Find ("click");
		GameObject cancel = GameObject.Find ("cancel");
		GameObject screech = GameObject.Find ("screech");

		// On Android the Escape key is the back button; the return skips all touch handling once
		// the main scene load is requested.
		if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
		{
			click.GetComponent<AudioSource>().Play ();
			Application.LoadLevel("main");
			return;
		}
		// Eight taps on button1 to button11 reach this; reloading the level scene runs Start
		// again, which sets sceneset back to 0. No return follows, so touch handling still runs
		// this frame.
		if (prefs.sceneset >= 8) {
			Application.LoadLevel ("level");
		}

		// Only a single finger at the moment it touches down counts, so holds, drags and
		// multi-touch are ignored.
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).phase == TouchPhase.Began) {
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				
				moving = Physics.Raycast(ray, out hit);
				if (moving)
				{
					// The handlers below are separate ifs keyed on distinct names, so at most one
					// of them acts on a given hit.
					go = hit.transform.gameObject;
					Debug.Log("Touch Detected on : "+go.name);
					// menu plays the back button's stay animation and the click, then loadselect
					// loads one second later.
					if(go.name == "menu"){
						backb.GetComponent<Animator>().SetBool("stay",true);
						click.GetComponent<AudioSource>().Play ();
						StartCoroutine(startcredits(1F));
					}
					// The bound check reads prefs.scenelevel before the coroutine lowers it 0.1 s
					// later. For example, at 3 a tap starts waitabitleft and drops every lev
					// counter by nine, and scenelevel becomes 2 after the delay. At 0 the else
					// branch just reassigns 0.
					if (go.name == "buttonleft"){
						click.GetComponent<AudioSource>().Play ();

						if (prefs.scenelevel > 0){
							StartCoroutine(waitabitleft(0.1F));
							lev1 -= 9;
							lev2 -= 9;
							lev3 -= 9;
							lev4 -= 9;
							lev5 -= 9;
							lev6 -= 9;
							lev7 -= 9;
							lev8 -= 9;
							lev9 -= 9;
						}
						else if (prefs.scenelevel <= 0){
							prefs.scenelevel = 0;
						}
					}
					// Mirrors buttonleft: below 10, scenelevel rises by one after 0.1 s and the
					// counters rise by nine; at 10 it stays 10.
					if (go.name == "buttonright"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.scenelevel < 10){
							StartCoroutine(waitabitright(0.1F));
							lev1 += 9;
							lev2 += 9;
							lev3 += 9;
							lev4 += 9;
							lev5 += 9;
							lev6 += 9;
							lev7 += 9;
							lev8 += 9;
							lev9 += 9;
						}
						else if (prefs.scenelevel >= 10){
							prefs.scenelevel = 10;
						}
					}

					// button1 to button11 each set prefs.scenelevel to one less than their number
					// (button1 gives 0, button11 gives 10) and add one to prefs.sceneset, the
					// count checked near the top of Update.
					if (go.name == "button1"){
						screech.GetComponent<AudioSource>().Play ();
						button1.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 0;
						prefs.sceneset++;
					}
					if (go.name == "button2"){
						screech.GetComponent<AudioSource>().Play ();
						button2.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 1;
						prefs.sceneset++;
					}
					if (go.name == "button3"){
						screech.GetComponent<AudioSource>().Play ();
						button3.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 2;
						prefs.sceneset++;
					}
					if (go.name == "button4"){
						screech.GetComponent<AudioSource>().Play ();
						button4.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 3;
						prefs.sceneset++;
					}
					if (go.name == "button5"){
						screech.GetComponent<AudioSource>().Play ();
						button5.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 4;
						prefs.sceneset++;
					}
					if (go.name == "button6"){
						screech.GetComponent<AudioSource>().Play ();
						button6.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 5;
						prefs.sceneset++;
					}
					if (go.name == "button7"){
						screech.GetComponent<AudioSource>().Play ();
						button7.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 6;
						prefs.sceneset++;
					}
					if (go.name == "button8"){
						screech.GetComponent<AudioSource>().Play ();
						button8.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 7;
						prefs.sceneset++;
					}
					if (go.name == "button9"){
						screech.GetComponent<AudioSource>().Play ();
						button9.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 8;
						prefs.sceneset++;
					}
					if (go.name == "button10"){
						screech.GetComponent<AudioSource>().Play ();
						button10.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 9;
						prefs.sceneset++;
					}
					if (go.name == "button11"){
						screech.GetComponent<AudioSource>().Play ();
						button11.GetComponent<Animator>().SetBool("click",true);
						prefs.scenelevel = 10;
						prefs.sceneset++;
					}

					//LevelSelector horizontal
					if (go.name == "lvlbutton1"){
						click.GetComponent<AudioSource>().Play ();

						// All nine lvlbutton handlers follow one pattern: a level opens when
						// prefs.slvl is at least its prefs.lev value. For example, slvl 5 with
						// lev1 3 stores 3 in prefs.plvl and loads the loading scene. With lev1 7
						// the tap plays cancel, sets prefs.levelnot and shows the notification,
						// while hiding the buttons and level text.
						if (prefs.slvl >= prefs.lev1){
							prefs.plvl = prefs.lev1;
							Application.LoadLevel("loading");
							
						}
						// This condition is the exact opposite of the one above, so one of the two
						// branches runs; LoadLevel does not stop the rest of this frame's code.
						if (prefs.slvl < prefs.lev1){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
							
						}
					}
					if (go.name == "lvlbutton2"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev2){
							prefs.plvl = prefs.lev2;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev2){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						   
						}
					}
					if (go.name == "lvlbutton3"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev3){
							prefs.plvl = prefs.lev3;
							Debug.Log("Level IS : "+prefs.plvl);
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev3){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}
					if (go.name == "lvlbutton4"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev4){
							prefs.plvl = prefs.lev4;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev4){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}
					if (go.name == "lvlbutton5"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev5){
							prefs.plvl = prefs.lev5;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev5){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}
					if (go.name == "lvlbutton6"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev6){
							prefs.plvl = prefs.lev6;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev6){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}
					if (go.name == "lvlbutton7"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev7){
							prefs.plvl = prefs.lev7;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev7){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}
					if (go.name == "lvlbutton8"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev8){
							prefs.plvl = prefs.lev8;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev8){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}
					if (go.name == "lvlbutton9"){
						click.GetComponent<AudioSource>().Play ();
						if (prefs.slvl >= prefs.lev9){
							prefs.plvl = prefs.lev9;
							Application.LoadLevel("loading");
							
						}
						if (prefs.slvl < prefs.lev9){
							cancel.GetComponent<AudioSource>().Play ();
							prefs.levelnot = true;
							notification.transform.position = levvisible;
							buttons.transform.position = levinvisible;
							textlevel.GetComponent<Canvas>().enabled = false;
						}
					}

					// Resets prefs.plvl to prefs.slvl, overriding any level an earlier tap stored,
					// then loads the loading scene after a one-second wait during which the stay
					// animation and click play.
					if (go.name == "continuec"){
						continueb.GetComponent<Animator>().SetBool("stay",true);
						click.GetComponent<AudioSource>().Play ();
						prefs.plvl = prefs.slvl;
						StartCoroutine(startgamer(1F));
					}
					// Undoes the locked-level notification: clears prefs.levelnot, moves the
					// notification back to y 100, returns the buttons to the origin and turns the
					// level text canvas back on.
					if (go.name == "okbutton"){
						prefs.levelnot = false;
						click.GetComponent<AudioSource>().Play ();
						notification.transform.position = levinvisible;
						buttons.transform.position = levvisible2;
						textlevel.GetComponent<Canvas>().enabled = true;
					}
				}
			}
		}
	}
		
	/// <summary>
	/// After the wait, lowers prefs.scenelevel by one, holding it at 0; a value outside 0 to 10
	/// matches no case and is left unchanged.
	/// </summary>
	private IEnumerator waitabitleft(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		switch (prefs.scenelevel) {
		
		case 0 :
			prefs.scenelevel = 0;
			break;

		case 1:
			prefs.scenelevel = 0;
			break;

		case 2:
			prefs.scenelevel = 1;
			break;

		case 3:
			prefs.scenelevel = 2;
			break;
		
		case 4:
			prefs.scenelevel = 3;
			break;

		case 5:
			prefs.scenelevel = 4;
			break;

		case 6:
			prefs.scenelevel = 5;
			break;
		
		case 7:
			prefs.scenelevel = 6;
			break;
		
		case 8:
			prefs.scenelevel = 7;
			break;
			
		case 9:
			prefs.scenelevel = 8;
			break;

		case 10:
			prefs.scenelevel = 9;
			break;
		}
	}
	/// <summary>
	/// After the wait, raises prefs.scenelevel by one, holding it at 10; a value outside 0 to 10
	/// matches no case and is left unchanged.
	/// </summary>
	private IEnumerator waitabitright(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		switch (prefs.scenelevel) {
			
		case 0 :
			prefs.scenelevel = 1;
			break;

		case 1:
			prefs.scenelevel = 2;
			break;

		case 2:
			prefs.scenelevel = 3;
			break;

		case 3:
			prefs.scenelevel = 4;
			break;
			
		case 4:
			prefs.scenelevel = 5;
			break;
			
		case 5:
			prefs.scenelevel = 6;
			break;
			
		case 6:
			prefs.scenelevel = 7;
			break;
			
		case 7:
			prefs.scenelevel = 8;
			break;
			
		case 8:
			prefs.scenelevel = 9;
			break;
			
		case 9:
			prefs.scenelevel = 10;
			break;
			
		case 10:
			prefs.scenelevel = 10;
			break;
		}
	}
	private IEnumerator waitabit(float waitTime)
	{
		GameObject leftandright = GameObject.Find ("leftandright");
		Vector3 temp2 = new Vector3(0,100,0);
		Vector3 temp3 = new Vector3(0,0,0);
		yield return new WaitForSeconds (waitTime);
	}
	/// <summary>
	/// Started by the continuec tap, which has already set prefs.plvl, so the loading scene starts
	/// with that level.
	/// </summary>
	private IEnumerator startgamer(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		Application.LoadLevel ("loading");	
	}
	/// <summary>
	/// Started by the menu tap; loads loadselect once waitTime seconds have passed.
	/// </summary>
	private IEnumerator startcredits(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel ("loadselect");
	}
}
