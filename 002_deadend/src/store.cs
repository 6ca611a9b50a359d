/*
 * Runs the in-game store scene, where the player spends the gold in the static prefs class to hire
 * helpers and to upgrade helper cooldowns. Start fills the intro labels from the saved spawn
 * intervals, and Update rewrites the counters every frame and routes each new single touch to a
 * handler by the name of the object it hits. Selecting an item only opens the PurchaseNotification
 * dialog and records a numeric code in purchase. Tapping buttonYes then runs the hire or upgrade
 * method for that code, which checks prefs.gold, deducts the price, raises the count or level and
 * refreshes the labels. The dialog is shown by moving it to y = -1.89 and hidden by parking it at
 * y = 100.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Start and Update dereference the public Inspector fields and several objects found by name
/// without checks, so each must be assigned or present in the scene.
/// </summary>
public class store : MonoBehaviour {

	/// <summary>
	/// Holds whether the latest touch raycast hit anything; it is overwritten on each new touch.
	/// </summary>
	private bool moving = false;
	/// <summary>
	/// The object hit by the latest successful raycast, whose name selects the handler in Update.
	/// </summary>
	private GameObject go;
	/// <summary>
	/// goldstore is instantiated at the origin by Start when prefs.storeopen is 1.
	/// </summary>
	public Transform helperstore, goldstore;
	/// <summary>
	/// desctxt and costtxt are the dialog's description and price lines; every path that hides the
	/// dialog also empties them.
	/// </summary>
	public GameObject desctxt;
	public GameObject costtxt;
	/// <summary>
	/// UI Text for status messages such as "Not enough gold"; several paths write a message and
	/// then empty it again before the frame ends.
	/// </summary>
	public Text notifytxt;

	/// <summary>
	/// Shows prefs.gold and is rewritten every frame by Updatingtexts.
	/// </summary>
	public GameObject goldtxt;

	public GameObject helper1pricetxt;
	public GameObject helper2pricetxt;
	public GameObject helper3pricetxt;
	public GameObject helper4pricetxt;

	public GameObject inapphelper1pricetxt;
	public GameObject inapphelper2pricetxt;
	public GameObject inapphelper3pricetxt;
	public GameObject inapphelper4pricetxt;

	/// <summary>
	/// Button labels that show the price of each helper's next upgrade level; upgold1txt goes with
	/// prefs.helper2ups, upgold2txt with helper3ups, upgold3txt with helper1ups and upgold4txt with
	/// helper4ups.
	/// </summary>
	public GameObject upgold1txt;
	public GameObject upgold2txt;
	public GameObject upgold3txt;
	public GameObject upgold4txt;

	/// <summary>
	/// Intro labels that state each helper's spawn interval in seconds; intro1txt uses
	/// helper2spawn, intro2txt helper3spawn, intro3txt helper1spawn and intro4txt helper4spawn.
	/// </summary>
	public GameObject intro1txt;
	public GameObject intro2txt;
	public GameObject intro3txt;
	public GameObject intro4txt;

	/// <summary>
	/// Owned-count labels, in the same crossed order as the intro labels: helpnum1txt shows
	/// helper2num, helpnum2txt helper3num, helpnum3txt helper1num and helpnum4txt helper4num.
	/// </summary>
	public GameObject helpnum1txt, helpnum2txt, helpnum3txt, helpnum4txt;
	
	/// <summary>
	/// Code of the item chosen before confirming: 5 to 7 and 11 are hires, 8 to 10 and 12 are
	/// upgrades. It starts at 0, which no switch case matches, so Yes does nothing until an item
	/// has been chosen, and the value stays set after the dialog closes.
	/// </summary>
	private int purchase = 0;

	/// <summary>
	/// Sets up the store once when the scene loads; which branch runs depends on prefs.storeopen,
	/// and the intro labels are then filled from the saved spawn intervals either way.
	/// </summary>
	void Start(){

		// Clears the shared loading flag on entering this scene.
		prefs.loadingg = false;
		GameObject purchaseinapp1 = GameObject.Find ("purchaseinapp1");
		GameObject purchaseinapp2 = GameObject.Find ("purchaseinapp2");
		GameObject purchaseinapp3 = GameObject.Find ("purchaseinapp3");
		GameObject purchaseinapp4 = GameObject.Find ("purchaseinapp4");

		GameObject purchasegold1 = GameObject.Find ("purchasegold1");
		GameObject purchasegold2 = GameObject.Find ("purchasegold2");
		GameObject purchasegold3 = GameObject.Find ("purchasegold3");
		GameObject purchasegold4 = GameObject.Find ("purchasegold4");

		GameObject upgrade1 = GameObject.Find ("upgrade1");
		GameObject upgrade2 = GameObject.Find ("upgrade2");
		GameObject upgrade3 = GameObject.Find ("upgrade3");
		GameObject upgrade4 = GameObject.Find ("upgrade4");

		GameObject purchasecha = GameObject.Find ("characterpurchase");

		// Position far above the visible area, used to move the character purchase panel out of
		// view.
		Vector3 pos5 = new Vector3 (0 , 100f, 0);

		// With storeopen at 0, the upgrade price label is blanked for each helper whose
		// prefs.helperN value is 0; upgrade1 to upgrade4 fill the labels again when tapped.
		if (prefs.storeopen == 0) {

			if(prefs.helper1 == 0){
			
				upgold1txt.GetComponent<TextMesh>().text = "";
			
			}

			if(prefs.helper2 == 0){
				
				upgold2txt.GetComponent<TextMesh>().text = "";
				
			}
			
			if(prefs.helper3 == 0){
				
				upgold3txt.GetComponent<TextMesh>().text = "";
				
			}

			if(prefs.helper4 == 0){
				
				upgold4txt.GetComponent<TextMesh>().text = "";
				
			}
		
		}

		// With storeopen at 1, the character purchase panel is moved out of view and its animator
		// stopped so the animation cannot move it back, and the goldstore prefab is spawned at the
		// origin.
		if (prefs.storeopen == 1) {

			purchasecha.transform.position = pos5;
			purchasecha.GetComponent<Animator>().enabled = false;
			Instantiate(goldstore, new Vector3(0f, 0f, 0f), Quaternion.identity);

		}

		// Interval values come from prefs and are formatted with ToString, so a stored 28.0f shows
		// as "28"; the upgrade methods later overwrite these labels with fixed text.
		intro1txt.GetComponent<TextMesh> ().text = "Cayetano will drop \n power ups for you \n every " + prefs.helper2spawn.ToString() + " secs";
		intro2txt.GetComponent<TextMesh> ().text = "Pacquiao will punch \n zombies in the map \n every "  + prefs.helper3spawn.ToString() + " secs";
		intro3txt.GetComponent<TextMesh> ().text = "Chief Bato will \n shoot an RPG \n every "  + prefs.helper1spawn.ToString() + " secs";
		intro4txt.GetComponent<TextMesh> ().text = "Mocha will slice \n through zombies \n every "  + prefs.helper4spawn.ToString() + " secs";

	}

	/// <summary>
	/// Refreshes the owned counts and the gold total from prefs. It runs every frame from Update,
	/// so any change a hire or upgrade makes to prefs shows up on the next frame without extra
	/// calls.
	/// </summary>
	void Updatingtexts(){
		
		// Prefixing an empty string turns the number into text by concatenation.
		helpnum1txt.GetComponent<TextMesh> ().text = "" + prefs.helper2num;
		helpnum2txt.GetComponent<TextMesh> ().text = "" + prefs.helper3num;
		helpnum3txt.GetComponent<TextMesh> ().text = "" + prefs.helper1num;
		helpnum4txt.GetComponent<TextMesh> ().text = "" + prefs.helper4num;

		goldtxt.GetComponent<TextMesh> ().text = "" + prefs.gold;



	}

	/// <summary>
	/// Runs every frame. It looks up the scene buttons by name, refreshes counters, handles Android
	/// back, and then processes at most one new touch per frame by raycasting from the touch point.
	/// </summary>
	void  Update (){

		// These lookups repeat every frame, so renaming any of these scene objects breaks the
		// handlers below that use them.
		GameObject backbutt = GameObject.Find ("continue");
		GameObject storeback = GameObject.Find ("backbutton");
		GameObject buttonclick = GameObject.Find ("click");
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		// Where the purchase dialog is placed when shown.
		Vector3 backbutterpos = new Vector3(0.65f, -1.89f , 0);
		// Where the dialog is parked when hidden; y = 100 is far outside the camera view.
		Vector3 backbutterpos3 = new Vector3(0.65f, 100f , 0);

		// Runs before input handling, so labels show the prefs values as they stood at the start
		// of this frame.
		Updatingtexts ();

		// The inner check only runs on Android; there, holding Escape (the system back button)
		// loads the loadselect scene at once and skips the touch handling for this frame.
		if(Application.platform == RuntimePlatform.Android )
		if (Input.GetKey (KeyCode.Escape)){
		
			Application.LoadLevel ("loadselect");
			return;
		
		}
			

		// Only a frame with exactly one touch is handled; two-finger touches are ignored entirely.
		if(Input.touchCount == 1){
		
			// Acting only on the Began phase makes one tap trigger one action instead of repeating
			// while the finger stays down.
			if(Input.GetTouch (0).phase == TouchPhase.Began){
			
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				// Uses 3D physics, so every tappable button needs a 3D collider; a miss leaves
				// moving false and nothing else happens.
				moving = Physics.Raycast(ray, out hit);
				if (moving) {
					go = hit.transform.gameObject;
					Debug.Log("Touch Detected on : "+go.name);

					// Closes the dialog without buying and clears all three dialog texts.
					if (go.name == "back") {
						buttonclick.GetComponent<AudioSource>().Play ();
						messagebg.transform.position = backbutterpos3;
						desctxt.GetComponent<TextMesh>().text = "";
						costtxt.GetComponent<TextMesh>().text = "";
						notifytxt.text = "";
					}

					// Sets the button animator's stay flag, saves through heromove.saver by way of
					// Continue, then loads loadselect one second later.
					if (go.name == "ContinueBut") {
						buttonclick.GetComponent<AudioSource>().Play ();
						backbutt.GetComponent<Animator>().SetBool("stay", true);
						Continue ();
						// The one-second delay lets the button animation play before the scene
						// changes.
						StartCoroutine(startstore(1.0f));
					}

					// Saves the same way as ContinueBut, then reloads the store scene after one
					// second.
					if (go.name == "BackBut") {
						buttonclick.GetComponent<AudioSource>().Play ();
						storeback.GetComponent<Animator>().SetBool("stay", true);
						// Saving happens before the delay, so it completes even if the scene
						// changes before anything else runs.
						heromove.saver ();
						StartCoroutine(backstore(1.0f));

					}

					// Each purchasegold branch only opens the dialog with the text and price of
					// one hire and stores its code; gold changes only after buttonYes. Codes:
					// purchasegold1 → 5, purchasegold2 → 6, purchasegold3 → 7, purchasegold4 → 11.
					if (go.name == "purchasegold1") {
						buttonclick.GetComponent<AudioSource>().Play ();
						messagebg.transform.position = backbutterpos;
						desctxt.GetComponent<TextMesh>().text = "Do you need Cayetano's \n support?";
						costtxt.GetComponent<TextMesh>().text = "Cost each: 2,000G";
						// Code 5 makes buttonYes call hireobert, which costs 2,000 gold.
						purchase = 5;
						Updatingtexts();
						
					}

					if (go.name == "purchasegold2") {
						buttonclick.GetComponent<AudioSource>().Play ();
						messagebg.transform.position = backbutterpos;
						desctxt.GetComponent<TextMesh>().text = "Do you need Pacquiao's \n assistance?";
						costtxt.GetComponent<TextMesh>().text = "Cost each: 2,000G";
						purchase = 6;
						Updatingtexts();
						
					}

					if (go.name == "purchasegold3") {
						buttonclick.GetComponent<AudioSource>().Play ();
						messagebg.transform.position = backbutterpos;
						desctxt.GetComponent<TextMesh>().text = "Do you need \n Bato's help?";
						costtxt.GetComponent<TextMesh>().text = "Cost each: 5,000G";
						purchase = 7;
						Updatingtexts();
						
					}

					if (go.name == "purchasegold4") {
						buttonclick.GetComponent<AudioSource>().Play ();
						messagebg.transform.position = backbutterpos;
						desctxt.GetComponent<TextMesh>().text = "Do you need \n Mocha's help?";
						costtxt.GetComponent<TextMesh>().text = "Cost each: 5,000G";
						purchase = 11;
						Updatingtexts();
						
					}

					// The upgrade buttons open the dialog with the next level's price; the actual
					// upgrade waits for buttonYes.
					if (go.name == "upgrade1") {
						buttonclick.GetComponent<AudioSource>().Play ();
						upgrade1();
						
					}

					if (go.name == "upgrade2") {
						buttonclick.GetComponent<AudioSource>().Play ();
						upgrade2();
						
					}
					
					if (go.name == "upgrade3") {
						buttonclick.GetComponent<AudioSource>().Play ();
						upgrade3();
						
					}
					
					if (go.name == "upgrade4") {
						buttonclick.GetComponent<AudioSource>().Play ();
						upgrade4();
						
					}

					// Confirms the pending choice by running the handler matching purchase; the
					// mapping is the same as in yesbutton below.
					if (go.name == "buttonYes") {
						buttonclick.GetComponent<AudioSource>().Play ();
						// Any code without a case, including the initial 0, falls through and
						// leaves prefs unchanged.
						switch(purchase){

						case 12:
							sakuraUpgrade();
							break;
						
						case 11:
							hiresakura();
							break;

						case 10:
							bastilleUpgrade();
							break;
						
						case 9:
							laraupgrade();
							break;
						
						case 8:
							obertupgrade();
							break;
						
						case 7:
							hirebastille();
							break;
						
						case 6:
							hirelara();
							break;
						
						case 5:
							hireobert();
							break;

						}	

						// The dialog closes after every Yes, whichever handler ran, and notifytxt
						// is emptied here after the handler has written to it.
						messagebg.transform.position = backbutterpos3;
						desctxt.GetComponent<TextMesh>().text = "";
						costtxt.GetComponent<TextMesh>().text =  "";
						notifytxt.text = "";
						
					}

					// Cancels: hides the dialog and empties its texts but leaves purchase as it
					// was.
					if (go.name == "buttonNo") {
						buttonclick.GetComponent<AudioSource>().Play ();
						messagebg.transform.position = backbutterpos3;
						desctxt.GetComponent<TextMesh>().text = "";
						costtxt.GetComponent<TextMesh>().text =  "";
						notifytxt.text = "";
						
					}

					

				}
			}
		}
	}

	/// <summary>
	/// Coroutine that waits waitTime seconds of scaled game time, then loads the loadselect scene.
	/// </summary>
	IEnumerator startstore(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel ("loadselect");

	}

	/// <summary>
	/// Coroutine that waits waitTime seconds of scaled game time, then loads the store scene.
	/// </summary>
	IEnumerator backstore(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel ("store");
		
	}

	/// <summary>
	/// Used by the ContinueBut handler to save before leaving.
	/// </summary>
	void Continue(){

		heromove.saver ();

	}

	/// <summary>
	/// Opens the upgrade dialog for the helper tracked by prefs.helper2ups and shows the price of
	/// its next level on both upgold1txt and the dialog cost line. Code 8 makes buttonYes call
	/// obertupgrade, which charges the same prices.
	/// </summary>
	void upgrade1(){

		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		// Assigning a Vector2 to transform.position converts it to a Vector3 with z = 0.
		Vector2 backbutterposa2 = new Vector2(0.65f, -1.89f);
		
		messagebg.transform.position = backbutterposa2;
		desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n hasten cooldown?";
		// Set before the price switch, so the code is recorded even when the level has no case.
		purchase = 8;

		// The level runs from 0 to 11, where 11 means fully upgraded; a value outside that range
		// matches no case and leaves both labels as they were.
		switch (prefs.helper2ups) {
		
				// At level 11 there is no further price; obertupgrade also treats 11 as the top.
				case 11:
				upgold1txt.GetComponent<TextMesh>().text = "Maxed";
				costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
					break;


				case 10:
				upgold1txt.GetComponent<TextMesh>().text = "10,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
					break;
				
				case 9:
				upgold1txt.GetComponent<TextMesh>().text = "1,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
					break;
				
				case 8:
				upgold1txt.GetComponent<TextMesh>().text = "400,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 400,000G";
					break;
				
				case 7:
				upgold1txt.GetComponent<TextMesh>().text = "300,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 300,000G";
					break;
				
				case 6:
				upgold1txt.GetComponent<TextMesh>().text = "200,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 200,000G";
					break;

				case 5:
					upgold1txt.GetComponent<TextMesh>().text = "100,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
					break;

				case 4:
					upgold1txt.GetComponent<TextMesh>().text = "50,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
					break;

				case 3:
					upgold1txt.GetComponent<TextMesh>().text = "20,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
					break;

				case 2:
					upgold1txt.GetComponent<TextMesh>().text = "10,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
					break;

				case 1:
					upgold1txt.GetComponent<TextMesh>().text = "3,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 3,000G";
					break;

				// Level 0 shows the first upgrade price, 1,000 gold; for example, at level 4 the
				// label reads 50,000G, the amount obertupgrade deducts at that level.
				case 0:
					upgold1txt.GetComponent<TextMesh>().text = "1,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 1,000G";
					break;
			
			}
	}

	/// <summary>
	/// Opens the upgrade dialog for the helper tracked by prefs.helper3ups and shows its next-level
	/// price on upgold2txt and the dialog; code 9 routes the confirmation to laraupgrade.
	/// </summary>
	void upgrade2(){
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector2 backbutterposa2 = new Vector2(0.65f, -1.89f);
		
		messagebg.transform.position = backbutterposa2;
		desctxt.GetComponent<TextMesh>().text = "Upgrade Pacquiao to \n hasten cooldown?";
		purchase = 9;
		// Prices rise from 2,000 at level 0 to 100,000,000 at level 10, and level 11 shows Maxed.
		switch (prefs.helper3ups) {
			
			case 11:
				upgold2txt.GetComponent<TextMesh>().text = "Maxed";
				costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
				break;
			
			
			case 10:
				upgold2txt.GetComponent<TextMesh>().text = "100,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
				break;

			case 9:
				upgold2txt.GetComponent<TextMesh>().text = "10,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
				break;

			case 8:
				upgold2txt.GetComponent<TextMesh>().text = "5,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
				break;

			case 7:
				upgold2txt.GetComponent<TextMesh>().text = "1,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
				break;

			case 6:
				upgold2txt.GetComponent<TextMesh>().text = "500,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
				break;

			case 5:
				upgold2txt.GetComponent<TextMesh>().text = "100,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
				break;

			case 4:
				upgold2txt.GetComponent<TextMesh>().text = "50,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
				break;
			
			case 3:
				upgold2txt.GetComponent<TextMesh>().text = "20,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
				break;
			
			case 2:
				upgold2txt.GetComponent<TextMesh>().text = "10,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
				break;
			
			case 1:
				upgold2txt.GetComponent<TextMesh>().text = "5,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
				break;
			
			case 0:
				upgold2txt.GetComponent<TextMesh>().text = "2,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 2,000G";
				break;
			
		}
	}

	/// <summary>
	/// Opens the upgrade dialog for the helper tracked by prefs.helper1ups and shows its price on
	/// upgold3txt and the dialog; code 10 routes the confirmation to bastilleUpgrade.
	/// </summary>
	void upgrade3(){
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector2 backbutterposa2 = new Vector2(0.65f, -1.89f);
		
		messagebg.transform.position = backbutterposa2;
		desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n hasten cooldown";
		purchase = 10;
		// Uses the same price ladder as upgrade2 and upgrade4, from 2,000 at level 0 to
		// 100,000,000 at level 10.
		switch (prefs.helper1ups) {
			
			case 11:
				upgold3txt.GetComponent<TextMesh>().text = "Maxed";
				costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
				break;
			
			
			case 10:
				upgold3txt.GetComponent<TextMesh>().text = "100,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
				break;

			case 9:
				upgold3txt.GetComponent<TextMesh>().text = "10,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
				break;

			case 8:
				upgold3txt.GetComponent<TextMesh>().text = "5,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
				break;

			case 7:
				upgold3txt.GetComponent<TextMesh>().text = "1,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
				break;

			case 6:
				upgold3txt.GetComponent<TextMesh>().text = "500,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
				break;

			case 5:
				upgold3txt.GetComponent<TextMesh>().text = "100,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
				break;

			case 4:
				upgold3txt.GetComponent<TextMesh>().text = "50,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
				break;
			
			case 3:
				upgold3txt.GetComponent<TextMesh>().text = "20,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
				break;
			
			case 2:
				upgold3txt.GetComponent<TextMesh>().text = "10,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
				break;
			
			case 1:
				upgold3txt.GetComponent<TextMesh>().text = "5,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
				break;
			
			case 0:
				upgold3txt.GetComponent<TextMesh>().text = "2,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 2,000G";
				break;
			
		}
	}

	/// <summary>
	/// Opens the upgrade dialog for the helper tracked by prefs.helper4ups and shows its price on
	/// upgold4txt and the dialog; code 12 routes the confirmation to sakuraUpgrade.
	/// </summary>
	void upgrade4(){
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector2 backbutterposa2 = new Vector2(0.65f, -1.89f);
		
		messagebg.transform.position = backbutterposa2;
		desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n hasten cooldown?";
		purchase = 12;
		// At level 3, for instance, both labels show 20,000G, which sakuraUpgrade deducts at that
		// level.
		switch (prefs.helper4ups) {
			
			case 11:
				upgold4txt.GetComponent<TextMesh>().text = "Maxed";
				costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
				break;
			
			
			case 10:
				upgold4txt.GetComponent<TextMesh>().text = "100,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
				break;

			case 9:
				upgold4txt.GetComponent<TextMesh>().text = "10,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
				break;

			case 8:
				upgold4txt.GetComponent<TextMesh>().text = "5,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
				break;

			case 7:
				upgold4txt.GetComponent<TextMesh>().text = "1,000,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
				break;

			case 6:
				upgold4txt.GetComponent<TextMesh>().text = "500,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
				break;

			case 5:
				upgold4txt.GetComponent<TextMesh>().text = "100,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
				break;

			case 4:
				upgold4txt.GetComponent<TextMesh>().text = "50,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
				break;
			
			case 3:
				upgold4txt.GetComponent<TextMesh>().text = "20,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
				break;
			
			case 2:
				upgold4txt.GetComponent<TextMesh>().text = "10,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
				break;
			
			case 1:
				upgold4txt.GetComponent<TextMesh>().text = "5,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
				break;
			
			case 0:
				upgold4txt.GetComponent<TextMesh>().text = "2,000G";
				costtxt.GetComponent<TextMesh>().text = "Cost: 2,000G";
				break;
			
		}
	}

	/// <summary>
	/// Applies one upgrade level to the helper tracked by prefs.helper4ups. Each level case
	/// compares prefs.gold with that level's price; if gold suffices, it deducts the price, raises
	/// the level by one, sets a shorter prefs.helper4spawn, and rewrites the intro line and price
	/// labels for the next level.
	/// </summary>
	void sakuraUpgrade(){

		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		// Hidden position for the dialog, used only when the level is already at the maximum.
		Vector3 backbutterposa3 = new Vector3(0.65f, 100 , 0);

		// Each case checks two complementary conditions; the first only sets a message and does
		// not change gold, so exactly one of the two runs.
		switch (prefs.helper4ups) {
		
			// At the maximum nothing is charged; the dialog is hidden, and the message is written
			// and then emptied at once.
			case 11:
				notifytxt.text = "Maximum Upgrade";
				messagebg.transform.position = backbutterposa3;
				desctxt.GetComponent<TextMesh>().text =  "";
				costtxt.GetComponent<TextMesh>().text =  "";
				notifytxt.text = "";
				upgold4txt.GetComponent<TextMesh>().text = "Maxed";
				break;

			case 10:
				// When gold is short, prefs stay unchanged and only notifytxt is set, which
				// buttonYes then empties.
				if(prefs.gold < 100000000){
				
					notifytxt.text = "Not enough gold";
				
				}
				
				// Reaching level 11 sets the interval to 20 seconds, the lowest this method uses.
				if(prefs.gold >= 100000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 20 secs";
					upgold4txt.GetComponent<TextMesh>().text = "Maxed";
					costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
					// The price is deducted before the level is raised, and both happen in one
					// branch, so a failed check never changes either value.
					prefs.gold -= 100000000;
					prefs.helper4ups = 11;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 20 secs";
					prefs.helper4spawn = 20.0f;
					
				}
				break;
			
			case 9:
				if(prefs.gold < 10000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 23 secs";
					upgold4txt.GetComponent<TextMesh>().text = "100,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
					prefs.gold -= 10000000;
					prefs.helper4ups = 10;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 23 secs";
					prefs.helper4spawn = 23.0f;
				}
				break;
			
			case 8:
				if(prefs.gold < 5000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 5000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 25 secs";
					upgold4txt.GetComponent<TextMesh>().text = "10,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
					prefs.gold -= 5000000;
					prefs.helper4ups = 9;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 25 secs";
					prefs.helper4spawn = 25.0f;
				}
				break;
			
			case 7:
				if(prefs.gold < 1000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 1000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 29 secs";
					upgold4txt.GetComponent<TextMesh>().text = "5,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
					prefs.gold -= 1000000;
					prefs.helper4ups = 8;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 29 secs";
					prefs.helper4spawn = 29.0f;
				}
				break;
			
			case 6:
				if(prefs.gold < 500000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 500000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 33 secs";
					upgold4txt.GetComponent<TextMesh>().text = "1,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
					prefs.gold -= 500000;
					prefs.helper4ups = 7;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 33 secs";
					prefs.helper4spawn = 33.0f;
				}
				break;

			case 5:
				if(prefs.gold < 100000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 100000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 35 secs";
					upgold4txt.GetComponent<TextMesh>().text = "500,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
					prefs.gold -= 100000;
					prefs.helper4ups = 6;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 35 secs";
					prefs.helper4spawn = 35.0f;
				}
				break;
			
			case 4:
				if(prefs.gold < 50000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 50000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 37 secs";
					upgold4txt.GetComponent<TextMesh>().text = "100,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
					prefs.gold -= 50000;
					prefs.helper4ups = 5;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 37 secs";
					prefs.helper4spawn = 37.0f;
				}
				break;
			
			case 3:
				if(prefs.gold < 20000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 20000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 40 secs";
					upgold4txt.GetComponent<TextMesh>().text = "50,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
					prefs.gold -= 20000;
					prefs.helper4ups = 4;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 40 secs";
					prefs.helper4spawn = 40.0f;
				}
				break;
			
			case 2:
				if(prefs.gold < 10000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 43 secs";
					upgold4txt.GetComponent<TextMesh>().text = "20000";
					costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
					prefs.gold -= 10000;
					prefs.helper4ups = 3;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 43 secs";
					prefs.helper4spawn = 43.0f;
				}
				break;
			
			case 1:
				if(prefs.gold < 5000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 5000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 45 secs";
					upgold4txt.GetComponent<TextMesh>().text = "10,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
					prefs.gold -= 5000;
					prefs.helper4ups = 2;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 45 secs";
					prefs.helper4spawn = 45.0f;
				}
				break;
			
			// Worked example: at level 0 with 2,500 gold, 2,000 is deducted leaving 500, the level
			// becomes 1, the interval becomes 48 seconds and the next price shown is 5,000G.
			case 0:
				if(prefs.gold < 2000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 2000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Mocha to \n spawn every 48 secs";
					upgold4txt.GetComponent<TextMesh>().text = "5,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
					prefs.gold -= 2000;
					prefs.helper4ups = 1;
					intro4txt.GetComponent<TextMesh>().text = "Mocha will slice \n through zombies \n every 48 secs";
					prefs.helper4spawn = 48.0f;
				}
				break;
			
		}
	}

	/// <summary>
	/// Applies one upgrade level to the helper tracked by prefs.helper1ups, changing
	/// prefs.helper1spawn, intro3txt and upgold3txt; the prices match sakuraUpgrade, and the
	/// interval falls from 38 seconds after level 1 to 20 at level 11.
	/// </summary>
	void bastilleUpgrade(){
		
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector3 backbutterposa3 = new Vector3(0.65f, 100 , 0);
		
		// A level outside 0 to 11 matches no case, so nothing is charged or changed.
		switch (prefs.helper1ups) {
			
			// The current interval is logged to the debug console, then the dialog is hidden
			// without charging.
			case 11:
				notifytxt.text = "Maximum Upgrade";
				Debug.Log(prefs.helper1spawn);
				messagebg.transform.position = backbutterposa3;
				desctxt.GetComponent<TextMesh>().text =  "";
				costtxt.GetComponent<TextMesh>().text =  "";
				notifytxt.text = "";
				upgold3txt.GetComponent<TextMesh>().text = "Maxed";
				break;
			
			// The last step costs 100,000,000 gold and sets the level to 11, after which this case
			// no longer matches.
			case 10:
				if(prefs.gold < 100000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 100000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 20 secs";
					upgold3txt.GetComponent<TextMesh>().text = "Maxed";
					costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
					prefs.gold -= 100000000;
					prefs.helper1ups = 11;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 20 secs";
					prefs.helper1spawn = 20.0f;
					
				}
				break;
			
			case 9:
				if(prefs.gold < 10000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 23 secs";
					upgold3txt.GetComponent<TextMesh>().text = "100,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
					prefs.gold -= 10000000;
					prefs.helper1ups = 10;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 23 secs";
					prefs.helper1spawn = 23.0f;
				}
				break;
			
			case 8:
				if(prefs.gold < 5000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 5000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 25 secs";
					upgold3txt.GetComponent<TextMesh>().text = "10,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
					prefs.gold -= 5000000;
					prefs.helper1ups = 9;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 25 secs";
					prefs.helper1spawn = 25.0f;
				}
				break;
			
			case 7:
				if(prefs.gold < 1000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 1000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 29 secs";
					upgold3txt.GetComponent<TextMesh>().text = "5,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
					prefs.gold -= 1000000;
					prefs.helper1ups = 8;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 27 secs";
					prefs.helper1spawn = 27.0f;
				}
				break;
			
			case 6:
				if(prefs.gold < 500000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 500000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 33 secs";
					upgold3txt.GetComponent<TextMesh>().text = "1,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
					prefs.gold -= 500000;
					prefs.helper1ups = 7;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 28 secs";
					prefs.helper1spawn = 28.0f;
				}
				break;
			
			case 5:
				if(prefs.gold < 100000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 100000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 35 secs";
					upgold3txt.GetComponent<TextMesh>().text = "500,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
					prefs.gold -= 100000;
					prefs.helper1ups = 6;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 29 secs";
					prefs.helper1spawn = 29.0f;
				}
				break;
			
			case 4:
				if(prefs.gold < 50000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 50000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 37 secs";
					upgold3txt.GetComponent<TextMesh>().text = "100,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
					prefs.gold -= 50000;
					prefs.helper1ups = 5;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 30 secs";
					prefs.helper1spawn = 30.0f;
				}
				break;
			
			case 3:
				if(prefs.gold < 20000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 20000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 40 secs";
					upgold3txt.GetComponent<TextMesh>().text = "50,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
					prefs.gold -= 20000;
					prefs.helper1ups = 4;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 32 secs";
					prefs.helper1spawn = 32.0f;
				}
				break;
			
			case 2:
				if(prefs.gold < 10000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 43 secs";
					upgold3txt.GetComponent<TextMesh>().text = "20000";
					costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
					prefs.gold -= 10000;
					prefs.helper1ups = 3;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 33 secs";
					prefs.helper1spawn = 33.0f;
				}
				break;
			
			case 1:
				if(prefs.gold < 5000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 5000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 45 secs";
					upgold3txt.GetComponent<TextMesh>().text = "10,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
					prefs.gold -= 5000;
					prefs.helper1ups = 2;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 35 secs";
					prefs.helper1spawn = 35.0f;
				}
				break;
			
			// For example, with 10,000 gold at level 0, 2,000 is deducted leaving 8,000, the level
			// becomes 1 and the interval 38 seconds.
			case 0:
				if(prefs.gold < 2000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 2000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Bato to \n spawn every 48 secs";
					upgold3txt.GetComponent<TextMesh>().text = "5,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
					prefs.gold -= 2000;
					prefs.helper1ups = 1;
					intro3txt.GetComponent<TextMesh>().text = "Chief Bato will \n shoot an RPG \n every 38 secs";
					prefs.helper1spawn = 38.0f;
				}
				break;
			
		}
	}

	/// <summary>
	/// Applies one upgrade level to the helper tracked by prefs.helper3ups, changing
	/// prefs.helper3spawn, intro2txt and upgold2txt. Intervals fall from 28 seconds after level 1
	/// to 9 at level 11; unlike the other upgrade methods, it leaves desctxt as it was.
	/// </summary>
	void laraupgrade(){
		
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector3 backbutterposa3 = new Vector3(0.65f, 100 , 0);
		
		// Level and price pairs match upgrade2, so the price the player saw in the dialog is the
		// amount deducted here.
		switch (prefs.helper3ups) {
			
			// The current interval of the helper tracked by helper2spawn is logged here, then the
			// dialog is hidden.
			case 11:
				notifytxt.text = "Maximum Upgrade";
				Debug.Log(prefs.helper2spawn);
				messagebg.transform.position = backbutterposa3;
				desctxt.GetComponent<TextMesh>().text =  "";
				costtxt.GetComponent<TextMesh>().text =  "";
				notifytxt.text = "";
				break;
			
			// At level 10, with 150,000,000 gold, 100,000,000 is deducted leaving 50,000,000; the
			// level becomes 11 and the interval 9 seconds.
			case 10:
				if(prefs.gold < 100000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 100000000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "Maxed";
					costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
					prefs.gold -= 100000000;
					prefs.helper3ups = 11;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 9 secs";
					prefs.helper3spawn = 9.0f;
					
				}
				break;
			
			case 9:
				if(prefs.gold < 10000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "100,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
					prefs.gold -= 10000000;
					prefs.helper3ups = 10;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 10 secs";
					prefs.helper3spawn = 10.0f;
				}
				break;
			
			case 8:
				if(prefs.gold < 5000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 5000000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "10,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
					prefs.gold -= 5000000;
					prefs.helper3ups = 9;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 11 secs";
					prefs.helper3spawn = 11.0f;
				}
				break;
			
			case 7:
				if(prefs.gold < 1000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 1000000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "5,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
					prefs.gold -= 1000000;
					prefs.helper3ups = 8;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 12 secs";
					prefs.helper3spawn = 12.0f;
				}
				break;
			
			case 6:
				if(prefs.gold < 500000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 500000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "1,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
					prefs.gold -= 500000;
					prefs.helper3ups = 7;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 14 secs";
					prefs.helper3spawn = 14.0f;
				}
				break;

			case 5:
				if(prefs.gold < 100000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 100000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "500,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
					prefs.gold -= 100000;
					prefs.helper3ups = 6;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 16 secs";
					prefs.helper3spawn = 16.0f;
				}
				break;
			
			case 4:
				if(prefs.gold < 50000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 50000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "100,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
					prefs.gold -= 50000;
					prefs.helper3ups = 5;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 18 secs";
					prefs.helper3spawn = 18.0f;
				}
				break;
			
			case 3:
				if(prefs.gold < 20000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 20000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "50,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
					prefs.gold -= 20000;
					prefs.helper3ups = 4;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 20 secs";
					prefs.helper3spawn = 20.0f;
				}
				break;
			
			case 2:
				if(prefs.gold < 10000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "20,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
					prefs.gold -= 10000;
					prefs.helper3ups = 3;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 24 secs";
					prefs.helper3spawn = 24.0f;
				}
				break;
			
			case 1:
				if(prefs.gold < 5000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 5000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "10,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
					prefs.gold -= 5000;
					prefs.helper3ups = 2;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 26 secs";
					prefs.helper3spawn = 26.0f;
				}
				break;
			
			case 0:
				if(prefs.gold < 2000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 2000){
					
					notifytxt.text = "Upgrade Successful";
					upgold2txt.GetComponent<TextMesh>().text = "5,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
					prefs.gold -= 2000;
					prefs.helper3ups = 1;
					intro2txt.GetComponent<TextMesh>().text = "Pacquiao will punch \n zombies in the map \n every 28 secs";
					prefs.helper3spawn = 28.0f;
				}
				break;
			
		}
	}


	/// <summary>
	/// Applies one upgrade level to the helper tracked by prefs.helper2ups, changing
	/// prefs.helper2spawn, intro1txt and upgold1txt. This ladder is cheaper than the other three:
	/// 1,000 at level 0 up to 10,000,000 at level 10, with intervals from 28 seconds down to 10.
	/// </summary>
	void obertupgrade(){
		
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector3 backbutterposa3 = new Vector3(0.65f, 100 , 0);
		
		// The prices match those upgrade1 shows, so any change to one table needs the same change
		// in the other.
		switch (prefs.helper2ups) {
			
			case 11:
				notifytxt.text = "Maximum Upgrade";
				Debug.Log(prefs.helper2spawn);
				messagebg.transform.position = backbutterposa3;
				desctxt.GetComponent<TextMesh>().text =  "";
				costtxt.GetComponent<TextMesh>().text =  "";
				notifytxt.text = "";
				break;
			
			// The final level costs 10,000,000 here, while the other three helpers' final level
			// costs 100,000,000.
			case 10:
				if(prefs.gold < 10000000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 20 secs";
					costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
					upgold1txt.GetComponent<TextMesh>().text = "Maxed";
					prefs.gold -= 10000000;
					prefs.helper2ups = 11;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 10 secs";
					prefs.helper2spawn = 10.0f;
					
				}
				break;
			
			case 9:
				if(prefs.gold < 1000000){
					
					notifytxt.text = "Not enough gold";

				}
				
				if(prefs.gold >= 1000000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 25 secs";
					upgold1txt.GetComponent<TextMesh>().text = "10,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
					prefs.gold -= 1000000;
					prefs.helper2ups = 10;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 12 secs";
					prefs.helper2spawn = 12.0f;
				}
				break;
			
			case 8:
				if(prefs.gold < 400000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 400000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 27 secs";
					upgold1txt.GetComponent<TextMesh>().text = "1,000,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
					prefs.gold -= 400000;
					prefs.helper2ups = 9;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 13 secs";
					prefs.helper2spawn = 13.0f;
				}
				break;
			
			case 7:
				if(prefs.gold < 300000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 300000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 30 secs";
					upgold1txt.GetComponent<TextMesh>().text = "400,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 400,000G";
					prefs.gold -= 300000;
					prefs.helper2ups = 8;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 15 secs";
					prefs.helper2spawn = 15.0f;
				}
				break;
			
			case 6:
				if(prefs.gold < 200000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 200000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 33 secs";
					upgold1txt.GetComponent<TextMesh>().text = "300,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 300,000G";
					prefs.gold -= 200000;
					prefs.helper2ups = 7;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 17 secs";
					prefs.helper2spawn = 17.0f;
				}
				break;

			case 5:
				if(prefs.gold < 100000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 100000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 35 secs";
					upgold1txt.GetComponent<TextMesh>().text = "200,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 200,000G";
					prefs.gold -= 100000;
					prefs.helper2ups = 6;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 18 secs";
					prefs.helper2spawn = 18.0f;
				}
				break;
			
			case 4:
				if(prefs.gold < 50000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 50000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 37 secs";
					upgold1txt.GetComponent<TextMesh>().text = "100,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
					prefs.gold -= 50000;
					prefs.helper2ups = 5;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 19 secs";
					prefs.helper2spawn = 19.0f;
				}
				break;
			
			case 3:
				if(prefs.gold < 20000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 20000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 40 secs";
					upgold1txt.GetComponent<TextMesh>().text = "50,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
					prefs.gold -= 20000;
					prefs.helper2ups = 4;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 20 secs";
					prefs.helper2spawn = 20.0f;
				}
				break;
			
			case 2:
				if(prefs.gold < 10000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 10000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 43 secs";
					upgold1txt.GetComponent<TextMesh>().text = "20,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
					prefs.gold -= 10000;
					prefs.helper2ups = 3;
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 23 secs";
					prefs.helper2spawn = 23.0f;
				}
				break;
			
			case 1:
				if(prefs.gold < 3000){
					
					notifytxt.text = "Not enough gold";
					
				}
				
				if(prefs.gold >= 3000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 45 secs";
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 25 secs";
					upgold1txt.GetComponent<TextMesh>().text = "10,000G";
					costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
					prefs.gold -= 3000;
					prefs.helper2ups = 2;
					prefs.helper2spawn = 25.0f;
				}
				break;
			
			// Example: at level 1 with 4,000 gold, 3,000 is deducted leaving 1,000, the level
			// becomes 2, the interval 25 seconds and the label 10,000G.
			case 0:
				if(prefs.gold < 1000){
					
					notifytxt.text = "Not enough gold";
				
				}
				
				if(prefs.gold >= 1000){
					
					notifytxt.text = "Upgrade Successful";
					desctxt.GetComponent<TextMesh>().text = "Upgrade Cayetano to \n spawn every 48 secs";
					upgold1txt.GetComponent<TextMesh>().text = "3,000G";
					intro1txt.GetComponent<TextMesh>().text = "Cayetano will drop \n power ups for you \n every 28 secs";
					costtxt.GetComponent<TextMesh>().text = "Cost: 3,000G";
					prefs.gold -= 1000;
					prefs.helper2ups = 1;
					prefs.helper2spawn = 28.0f;
				}
				break;
			
		}
	}

	/// <summary>
	/// Hires one more of the helper counted by prefs.helper1num for 5,000 gold. Both outcomes hide
	/// the dialog, and the message each writes is emptied in the same call.
	/// </summary>
	void hirebastille (){

		GameObject messagebg = GameObject.Find ("PurchaseNotification");

		Vector3 backbutterpos3 = new Vector3(0.65f, 100 , 0);

		// Short of gold: nothing is charged and the count stays the same.
		if(prefs.gold < 5000){
			
			notifytxt.text = "Not enough gold";




			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";



		}
		
		// Checked after the first branch, which changes no gold, so only one of the two branches
		// runs.
		if(prefs.gold >= 5000){
			
			notifytxt.text = "You hired a Bato";
			prefs.gold -= 5000;
			prefs.helper1num++;
			// The new count is written to PlayerPrefs under "helper1num" right away; the reduced
			// prefs.gold is not written to PlayerPrefs by this method.
			PlayerPrefs.SetInt("helper1num", prefs.helper1num);




			// The dialog is hidden here too, so buttonYes finds it already parked.
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}

	}

	/// <summary>
	/// Hires one more of the helper counted by prefs.helper3num for 2,000 gold and stores the count
	/// under "helper3num"; with 1,999 gold or less nothing changes and the dialog closes.
	/// </summary>
	void hirelara (){
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector3 backbutterpos3 = new Vector3(0.65f, 100 , 0);
		
		if(prefs.gold < 2000){
			
			notifytxt.text = "Not enough gold";
			
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}
		
		if(prefs.gold >= 2000){
			
			notifytxt.text = "You hired a Pacquiao";
			prefs.gold -= 2000;
			prefs.helper3num++;
			PlayerPrefs.SetInt("helper3num", prefs.helper3num);
			
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}
		
	}

	/// <summary>
	/// Hires one more of the helper counted by prefs.helper2num for 2,000 gold and stores the count
	/// under "helper2num"; for example, 4,500 gold becomes 2,500 and the count rises by one.
	/// </summary>
	void hireobert (){
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector3 backbutterpos3 = new Vector3(0.65f, 100 , 0);
		
		if(prefs.gold < 2000){
			
			notifytxt.text = "Not enough gold";
			
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}
		
		if(prefs.gold >= 2000){
			
			notifytxt.text = "You hired a Cayetano";
			prefs.gold -= 2000;
			prefs.helper2num++;
			PlayerPrefs.SetInt("helper2num", prefs.helper2num);
			
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}
		
	}

	/// <summary>
	/// Hires one more of the helper counted by prefs.helper4num for 5,000 gold and stores the count
	/// under "helper4num"; otherwise it follows the same steps as hirebastille.
	/// </summary>
	void hiresakura (){
		
		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		
		Vector3 backbutterpos3 = new Vector3(0.65f, 100 , 0);
		
		if(prefs.gold < 5000){
			
			notifytxt.text = "Not enough gold";
			
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}
		
		if(prefs.gold >= 5000){
			
			notifytxt.text = "You hired a Mocha";
			prefs.gold -= 5000;
			prefs.helper4num++;
			PlayerPrefs.SetInt("helper4num", prefs.helper4num);
			
			messagebg.transform.position = backbutterpos3;
			desctxt.GetComponent<TextMesh>().text =  "";
			costtxt.GetComponent<TextMesh>().text =  "";
			notifytxt.text = "";
			
		}
		
	}

	/// <summary>
	/// Dispatches purchase to the same hire and upgrade methods as the buttonYes branch of Update,
	/// but it neither plays the click sound nor hides the dialog itself.
	/// </summary>
	void yesbutton(){

		GameObject messagebg = GameObject.Find ("PurchaseNotification");
		Vector3 backbutterpos3 = new Vector3(0.65f, 100 , 0);

		// Code 0 or any code without a case leaves everything unchanged.
		switch(purchase){

			case 12:
				sakuraUpgrade();
				break;

			case 11:
				hiresakura();
				break;
		
			case 10:
				bastilleUpgrade();
				break;
		
			case 9:
				laraupgrade();
				break;
		
			case 8:
				obertupgrade();
				break;

			case 7:
				hirebastille();
				break;
		
			case 6:
				hirelara();
				break;
		
			case 5:
				hireobert();
				break;
			
		}	
	}
	
}
