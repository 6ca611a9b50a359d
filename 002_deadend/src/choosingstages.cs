/*
 * Runs the stage-select screen. Each touch is raycast into the scene, and the name of the collider
 * it hits decides the action: go back to the menu, open the offer wall, step the shown stage left
 * or right, or load the chosen stage. The shown stage index is the shared static
 * prefs.selectionnum. whereis turns that index into one visible backdrop, a title, a description
 * and a lock overlay. Unlocking is read from prefs.storycomplete: stage n can be entered, and
 * shows no lock, once that value is at least n. A separate per-scene tap counter reloads the
 * "stages" scene after five Left or Right taps.
 */
using UnityEngine;
using System.Collections; // this allows us to use IEnumerator.
using UnityEngine.UI;

public class choosingstages: MonoBehaviour {

	/// <summary>
	/// Holds whether the latest touch raycast hit any collider; only touches that hit something are
	/// acted on.
	/// </summary>
	private bool moving;
	/// <summary>
	/// The object whose collider the latest touch hit; its name picks the action below.
	/// </summary>
	private GameObject go;

	/// <summary>
	/// TextMesh holder for the stage title that whereis rewrites.
	/// </summary>
	public GameObject titletxt;
	/// <summary>
	/// TextMesh holder for the stage description, also reused for the loading messages.
	/// </summary>
	public GameObject desctxt;
	public GameObject nottxt;
	public Transform noti;
	/// <summary>
	/// Set once a stage load has been started; whereis does nothing while it is true, so the
	/// loading message is not replaced by a stage description.
	/// </summary>
	private bool loading;
	/// <summary>
	/// Counts Left and Right taps in this scene, separate from prefs.selectionnum; Update reloads
	/// "stages" once it reaches 5.
	/// </summary>
	private int selectionnum;

	/// <summary>
	/// Each is cleared while its Left or Right tap is handled and set back to true right after
	/// whereis returns.
	/// </summary>
	bool call1=true,call2=true;

	/// <summary>
	/// Resets the tap counter and the loading flag, then draws whatever stage prefs.selectionnum
	/// already holds rather than always starting at stage 0.
	/// </summary>
	void Start () {
		selectionnum = 0;
		loading=false;

		whereis ();

	}
	
	// Update is called once per frame
	void Update () {

		// Looked up by name every frame; the object must carry an AudioSource, which serves as the
		// click sound for every button here.
		GameObject clicking = GameObject.Find("click");

		// On Android the Escape key reports the back button; it returns to "selection", and the
		// return skips all touch handling for this frame.
		if (Application.platform == RuntimePlatform.Android){
			if (Input.GetKey(KeyCode.Escape)) {
				clicking.GetComponent<AudioSource>().Play();
				Application.LoadLevel("selection");
				return;
			}
		}

		// Example: from stage 0, five Right taps leave prefs.selectionnum at 5 and this counter at
		// 5, so the next frame loads "stages" while the static index keeps 5.
		if (selectionnum>=5) {
			Application.LoadLevel ("stages");
		}
		// Button objects are found by name each frame so their Animators can be switched to the
		// pressed "stay" state.
		GameObject stageselectnotholder = GameObject.Find ("stageselectnotholder");
		GameObject Left = GameObject.Find ("Left");
		GameObject Right = GameObject.Find ("Right");
		GameObject menubutton = GameObject.Find ("menubutton");
		// this is to make sure a single touch is performed
		if(Input.touchCount == 1){

			// this detects if its the first frame of the touch
			if(Input.GetTouch(0).phase == TouchPhase.Began){
				
				// Casts from the main camera through the touch point; only objects with a 3D
				// collider can be hit.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				
				RaycastHit rANDom = new RaycastHit();
				
				moving = Physics.Raycast(ray, out rANDom);
				
				if(moving == true){
					
					// putting the what was touched into a gameobject var >3<
					go = rANDom.transform.gameObject;

					Debug.Log("Touch Detected on : " + go.name);
					
					// The one-second wait in startcredits lets the pressed animation and click
					// sound play before "selection" is loaded.
					if (go.name == "menu") {
						menubutton.GetComponent<Animator>().SetBool("stay",true);
						clicking.GetComponent<AudioSource>().Play();
						desctxt.GetComponent<TextMesh>().text = "loading menu... \n please wait...";
						StartCoroutine(startcredits(1.0f));
					}

					// Loads the "offerwall" scene at once, with no delay for the click sound.
					if (go.name == "getdeals") {
						clicking.GetComponent<AudioSource>().Play();
						Application.LoadLevel ("offerwall");
					
					}

					// Steps one stage back, clamped at 0. The first check pins a value at or below
					// 0 to 0, and the second check then sees 0 and skips the decrement. Exactly
					// one branch runs, so each tap adds 1 to the tap counter. Example: 3 becomes
					// 2, 0 stays 0.
					if (go.name == "Left" && call1==true) {
						call1=false;
						Left.GetComponent<Animator>().SetBool("stay",true);
						clicking.GetComponent<AudioSource>().Play();
						if (prefs.selectionnum<=0) {
							prefs.selectionnum=0;
							selectionnum++;
						}	
						if (prefs.selectionnum>0) {
							prefs.selectionnum--;
							selectionnum++;
						}
						// Redraws backdrop, texts and lock for the new index at once.
						whereis();
						call1=true;
					}
					// Steps one stage forward, clamped at 11, the last index that whereis and the
					// enter switch handle. As on the left, exactly one branch runs per tap: 11 or
					// more is pinned to 11, anything lower goes up by one, e.g. 10 becomes 11.
					if (go.name == "Right" && call2==true) {
						call2=false;
						Right.GetComponent<Animator>().SetBool("stay",true);
						clicking.GetComponent<AudioSource>().Play();
						if (prefs.selectionnum>=11) {
							prefs.selectionnum=11;
							selectionnum++;
						}
						if (prefs.selectionnum<11) {
							prefs.selectionnum++;
							selectionnum++;
						}
						whereis();
						call2=true;
					}
					// Starts the stage held in prefs.selectionnum. Stage 0 always loads; stage n
					// loads only when prefs.storycomplete is at least n, otherwise only the click
					// plays. prefs.storynum is set to n + 1 before the load. Most stages go
					// through the "comics" scene, while stages 1, 3, 6 and 8 load their own
					// scenes.
					if (go.name == "enter") {
						clicking.GetComponent<AudioSource>().Play();
						switch (prefs.selectionnum) {
							case 0:
								loading = true;
								prefs.storynum = 1;
								desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
								Application.LoadLevel("comics");
								break;
							case 1:
								// Example: with prefs.storycomplete at 0 this check fails, so
								// entering stage 1 only plays the click and the lock overlay drawn
								// by whereis stays up.
								if (prefs.storycomplete>=1) {
									prefs.storynum = 2;
									loading = true;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("surrounded");
								}
								break;
							case 2:
								if (prefs.storycomplete>=2) {
									loading = true;
									prefs.storynum = 3;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;
							case 3:
								if (prefs.storycomplete>=3) {
									loading = true;
									prefs.storynum = 4;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("survive");
								}
								break;
							case 4:
								if (prefs.storycomplete>=4) {
									loading = true;
									prefs.storynum = 5;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;
							case 5:
								if (prefs.storycomplete>=5) {
									loading = true;
									prefs.storynum = 6;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;
							case 6:
								if (prefs.storycomplete>=6) {
									loading = true;
									prefs.storynum = 7;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("gather");
								}
								break;
							case 7:
								if (prefs.storycomplete>=7) {
									loading = true;
									prefs.storynum = 8;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;
							case 8:
								if (prefs.storycomplete>=8) {
									loading = true;
									prefs.storynum = 9;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("life");
								}
								break;
							case 9:
								if (prefs.storycomplete>=9) {
									loading = true;
									prefs.storynum = 10;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;	
							case 10:
								if (prefs.storycomplete>=10) {
									loading = true;
									prefs.storynum = 11;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;
							case 11:
								if (prefs.storycomplete>=11) {
									loading = true;
									prefs.storynum = 12;
									desctxt.GetComponent<TextMesh>().text="loading stage... \n please wait...";
									Application.LoadLevel("comics");
								}
								break;	
						}
					}
				
				}
			}
		}
	}

	/// <summary>
	/// Draws the stage at prefs.selectionnum. The matching backdrop is moved to bast and all other
	/// backdrops go to the offscreen point. The lock object goes to lockpos in front when the stage
	/// is still locked. Several stages share a backdrop, such as street for stages 2, 4 and 5.
	/// Indexes outside 0 to 11 match no case and change nothing, as does any call once loading is
	/// true.
	/// </summary>
	void whereis () {
		GameObject alley = GameObject.Find ("alley");
		GameObject forest1 = GameObject.Find ("forest1");
		GameObject forest2 = GameObject.Find ("forest2");
		GameObject highway = GameObject.Find ("highway");
		GameObject highway2 = GameObject.Find ("highway2");
		GameObject street = GameObject.Find ("street");
		GameObject fortress = GameObject.Find ("fortress");
		GameObject anim2 = GameObject.Find ("lockgo");
		// bast is the on-screen backdrop spot; offscreen parks objects about a hundred units up,
		// out of view; lockpos sits at z -8, in front of the backdrop.
		Vector3 bast = new Vector3 (0f, 2.05f, 2f);
		Vector3 offscreen = new Vector3 (0f, 102.08f, 2f);
		Vector3 lockpos = new Vector3 (0f, 0f, -8f);
		if (loading==false) {
			switch (prefs.selectionnum) {
				// Stage 0 has no lock check, so the lock object always goes offscreen here.
				case 0:
					anim2.transform.position=offscreen;
					alley.transform.position=bast;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Protagonist";
					desctxt.GetComponent<TextMesh>().text="you hear screams echo \n everywhere and there \n is nowhere to go and \n hide all you can do is \n try and survive...";
					break;
				// From here on each case shows the lock until prefs.storycomplete reaches the
				// case's index; e.g. index 3 with storycomplete 2 puts highway at bast and the
				// lock at lockpos.
				case 1:
					if (prefs.storycomplete>= 1) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 1) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position= bast;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Surrounded";
					desctxt.GetComponent<TextMesh>().text="You thought that you \nalready survived the\nworst you find yourself\nsurrounded by creatures\ntrying to kill you.";
					break;
				case 2:
					if (prefs.storycomplete>= 2) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 2) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = bast;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Family";
					desctxt.GetComponent<TextMesh>().text="thinking that your\nhome could possibly be \nthe only thing worth\nliving for, but you are \nin for a big surprise...";
					break;
				case 3:
					if (prefs.storycomplete>= 3) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 3) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = bast;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Survival";
					desctxt.GetComponent<TextMesh>().text="with all your might\nyou tried to stay alive\nand wish that this\nnightmare would end...";
					break;
				case 4:
					if (prefs.storycomplete>= 4) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 4) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = bast;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Friend";
					desctxt.GetComponent<TextMesh>().text="you can't turn back \n there is no place to \n go and your old friend \n is now trying to sink \n its fangs to your neck";
					break;
				case 5:
					if (prefs.storycomplete>= 5) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 5) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = bast;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Obert";
					desctxt.GetComponent<TextMesh>().text="and for the while that\nyou thought that you\nwill forever be alone\nyou found someone who\nis willing to help.";
					break;
				case 6:
					if (prefs.storycomplete>= 6) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 6) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = bast;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Gather";
					desctxt.GetComponent<TextMesh>().text="with nothing but guns\nand ammo... you will\ndefinitely starve and\ndeath will come...";
					break;
				case 7:
					if (prefs.storycomplete>= 7) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 7) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = bast;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Retreat";
					desctxt.GetComponent<TextMesh>().text="When you thought that \nall hope is gone. you\nfound that there is a\nshelter that exists to\nhelp everyone.";
					break;
				case 8:
					if (prefs.storycomplete>= 8) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 8) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = bast;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Life";
					desctxt.GetComponent<TextMesh>().text="everyone will eventually\ndie... but everyone will\ndefinitely fight for\ntheir lives to the end.\n";
					break;
				case 9:
					if (prefs.storycomplete>= 9) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 9) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = bast;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Lara";
					desctxt.GetComponent<TextMesh>().text="almost dead and gone\nanother light had\nshown.";
					break;
				case 10:
					if (prefs.storycomplete>= 10) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 10) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = bast;
					street.transform.position = offscreen;
					fortress.transform.position = offscreen;
					titletxt.GetComponent<TextMesh>().text="Bastille";
					desctxt.GetComponent<TextMesh>().text="just a little more\nand you are safe.";
					break;	
				case 11:
					if (prefs.storycomplete>= 11) {
						anim2.transform.position=offscreen;
					}
					if (prefs.storycomplete< 11) {
						anim2.transform.position=lockpos;
					}
					alley.transform.position=offscreen;
					forest1.transform.position = offscreen;
					forest2.transform.position = offscreen;
					highway.transform.position = offscreen;
					highway2.transform.position = offscreen;
					street.transform.position = offscreen;
					fortress.transform.position = bast;
					titletxt.GetComponent<TextMesh>().text="Death";
					desctxt.GetComponent<TextMesh>().text="the fortress is already\nin your sight but the\ncreatures will not let \nyou leave their den\nso easily...";
					break;

			
			}
		
		}
	}

	/// <summary>
	/// Waits the given seconds, then moves the shared stage index one back, with no clamp and no
	/// redraw.
	/// </summary>
	IEnumerator waitbeforeminus(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		prefs.selectionnum--;
	}
	/// <summary>
	/// Waits the given seconds, then moves the shared stage index one forward, with no clamp and no
	/// redraw.
	/// </summary>
	IEnumerator waitbeforeplus(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		prefs.selectionnum++;
	}

	/// <summary>
	/// Moves the "buttons" object 100 units up, out of view, for waitTime seconds, then sets it to
	/// the origin rather than to its earlier position.
	/// </summary>
	IEnumerator waitbefore(float waitTime) {
		GameObject screen = GameObject.Find ("buttons");
		Vector3 temp = new Vector3 (0, 0, 0);
		Vector3 temp2 = new Vector3 (0, 100, 0);
		screen.transform.position = temp2;
		yield return new WaitForSeconds(waitTime);
		screen.transform.position = temp;
	}
	// this waits a bit before the next scene is loaded
	IEnumerator startcredits(float waitTime) {
		// Called by the menu button with a one-second wait; the scene it then loads is
		// "selection".
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel("selection");
	}
	/// <summary>
	/// After a fixed four seconds, resets the shared stage index to 0 and reloads "stages", so the
	/// screen opens again on the first stage.
	/// </summary>
	IEnumerator loadback() {
		yield return new WaitForSeconds(4.0f);
		prefs.selectionnum=0;
		Application.LoadLevel("stages");
	}
} 
