/*
 * Turns touch input into hero actions on every physics step. FixedUpdate first refreshes some
 * scene lookups and pins the player's depth and rotation. While prefs.dead is false, it also
 * resets the shared action flags on prefs. It then casts rays from the main camera through each
 * touch, and the name of the object hit (roll, rightarrow or leftarrow) decides which roll, pistol
 * or machine-gun method to call. Exactly two touches and exactly one touch are handled in separate
 * blocks, both skipped while prefs.gothit is set. A release over an arrow writes the firing flags
 * directly instead of calling a method.
 */
using UnityEngine;

public partial class heroDetect : MonoBehaviour {

	/// <summary>
	/// Runs once per physics step, so every lookup, reset and input check below repeats at the
	/// fixed timestep. With zero touches only the lookups, the player pinning and the flag reset
	/// take effect. With three or more touches only the double-tap loop can act, because the later
	/// blocks need a touch count of exactly two or exactly one.
	/// </summary>
	void FixedUpdate () {
		// The four helpnum fields are fetched by name again on every step. GameObject.Find returns
		// only active objects, so a field becomes null on any step where its object is inactive or
		// absent.
		helpnum1time= GameObject.Find ("Oberttime");
		helpnum2time= GameObject.Find ("Laratime");
		helpnum3time= GameObject.Find ("Bastilletime");
		helpnum4time= GameObject.Find ("Deyatime");
		// A GameObject named Player must exist. Find returns null otherwise, and the transform
		// access below throws before any input is read.
		GameObject player = GameObject.Find ("Player");

		GameObject popup = GameObject.Find ("PurchaseNotification1");
		GameObject menu = GameObject.Find ("Menu");
		GameObject rocketbox = GameObject.Find ("rocketbox");
		GameObject canvasmenu = GameObject.Find ("MenuCanvas");
		GameObject playsound = GameObject.Find ("soundon");
		GameObject stopsound = GameObject.Find ("soundoff");
		GameObject pistolbox = GameObject.Find ("pistolbox");

		Vector3 downcams = new Vector3 (0, 0.68f, -9.2f);
		Vector3 downcamm = new Vector3 (0, 100f, -9.1f);
		Vector3 downcamt = new Vector3 (0.65f, -1.4f, -8.5f);
		Vector3 upcamt = new Vector3 (0.65f, 0f, -9f);



		// forward is the same Transform as player.transform. This keeps x and y and forces z back
		// to 0.3 on every step, whatever moved it in between.
		Transform forward = player.transform;
		forward.position = new Vector3(player.transform.position.x, player.transform.position.y, 0.3f);
		// Rotation is reset to identity each step, so any rotation given to the player lasts at
		// most until the next physics step.
		player.transform.rotation = Quaternion.identity;

		// Found here so that the first arrow tap in the single-touch Began branch can destroy it
		// while tutorial is 1.
		GameObject movement1 = GameObject.Find ("1movement");

		// Unity refreshes Input once per rendered frame. When several physics steps run in one
		// frame, each of them sees the same touch phases, so a Began or Ended touch can act once
		// per step. When no physics step runs in a frame, that frame's phases are never seen here.
		int touchCount = Input.touchCount;
		Ray ray, ray2;
		RaycastHit hit, hit2;
		bool moving2;

		for (int i = 0; i < touchCount; i++) {
			
		}



			// prefs.dead stays true while the hero can still die, and a loss clears it. After a
			// loss, every physics step starts from a neutral state: facing right, not shooting,
			// every weapon flag and hit flag cleared, idle set. The branches below set flags again
			// only while a touch matches. While prefs.dead is true the previous flags are kept.
			if (!prefs.dead) {
				// Facing is forced to right here, before any touch is read. Every later check of
				// prefs.rightroll or prefs.leftroll in this same step sees this value. Only the
				// single-touch Ended branch changes facing again.
				prefs.rightroll = true;
				prefs.leftroll = false;

				prefs.shoot = false;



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

				prefs.hitbody = false;
				prefs.hitrock = false;
				prefs.idle = true;
			} 
		

		// Double-tap roll: any touch whose phase is Began with tapCount 2 rolls in the current
		// facing, whatever the touch count. It runs before the gothit checks and reads neither
		// prefs.gothit nor prefs.disableroll. The button blocks below can roll again in the same
		// step, for example when the double tap lands on roll while a second finger holds an
		// arrow.
		for (int i = 0; i < Input.touchCount; i++) {
			Touch touchFo = Input.GetTouch (i);
			if (touchFo.phase == TouchPhase.Began) {
				
				Touch touch = Input.GetTouch (i);
				if (touch.tapCount == 2) {
					
					// These are separate ifs, not an else, so if both facing flags were set both
					// rolls would run. Whenever prefs.dead is false, the reset above has just left
					// only rightroll set, so the double tap then rolls right.
					if (prefs.rightroll) {
						rollright ();
					} 
					if (prefs.leftroll) {
						rollleft ();
					} 
				} 

			}
		}

		// Handles exactly two touches while prefs.gothit is false. The nine blocks below cover
		// every pairing of Began, Stationary and Ended for touch 0 and touch 1. A touch has one
		// phase, so at most one block runs per step, and any pairing that includes Moved or
		// Canceled does nothing. Indexes 0 and 1 follow Unity's touch order, not screen position,
		// which is why each button pair is checked in both orders.
		if (touchCount == 2 && !prefs.gothit) {

			// Both fingers landed in the same step. Only this pairing also treats two fingers on
			// the same arrow as a roll.
			if (Input.GetTouch (0).phase == TouchPhase.Began
				&& Input.GetTouch (1).phase == TouchPhase.Began) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				// Both rays must hit a collider. If either misses, this pairing does nothing, even
				// when the other finger is on a button. moving, go and go2 are fields, so the last
				// hit results outlive this call.
				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					// hit.transform is the Rigidbody's transform when the collider has one,
					// otherwise the collider's own. The name of that object is what must equal the
					// button names.
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					// Arrow plus roll rolls only when the arrow matches the facing flag:
					// rightarrow needs prefs.rightroll and leftarrow needs prefs.leftroll. Every
					// roll in these blocks is blocked while prefs.disableroll is set.
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll && !prefs.disableroll){
						rollright();
					}
					if(go.name == "rightarrow" && go2.name == "rightarrow" && prefs.rightroll && !prefs.disableroll){
						rollright();
					}
					// With prefs.dead false, the reset leaves leftroll false. This pairing
					// therefore rolls only while prefs.dead is true and leftroll is still set from
					// an earlier step.
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "leftarrow" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll && !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}

					// Touching both arrows fires instead. Weapon 0 calls the pistol method with no
					// ammo check, weapon 1 calls the machine-gun method, and any other weapon
					// value fires nothing. The facing flags pick the side, so the shot goes toward
					// the current facing, not toward either arrow.
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					// Example: with weapon 1 and rifleammo 0 this guard fails and nothing fires.
					// In the same pose, weapon 0 always reaches the pistol call as long as
					// prefs.disableroll is clear.
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

			// Touch 0 held still while touch 1 lands. The checks are the same as above without the
			// same-arrow rolls, so holding rightarrow and tapping rightarrow again does not roll
			// here.
			if (Input.GetTouch (0).phase == TouchPhase.Stationary
				&& Input.GetTouch (1).phase == TouchPhase.Began) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll && !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll && !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

			// The mirror of the previous pairing: touch 0 is new and touch 1 is held.
			if (Input.GetTouch (0).phase == TouchPhase.Began
				&& Input.GetTouch (1).phase == TouchPhase.Stationary) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

			// Both fingers held. This pairing matches on every step they stay still, so the roll
			// or fire methods are called again each physics step for as long as the hold lasts.
			if (Input.GetTouch (0).phase == TouchPhase.Stationary 
				&& Input.GetTouch (1).phase == TouchPhase.Stationary) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

			// A touch in the Ended phase still reports its last position. A finger lifting off a
			// button therefore counts as pressing it in this step, together with the one still
			// held.
			if (Input.GetTouch (0).phase == TouchPhase.Stationary
				&& Input.GetTouch (1).phase == TouchPhase.Ended) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll && !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll && !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll && !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll && !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

			// Both fingers lifted in the same step. A two-finger release rolls or fires once more
			// through the methods here, not through the single-touch Ended writes, which apply
			// only when exactly one touch is present.
			if (Input.GetTouch (0).phase == TouchPhase.Ended
				&& Input.GetTouch (1).phase == TouchPhase.Ended) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

		// Touch 0 is new and touch 1 is lifting. The same roll and fire rules apply as in the
		// other mixed pairings.
		if (Input.GetTouch (0).phase == TouchPhase.Began
			&& Input.GetTouch (1).phase == TouchPhase.Ended) {
			ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
			ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
			hit = new RaycastHit ();
			hit2 = new RaycastHit ();

			moving = Physics.Raycast (ray, out hit);
			moving2 = Physics.Raycast (ray2, out hit2);
			if (moving && moving2) {
				go = hit.transform.gameObject;
				go2 = hit2.transform.gameObject;
				if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
					rollright();
				}
				if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
					rollleft();
				}
				if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll&& !prefs.disableroll){
					rollright();
				}
				if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
					rollleft();
				}

				if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
					if(prefs.leftroll){
					pistolleft ();}
					if(prefs.rightroll){
						pistolright();
					}
				}
				if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
					if(prefs.leftroll){
					pistolleft ();}
					if(prefs.rightroll){
						pistolright();
					}
				}
				if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
					if(prefs.leftroll){
					machinegunleft ();}
					if(prefs.rightroll){
						machinegunright();
					}
				}
				if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
					if(prefs.leftroll){
					machinegunleft ();}
					if(prefs.rightroll){
						machinegunright();
					}
				}
			}
		}
			// Touch 0 is lifting and touch 1 is new. Together with the next pairing, this
			// completes the nine phase combinations.
			if (Input.GetTouch (0).phase == TouchPhase.Ended
				&& Input.GetTouch (1).phase == TouchPhase.Began) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}
			// Touch 0 is lifting while touch 1 is held still.
			if (Input.GetTouch (0).phase == TouchPhase.Ended
				&& Input.GetTouch (1).phase == TouchPhase.Stationary) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				ray2 = Camera.main.ScreenPointToRay (Input.GetTouch (1).position);
				hit = new RaycastHit ();
				hit2 = new RaycastHit ();

				moving = Physics.Raycast (ray, out hit);
				moving2 = Physics.Raycast (ray2, out hit2);
				if (moving && moving2) {
					go = hit.transform.gameObject;
					go2 = hit2.transform.gameObject;
					if(go.name == "rightarrow" && go2.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "leftarrow" && go2.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					if(go.name == "roll" && go2.name == "rightarrow" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && go2.name == "leftarrow" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}

					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll) {
						if(prefs.leftroll){
						pistolleft ();}
						if(prefs.rightroll){
							pistolright();
						}
					}
					if (go.name == "rightarrow" && go2.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
					if (go.name == "leftarrow" && go2.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1) {
						if(prefs.leftroll){
						machinegunleft ();}
						if(prefs.rightroll){
							machinegunright();
						}
					}
				}
			}

			}


		// Handles exactly one touch while prefs.gothit is false. Began and Stationary call the
		// action methods, so a held button repeats its action on every physics step. Ended writes
		// the prefs flags itself instead.
		if (Input.touchCount == 1 && !prefs.gothit) {

			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				hit = new RaycastHit ();
				moving = Physics.Raycast (ray, out hit);
				if (moving) { 
					go = hit.transform.gameObject;
					// Tutorial progress: a right roll while prefs.tutorialp is 3 moves it to 4.
					// The left roll below does not advance it.
					if(go.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						if(prefs.tutorialp == 3){
							prefs.tutorialp=4;
						}
						rollright();
					}
					if(go.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					// With one finger, the arrow itself picks the pistol side, unlike the
					// two-finger blocks where facing decides. A tap here also moves
					// prefs.tutorialp from 6 to 7 before firing.
					if(go.name == "rightarrow" && prefs.weapon == 0 && !prefs.disableroll){
						if(prefs.tutorialp == 6){
							prefs.tutorialp=7;
						}
						GameObject helper = GameObject.Find("helperbuttons");
						GameObject help1 = GameObject.Find("turretbuttont");
						GameObject help2 = GameObject.Find("levelupt");
						GameObject help3 = GameObject.Find("arrowst");
						GameObject help4 = GameObject.Find("pauset");
						Vector3 nodownpos = new Vector3(0f,0f,0f);
						Vector3 moveout = new Vector3(0f,1000f,0f);
						// tutorial is set to 2 inside, so this runs only once, and the leftarrow
						// branch uses the same check. Whichever arrow is tapped first destroys the
						// object found as 1movement and spawns turrettutorial and d1 at the
						// origin.
						if(tutorial == 1){
							
							Destroy(movement1);
							Instantiate(turrettutorial, new Vector3(0,0,0), Quaternion.identity);
							Instantiate (d1, new Vector3 (0f, 0f, 0f), Quaternion.identity);
							tutorial=2;
							
						}
					
						pistolright();
					}
					// The left counterpart of the rightarrow branch, with the same tutorial steps,
					// ending in pistolleft.
					if(go.name == "leftarrow" && prefs.weapon == 0 && !prefs.disableroll){
						if(prefs.tutorialp == 6){
							prefs.tutorialp=7;
						}
						GameObject helper = GameObject.Find("helperbuttons");
						GameObject help1 = GameObject.Find("turretbuttont");
						GameObject help2 = GameObject.Find("levelupt");
						GameObject help3 = GameObject.Find("arrowst");
						GameObject help4 = GameObject.Find("pauset");
						Vector3 nodownpos = new Vector3(0f,0f,0f);
						Vector3 moveout = new Vector3(0f,1000f,0f);

						if(tutorial == 1){
							Destroy(movement1);
							Instantiate(turrettutorial, new Vector3(0,0,0), Quaternion.identity);
							Instantiate (d1, new Vector3 (0f, 0f, 0f), Quaternion.identity);
							tutorial=2;
							

						}

						pistolleft();
					}
					
					// The machine-gun tap has no tutorial step and needs prefs.rifleammo of at
					// least 1. Here too the arrow, not the facing flags, picks the side.
					if(go.name == "rightarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1){
						
						
							machinegunright();
					}
					if(go.name == "leftarrow" && prefs.weapon == 1 && !prefs.disableroll && prefs.rifleammo >= 1){
						machinegunleft();
					}				
				}
			}
			// Holding one finger still on a button calls the same methods again on every physics
			// step, which gives continuous rolling or firing.
			if (Input.GetTouch (0).phase == TouchPhase.Stationary) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				hit = new RaycastHit ();
				moving = Physics.Raycast (ray, out hit);
				if (moving) { 
					go = hit.transform.gameObject; 
					if(go.name == "roll" && prefs.rightroll&& !prefs.disableroll){
						rollright();
					}
					if(go.name == "roll" && prefs.leftroll&& !prefs.disableroll){
						rollleft();
					}
					// These two pistol checks read neither prefs.disableroll nor the tutorial
					// counters, so a held arrow keeps calling the pistol method when the Began
					// branch would not. The machine-gun checks below still need disableroll clear
					// and ammo.
					if(go.name == "rightarrow" && prefs.weapon == 0){
						pistolright();
					}
					if(go.name == "leftarrow" && prefs.weapon == 0){
						pistolleft();
					}
					if(go.name == "rightarrow" && prefs.weapon == 1 && prefs.rifleammo >= 1 && !prefs.disableroll){
						machinegunright();
					}
					if(go.name == "leftarrow" && prefs.weapon == 1 && prefs.rifleammo >= 1 && !prefs.disableroll){
						machinegunleft();
					}
				}

			}

			// On release over an arrow, prefs is written directly: facing follows the arrow, shoot
			// is set, the selected weapon's flag is raised, and every other weapon, side, hit and
			// idle flag is cleared. No disableroll or ammo check applies here. While prefs.dead is
			// false, the reset at the top clears these flags on the next step, so they last one
			// physics step. While it is true they stay set.
			if (Input.GetTouch (0).phase == TouchPhase.Ended) { 

	
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				hit = new RaycastHit ();
				moving = Physics.Raycast (ray, out hit);
				if (moving) { 
					go = hit.transform.gameObject; 
					// Weapon 0 raises weapon1 and weapon 1 raises weapon2. All four branches clear
					// weapon3, and no other weapon value sets anything.
					if(go.name == "rightarrow" && prefs.weapon == 0){
						prefs.rightroll = true;
						prefs.leftroll = false;
						
						prefs.shoot = true;
						
						prefs.weapon1 = true;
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
						
						prefs.hitbody = false;
						prefs.hitrock = false;
						prefs.idle = false;
					}
				// leftroll and rightroll are written as a pair, so exactly one facing flag is set
				// after any release over an arrow.
				if(go.name == "leftarrow" && prefs.weapon ==0){
					prefs.rightroll = false;
					prefs.leftroll = true;
						
						prefs.shoot = true;
						
						prefs.weapon1 = true;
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
						
						prefs.hitbody = false;
						prefs.hitrock = false;
						prefs.idle = false;
				}
					// The same write pattern for weapon 1, raising weapon2 instead of weapon1.
					// Unlike the machine-gun calls, it does not require prefs.rifleammo.
					if(go.name == "rightarrow" && prefs.weapon ==1){
						prefs.rightroll = true;
						prefs.leftroll = false;
						
						prefs.shoot = true;
						
						prefs.weapon1 = false;
						prefs.weapon1stop = false;
						prefs.left = false;
						prefs.right = false;
						prefs.leftstop = false;
						prefs.rightstop = false;
						
						prefs.weapon2 = true;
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
						
						prefs.hitbody = false;
						prefs.hitrock = false;
						prefs.idle = false;
					}
					// The left-facing counterpart of the weapon 1 release. It sets leftroll and
					// clears rightroll, as the weapon 0 branch does.
					if(go.name == "leftarrow" && prefs.weapon ==1){
						prefs.rightroll = false;
						prefs.leftroll = true;
						
						prefs.shoot = true;
						
						prefs.weapon1 = false;
						prefs.weapon1stop = false;
						prefs.left = false;
						prefs.right = false;
						prefs.leftstop = false;
						prefs.rightstop = false;
						
						prefs.weapon2 = true;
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
						
						prefs.hitbody = false;
						prefs.hitrock = false;
						prefs.idle = false;
					}

				}




			}
		}

}
}
