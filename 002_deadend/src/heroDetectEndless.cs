/*
 * Runs the endless-mode hero scene. On start it resets the per-run state held in the static prefs
 * class and shows the price of the next gold upgrade. Each frame it refreshes the level, score and
 * gold labels, holds the Player at a fixed depth and rotation, and handles the first touch by
 * raycasting to find which object was tapped. A tap can spawn gold, buy the next tier of the
 * upgrade ladder, request a helper ad, or return to the selection scene. Ad SDK events are
 * subscribed in OnEnable and unsubscribed in OnDisable. A helper-ad request pauses time, and the
 * grant, dismiss, unavailable and failure callbacks resume it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class heroDetectEndless : MonoBehaviour
{
	/// <summary>
	/// Prefab spawned at the touch point when the "tapper" object is tapped.
	/// </summary>
	public Transform gold;
	public GameObject goldclone;
	/// <summary>
	/// Set by each touch raycast: true when the ray hit a collider, so that go holds a valid hit
	/// object.
	/// </summary>
	bool moving;

	/// <summary>
	/// go holds the object hit by the latest touch raycast. Update declares locals named go2 to
	/// go4, which hide these fields inside that block.
	/// </summary>
	GameObject go, go2, go3, go4;
	/// <summary>
	/// Label that shows the price of the next gold upgrade. Start and the upgrade branch in Update
	/// must write matching text for each tier.
	/// </summary>
	public GameObject golduptxt;
	public Transform rocket;
	public Transform mg;
	public Transform pistol;
	/// <summary>
	/// Prefab spawned at the "gotholder" object when a helper reward is granted.
	/// </summary>
	public Transform gotnot;
	/// <summary>
	/// rright and rleft are spawned in place of the Player by rollright and rollleft.
	/// </summary>
	public Transform rright;
	public Transform rleft;
	public GameObject lvltxt;
	public GameObject zombietxt;
	public GameObject weapon2txt;
	public GameObject scoretxt;
	public UnityEngine.UI.Text nottxt;
	public GameObject goldtxt;
	public Transform MilitiaRespawn;
	public static bool JumpInt = false;
	public float move = 10.0f;

	public float shotInterval = 0.05f;
	public float shotTime = 0.1f;
	public float shotInterval2 = 0.02f;
	public float shotTime2 = 0.03f;
	bool riflecall;
	//coin
	private float coinInterval=4f;
	/// <summary>
	/// Time (in Time.time seconds) after which the coin offsets are rolled again. It starts at 0,
	/// so the first roll happens on the first frame.
	/// </summary>
	private float coinTime=0;
	private float ranx2 =0;
	private float rany2=0;
	Animator anim;

	/// <summary>
	/// Text of the most recent ad event. Every ad callback except the two dismiss handlers and the
	/// two ready handlers overwrites it.
	/// </summary>
	private string mStatusText = "Ready";
	/// <summary>
	/// Runs once before the first Update. It resets the shared run state so a new endless run does
	/// not inherit lives, score or roll and shoot flags from an earlier scene.
	/// </summary>
	void Start(){
		prefs.agold = 0;
		// Picks the upgrade label for the stored tier, 0 to 17. Tier 17 shows "Maxed". Any other
		// value leaves the label's text as it is. Each case must match the text Update writes when
		// a purchase raises the tier to that value.
		switch (prefs.goldearnedups) {
		case 0:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 1-KG";
			break;
		case 1:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 20-KG";
			break;
		case 2:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 30-KG";
			break;
		case 3:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 50-KG";
			break;
		case 4:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 60-KG";
			break;
		case 5:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 100-KG";
			break;
		case 6:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 200-KG";
			break;
		case 7:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 500-KG";
			break;
		case 8:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 1-MG";
			break;
		case 9:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 2-MG";
			break;
		case 10:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 3-MG";
			break;
		case 11:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 4-MG";
			break;
		case 12:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 5-MG";
			break;
		case 13:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 10-MG";
			break;
		case 14:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 20-MG";
			break;
		case 15:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 40-MG";
			break;
		case 16:
			golduptxt.GetComponent<TextMesh>().text = "upgrade jana 50-MG";
			break;
		case 17:
			golduptxt.GetComponent<TextMesh>().text = "Maxed";
			break;
		}
		prefs.endline = false;
		// Each run starts with three lives and a zero score.
		prefs.plife = 3;
		prefs.score = 0;
		prefs.gothit = false;
		prefs.thrown = 0;
		// The run starts facing right, and rolling is allowed.
		prefs.rightroll = true;
		prefs.leftroll = false;
		prefs.disableroll = false;
		prefs.bzcount = false;
		prefs.shoot = false;
		nottxt.text = string.Empty;
	}
	
	/// <summary>
	/// Subscribes all thirteen ad callbacks. Each subscription has a matching removal in OnDisable,
	/// so a disabled or destroyed object is not called by the SDK. Any handler added here must also
	/// be removed there.
	/// </summary>
	void OnEnable()
	{
		Debug.Log("Adsorb Example - OnEnable");
		AdsorbEvents.adsorbOnInterstitialAdsAvailable += this.adsorbOnInterstitialAdsAvailable;
		AdsorbEvents.adsorbOnInterstitialAdDismissed += this.adsorbOnInterstitialAdDismissed;
		AdsorbEvents.adsorbOnInterstitialAdFailed += this.adsorbOnInterstitialAdFailed;
		AdsorbEvents.adsorbOnSuccessRewardedAdReady += this.adsorbOnSuccessRewardedAdReady;
		AdsorbEvents.adsorbOnSuccessRewardedAdUnavailable += this.adsorbOnSuccessRewardedAdUnavailable;
		AdsorbEvents.adsorbOnSuccessRewardedAdDismissed += this.adsorbOnSuccessRewardedAdDismissed;
		AdsorbEvents.adsorbOnSuccessRewardedAdFailed += this.adsorbOnSuccessRewardedAdFailed;
		AdsorbEvents.adsorbOnSuccessRewardGranted += this.adsorbOnSuccessRewardGranted;
		AdsorbEvents.adsorbOnHelperRewardedAdReady += this.adsorbOnHelperRewardedAdReady;
		AdsorbEvents.adsorbOnHelperRewardedAdUnavailable += this.adsorbOnHelperRewardedAdUnavailable;
		AdsorbEvents.adsorbOnHelperRewardedAdDismissed += this.adsorbOnHelperRewardedAdDismissed;
		AdsorbEvents.adsorbOnHelperRewardedAdFailed += this.adsorbOnHelperRewardedAdFailed;
		AdsorbEvents.adsorbOnHelperRewardGranted += this.adsorbOnHelperRewardGranted;
		// We are setting custom images for any Mediabrix ad delivered for the active success and helper ad filters.
		Debug.Log("Adsorb Example - Set custom Mediabrix icons");
		AdsorbAds.SetSuccessAdsVars("mediabrix", "{ \"icon\": \"https://lh4.ggpht.com/L0t-3DOp_dCh9RMOxzFlVZNN5jhetkuzLzMeVmRIl9KeJkQOw-bKZJ8JHuKetMA_33Jd=w55-rw\" } ");
		AdsorbAds.SetHelperAdsVars("mediabrix", "{ \"icon\": \"https://lh4.ggpht.com/L0t-3DOp_dCh9RMOxzFlVZNN5jhetkuzLzMeVmRIl9KeJkQOw-bKZJ8JHuKetMA_33Jd=w55-rw\" } ");

		// We are informing Adsorb of the entry of the game screen we are showing to the player.
		AdsorbAds.EnterGameScreen("main_menu", false);

		// Schedule a local notification 24h (60sX60mX24h=86,400s) from now.
		Debug.Log("Adsorb Example - Enable local notification");
		// The delay is in seconds: 24 × 60 × 60 = 86,400.
		AdsorbAds.EnableLocalNotificationWithDelay("AdsorbUnityTester", "We miss you! Come play again.", 24 * 60 * 60);

		// The push channel is set only when the platform reports that push is available. The
		// enabled check after it only logs.
		if (AdsorbAds.ArePushNotificationsAvailable ()) {
			Debug.Log ("Adsorb Example - Enable push notifications");	
			AdsorbAds.setPushNotificationsChannel ("Mahjong");
		}
		if (AdsorbAds.ArePushNotificationsEnabled ()) {
			Debug.Log ("Adsorb Example - Opted into push notifications");
		}
		else {
			Debug.Log ("Adsorb Example - Not opted into push notifications");
		}
	}

	/// <summary>
	/// Mirrors OnEnable one for one.
	/// </summary>
	void OnDisable()
	{
		// Events must be removed when the object containing the listening class is disabled!
		Debug.Log("Adsorb Example - OnDisable");
		AdsorbEvents.adsorbOnInterstitialAdsAvailable -= this.adsorbOnInterstitialAdsAvailable;
		AdsorbEvents.adsorbOnInterstitialAdDismissed -= this.adsorbOnInterstitialAdDismissed;
		AdsorbEvents.adsorbOnInterstitialAdFailed -= this.adsorbOnInterstitialAdFailed;
		AdsorbEvents.adsorbOnSuccessRewardedAdReady -= this.adsorbOnSuccessRewardedAdReady;
		AdsorbEvents.adsorbOnSuccessRewardedAdUnavailable -= this.adsorbOnSuccessRewardedAdUnavailable;
		AdsorbEvents.adsorbOnSuccessRewardedAdDismissed -= this.adsorbOnSuccessRewardedAdDismissed;
		AdsorbEvents.adsorbOnSuccessRewardedAdFailed -= this.adsorbOnSuccessRewardedAdFailed;
		AdsorbEvents.adsorbOnSuccessRewardGranted -= this.adsorbOnSuccessRewardGranted;
		AdsorbEvents.adsorbOnHelperRewardedAdReady -= this.adsorbOnHelperRewardedAdReady;
		AdsorbEvents.adsorbOnHelperRewardedAdUnavailable -= this.adsorbOnHelperRewardedAdUnavailable;
		AdsorbEvents.adsorbOnHelperRewardedAdDismissed -= this.adsorbOnHelperRewardedAdDismissed;
		AdsorbEvents.adsorbOnHelperRewardedAdFailed -= this.adsorbOnHelperRewardedAdFailed;
		AdsorbEvents.adsorbOnHelperRewardGranted -= this.adsorbOnHelperRewardGranted;
	}

	/// <summary>
	/// Handles per-frame work in this order: speed restore, coin timer, object lookups, back
	/// button, labels, Player pinning, then touch input.
	/// </summary>
	void Update (){
		// While prefs.move is below 3, a new speedback coroutine starts on every frame. Each one
		// sets move to 4 three seconds later, so the speed comes back about 3 seconds after it
		// first dropped.
		if (prefs.move<3) {
			StartCoroutine (speedback ());
		}
		//coin
		if (Time.time>coinTime){
			ranx2 = Random.Range(-2, 2);
			rany2 =  Random.Range(-0.1f, 0.5f);
			Vector3 fire = new Vector3(ranx2, rany2, 0.1f);
			coinTime = Time.time+coinInterval;
		}

		// The Player is looked up by name on every frame. If no active object has that name, the
		// pinning step below fails.
		GameObject tempjump = GameObject.Find("Player");
		GameObject gnObj = GameObject.Find("PurchaseNotification1");	
		GameObject menuObj = GameObject.Find ("Menu");
		GameObject menuObj2 = GameObject.Find ("rocketbox");
		GameObject menuObj3 = GameObject.Find ("MenuCanvas");
		GameObject menuObj4 = GameObject.Find ("soundon");
		GameObject menuObj5 = GameObject.Find ("soundoff");
		GameObject menuObj6 = GameObject.Find ("pistolbox");

		Vector3 temp = new Vector3(0.0f, 0.68f, -9.2f);
		Vector3 tempzero = new Vector3(0.0f, 100.0f, -9.1f);

		Vector3 temp2 = new Vector3(0.65f, -1.4f, -8.5f);
		Vector3 tempzero2 = new Vector3(0.65f, 0.0f, -9.0f);

		// Handles the Android back key. Progress is saved before the selection scene loads, and
		// the return skips the rest of the frame's work on an object that is about to be unloaded.
		if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
		{
			heromove.saver ();
			Application.LoadLevel("loadselect");
			return;
		}
		// The labels are rewritten every frame, so changes to prefs made by other scripts appear
		// without any notification.
		lvltxt.GetComponent<TextMesh>().text = "" + prefs.idlelevel;
		scoretxt.GetComponent<TextMesh>().text = ": " + prefs.score;
		goldtxt.GetComponent<TextMesh>().text = ""+ prefs.gold;

		// Keeps the Player's x and y but forces z to 0.3 and clears its rotation, so physics or
		// animation cannot tip it over or move it in depth.
		tempjump.transform.position = new Vector3(tempjump.transform.position.x, tempjump.transform.position.y, 0.3f);
		tempjump.transform.rotation = Quaternion.identity;

		int i = 0;
		while (i < Input.touchCount)
		{
			++i;
		}
		
		// Only the first touch is read, and nothing responds while prefs.gothit is set.
		if (Input.touchCount >= 1 && !prefs.gothit){
			
			// Actions fire only on the frame the finger lands, so holding a finger down does not
			// repeat a purchase or a spawn.
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				RaycastHit hit=new RaycastHit();
				// The ray goes from the main camera through the touch point, and the first
				// collider it hits picks the action. Objects without colliders cannot be tapped.
				moving = Physics.Raycast (ray, out hit);
				
				if (moving) {
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : " + go.name);
					
					GameObject go2 = GameObject.Find("home");
					GameObject go3 = GameObject.Find("store");
					GameObject go4 = GameObject.Find("soundon");
					GameObject go5 = GameObject.Find("soundoff");
					GameObject go6 = GameObject.Find("resume");
					GameObject go7 = GameObject.Find("roll");
					
					// The nested check repeats the outer touch tests and passes in the same cases.
					if (go.name == "tapper" && Input.touchCount > 0){
						if (Input.GetTouch(0).phase == TouchPhase.Began){
							// The z value sets how far in front of the camera ScreenToWorldPoint
							// places the point. The gold therefore appears under the finger at 5
							// units of depth.
							Vector3 fire = Input.GetTouch(0).position;
							fire.z = 5.0f;
							Vector3 goldPos = Camera.main.ScreenToWorldPoint(fire);
							goldclone = Instantiate(gold, goldPos, Quaternion.identity)as GameObject;
							// Sets the "mg" flag on the Player's animator with each gold tap.
							tempjump.GetComponent<Animator>().SetBool("mg",true);
						}
					}
					// The upgrade ladder. Each tier has a fixed price. If gold covers it, the
					// price is subtracted, goldearned is set to that tier's value, the tier rises
					// by one, and the label shows the next price. Otherwise the "Notificationup"
					// panel appears and adsNot hides it a second later. Example: at tier 1 with
					// 25,000 gold, 20,000 is taken, 5,000 is left, goldearned becomes 20, and the
					// tier becomes 2. At tier 17 no case matches, so a tap does nothing.
					if (go.name == "upgradegoldtapbutton") {
						// The on-screen position for the "not enough gold" panel. adsNot later
						// moves it up to y = 100.
						Vector3 temp3 = new Vector3 (0.65f, 0.0f, 0.0f);
						switch (prefs.goldearnedups) {
						case 0:
							// The price of this tier. The else branch below covers exactly the
							// opposite case, so every tap either buys or shows the panel.
							if (prefs.gold >= 1000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 20-KG";
								prefs.gold = prefs.gold - 1000;
								// goldearned holds the value for the tier just bought: 10, 20, 30,
								// up to 1000 at the top. Other scripts read it through prefs.
								prefs.goldearned = 10;
								prefs.goldearnedups = 1;
							} else if (prefs.gold < 1000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 1:
							if (prefs.gold >= 20000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 30-KG";
								prefs.gold = prefs.gold - 20000;
								prefs.goldearned = 20;
								prefs.goldearnedups = 2;
							} else if (prefs.gold < 20000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 2:
							if (prefs.gold >= 30000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 50-KG";
								prefs.gold = prefs.gold - 30000;
								prefs.goldearned = 30;
								prefs.goldearnedups = 3;
							} else if (prefs.gold < 30000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 3:
							if (prefs.gold >= 50000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 60-KG";
								prefs.gold = prefs.gold - 50000;
								prefs.goldearned = 40;
								prefs.goldearnedups = 4;
							} else if (prefs.gold < 50000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 4:
							if (prefs.gold >= 60000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 100-KG";
								prefs.gold = prefs.gold - 60000;
								prefs.goldearned = 50;
								prefs.goldearnedups = 5;
							} else if (prefs.gold < 60000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 5:
							if (prefs.gold >= 100000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 200-KG";
								prefs.gold = prefs.gold - 100000;
								prefs.goldearned = 60;
								prefs.goldearnedups = 6;
							} else if (prefs.gold < 100000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 6:
							if (prefs.gold >= 200000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 500-KG";
								prefs.gold = prefs.gold - 200000;
								prefs.goldearned = 70;
								prefs.goldearnedups = 7;
							} else if (prefs.gold < 200000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 7:
							if (prefs.gold >= 500000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 1-MG";
								prefs.gold = prefs.gold - 500000;
								prefs.goldearned = 80;
								prefs.goldearnedups = 8;
							} else if (prefs.gold < 500000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 8:
							if (prefs.gold >= 1000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 2-MG";
								prefs.gold = prefs.gold - 1000000;
								prefs.goldearned = 100;
								prefs.goldearnedups = 9;
							} else if (prefs.gold < 1000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 9:
							if (prefs.gold >= 2000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 3-MG";
								prefs.gold = prefs.gold - 2000000;
								prefs.goldearned = 200;
								prefs.goldearnedups = 10;
							} else if (prefs.gold < 2000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 10:
							if (prefs.gold >= 3000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 4-MG";
								prefs.gold = prefs.gold - 3000000;
								prefs.goldearned = 300;
								prefs.goldearnedups = 11;
							} else if (prefs.gold < 3000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 11:
							if (prefs.gold >= 4000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 5-MG";
								prefs.gold = prefs.gold - 4000000;
								prefs.goldearned = 400;
								prefs.goldearnedups = 12;
							} else if (prefs.gold < 4000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 12:
							if (prefs.gold >= 5000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 10-MG";
								prefs.gold = prefs.gold - 5000000;
								prefs.goldearned = 500;
								prefs.goldearnedups = 13;
							} else if (prefs.gold < 5000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 13:
							if (prefs.gold >= 10000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 20-MG";
								prefs.gold = prefs.gold - 10000000;
								prefs.goldearned = 600;
								prefs.goldearnedups = 14;
							} else if (prefs.gold < 10000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 14:
							if (prefs.gold >= 20000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 40-MG";
								prefs.gold = prefs.gold - 20000000;
								prefs.goldearned = 700;
								prefs.goldearnedups = 15;
							} else if (prefs.gold < 20000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						case 15:
							if (prefs.gold >= 40000000) {
								golduptxt.GetComponent<TextMesh> ().text = "upgrade jana 50-MG";
								prefs.gold = prefs.gold - 40000000;
								prefs.goldearned = 800;
								prefs.goldearnedups = 16;
							} else if (prefs.gold < 40000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						// The last purchasable tier. After it, goldearnedups is 17, and both Start
						// and this switch treat 17 as maxed.
						case 16:
							if (prefs.gold >= 50000000) {
								golduptxt.GetComponent<TextMesh> ().text = "Maxed";
								prefs.gold = prefs.gold - 50000000;
								prefs.goldearned = 1000;
								prefs.goldearnedups = 17;		
							} else if (prefs.gold < 50000000) {
								GameObject.Find ("Notificationup").transform.position = temp3;
								StartCoroutine (adsNot ());
							}
							break;
						}
					}
					//help
					if (go.name == "help") {		
						// The game is paused while the helper ad loads. Time.timeScale goes back
						// to 1 when the reward is granted, when the ad is declined or in adsNot.
						Time.timeScale = 0;

						Debug.Log("Adsorb Example - Show Helper Ad");
						// Only requests the ad. The SDK then calls adsorbOnHelperRewardedAdReady,
						// which shows it, or calls the unavailable or failed callback. The strings
						// are the prompt text shown to the player.
						AdsorbAds.LoadHelperAd("Need more Gold?", "Watch a short message and get an extra", "20,000 Gold", "Tap to get moving", false);
					}
					
					// Saves before leaving, as the Android back key does.
					if (go.name == "back") {
						heromove.saver ();
						Application.LoadLevel("loadselect");
					}
				}
			}
			// A finger held still only refreshes go and logs the hit. It triggers no action.
			if (Input.GetTouch (0).phase == TouchPhase.Stationary) {
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				RaycastHit hit=new RaycastHit();
				moving = Physics.Raycast (ray, out hit);
				
				if (moving) {
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : " + go.name);
				}
			}
		}
	}

	
	/* Event Call Backs */
	public void adsorbOnInterstitialAdsAvailable() {
		Debug.Log("Adsorb Example - adsorbOnInterstitialAdsAvailable");	
		mStatusText = "Ads available";
	}
	
	public void adsorbOnInterstitialAdDismissed() {
		Debug.Log("Adsorb Example - adsorbOnInterstitialAdDismissed");	
		mStatusText = "Dismissed";
	}
	
	public void adsorbOnInterstitialAdFailed() {
		Debug.Log("Adsorb Example - adsorbOnInterstitialAdFailed");	
		mStatusText = "Failed";
	}
	
	/// <summary>
	/// Shows the success ad as soon as it is ready for the given filter, after logging the network
	/// details the SDK reports for it.
	/// </summary>
	public void adsorbOnSuccessRewardedAdReady(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnSuccessRewardedAdReady for filter '"+filterName+"', network: "+AdsorbAds.GetSuccessAdNetworkName(filterName)+", type: "+AdsorbAds.GetSuccessAdNetworkType(filterName)+", tags: "+AdsorbAds.GetSuccessAdNetworkTags(filterName)+", has GUI: "+AdsorbAds.DoesSuccessAdProvideGUI(filterName));
		// If you don't want to show the default type of rewarded ad for this filter, specify an alternate unit name as first parameter:
		AdsorbAds.ShowSuccessAd(null, filterName);
	}
	
	public void adsorbOnSuccessRewardedAdUnavailable(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnSuccessRewardedAdUnavailable for filter '"+filterName+"'");
		mStatusText = "Unavailable";
	}
	
	/// <summary>
	/// Only logs. Unlike the helper dismiss handler, it does not change the time scale.
	/// </summary>
	public void adsorbOnSuccessRewardedAdDismissed(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnSuccessRewardedAdDismissed for filter '"+filterName+"'");
	}
	
	public void adsorbOnSuccessRewardedAdFailed(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnSuccessRewardedAdFailed for filter '"+filterName+"'");
		mStatusText = "Failed";
	}
	
	public void adsorbOnSuccessRewardGranted(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnSuccessRewardGranted for filter '"+filterName+"'");
		mStatusText = "Reward granted";
	}
	
	/// <summary>
	/// Shows the helper ad as soon as it is ready. The game stays paused until the grant or dismiss
	/// callback runs.
	/// </summary>
	public void adsorbOnHelperRewardedAdReady(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnHelperRewardedAdReady for filter '"+filterName+"', network: "+AdsorbAds.GetHelperAdNetworkName(filterName)+", type: "+AdsorbAds.GetHelperAdNetworkType(filterName)+", tags: "+AdsorbAds.GetHelperAdNetworkTags(filterName)+", has GUI: "+AdsorbAds.DoesHelperAdProvideGUI(filterName));
		// If you don't want to show the default type of rewarded ad for this filter, specify an alternate unit name as first parameter:
		AdsorbAds.ShowHelperAd(null, filterName);

	}
	
	public void adsorbOnHelperRewardedAdUnavailable(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnHelperRewardedAdUnavailable for filter '"+filterName+"'");	
		mStatusText = "Unavailable";
		Vector3 temp = new Vector3(0.65f, 0.0f, 0.0f);
		// When the ad is unavailable, the "Notification" panel is moved on screen. adsNot restores
		// the time scale at once and moves the panel away a second later.
		GameObject.Find ("Notification").transform.position = temp;
		StartCoroutine (adsNot ());
	}
	
	public void adsorbOnHelperRewardedAdDismissed(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnHelperRewardedAdDismissed for filter '"+filterName+"'");	
		Time.timeScale = 1;
	}
	
	/// <summary>
	/// Handles failure the same way as unavailability: it shows the "Notification" panel, and
	/// adsNot resumes time and hides the panel.
	/// </summary>
	public void adsorbOnHelperRewardedAdFailed(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnHelperRewardedAdFailed for filter '"+filterName+"'");	
		mStatusText = "Failed";
		Vector3 temp = new Vector3(0.65f, 0.0f, 0.0f);
		GameObject.Find ("Notification").transform.position = temp;
		StartCoroutine (adsNot ());
	}

	/// <summary>
	/// Resumes time before waiting. WaitForSeconds counts scaled time, so with a time scale of 0
	/// the wait would never end and the panels would stay on screen. Both panels are then moved to
	/// y = 100, including whichever one was not shown. Both objects must exist, or the lookups
	/// fail.
	/// </summary>
	IEnumerator adsNot()
	{
		Time.timeScale = 1;
		yield return new WaitForSeconds (1);
		Vector3 temp = new Vector3(0.65f, 100.0f, 0.0f);
		GameObject.Find ("Notification").transform.position = temp;
		GameObject.Find ("Notificationup").transform.position = temp;
	}


	/// <summary>
	/// Pays the helper reward: it resumes time, adds 20,000 gold and 300 rifle ammo, selects weapon
	/// 1, and spawns the reward notice at the "gotholder" object.
	/// </summary>
	public void adsorbOnHelperRewardGranted(string filterName) {
		Debug.Log("Adsorb Example - adsorbOnHelperRewardGranted for filter '"+filterName+"'");
		mStatusText = "Reward granted";


		Time.timeScale = 1;
		prefs.gold = prefs.gold + 20000;
		prefs.weapon = 1;
		prefs.rifleammo = prefs.rifleammo+300;
		GameObject gobj = GameObject.Find("gotholder");
		// "gotholder" must be in the scene, or this lookup fails after the gold has already been
		// added.
		Instantiate(gotnot, gobj.transform.position, Quaternion.identity);



	}

	/// <summary>
	/// Starts a right roll. It spawns the roll prefab where the Player stands and moves the Player
	/// far off to x = 100. It then clears the shooting, per-weapon direction, stop and hit flags so
	/// that no weapon state carries over, and marks the Player idle. disableroll blocks further
	/// rolls until other code clears it.
	/// </summary>
	void rollright (){
		GameObject go = GameObject.Find("Player");
		prefs.disableroll = true;
		Instantiate(rright, go.transform.position, Quaternion.identity);
		go.transform.position = new Vector3(100.0f, 3.6f, 0.0f);
		
		prefs.shoot = false;
		prefs.rightroll = true; 
		prefs.leftroll = false;
			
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
	
	/// <summary>
	/// Mirrors rollright with the left prefab and the direction flags reversed. Both methods must
	/// reset the same set of flags.
	/// </summary>
	void rollleft (){
		GameObject go = GameObject.Find("Player");
		prefs.disableroll = true;
		Instantiate(rleft, go.transform.position, Quaternion.identity);
		go.transform.position = new Vector3(100.0f, 3.6f, 0.0f);
		
		prefs.shoot = false;
		prefs.rightroll = false; 
		prefs.leftroll = true;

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
	/// <summary>
	/// Restores the movement value to 4 after three seconds of scaled time. It is started from
	/// Update while move is below 3.
	/// </summary>
	IEnumerator speedback(){
		yield return new WaitForSeconds (3);
		prefs.move = 4;
	}
}
