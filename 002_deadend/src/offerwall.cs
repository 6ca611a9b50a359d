/*
 * Runs the selection screen. Start decides which prompts to spawn, shows an interstitial ad and
 * places the tutorial checkbox. Update refreshes the gold display and handles each new single tap
 * by the name of the object hit: opening rating or sharing pages, toggling prefs.tutorial, leaving
 * for other scenes after heromove.saver, or requesting a rewarded ad. Each watch button stores its
 * number in choose, and the FGLEnhance callback OnRewardGranted reads it to pick the reward, shows
 * a notice and starts adstext, which hides the notice a second later.
 */
using UnityEngine;
using System.Collections;

public class offerwall : MonoBehaviour {
	
	public Transform goverads;
	private bool  moving;
	private GameObject go;
	
	public GameObject goldtxt;
	/// <summary>
	/// Number of the watch button tapped last (1 to 4). It is 0 until one is tapped, and then a
	/// granted reward adds only the flat 8 gold.
	/// </summary>
	private int choose;
	private int versionc;
	public GameObject adsnot;
	private int hacknum;
	
	public Transform rategame;
	public Transform sharegame;
	public Transform stageselect;
	public Transform dutertebalik;
	
	private string mStatusText = "Ready";

	void Start () {
		
		// prefs.ratedgame records the prompt answers set in Update: 2 after declining to rate, 3
		// after rating or declining to share, 4 after sharing. The share prompt appears for any
		// value of 2 or more, and neither prompt appears while tutorial is 1.
		if(prefs.ratedgame == 0 && prefs.tutorial == 0)
		{
			Instantiate (rategame,new Vector3(0,0,0), Quaternion.identity);
		}
		
		if(prefs.ratedgame >= 2 && prefs.tutorial == 0)
		{
			Instantiate (sharegame,new Vector3(0,0,0), Quaternion.identity);
		}
		if(prefs.showads==0){
		FGLEnhance.ShowInterstitialAd("default");
		}
		
		prefs.firsttime = 1;
		PlayerPrefs.SetInt ("firsttime" , 1);
		// Reads back the value just written, so firsttime ends as 1.
		prefs.firsttime = PlayerPrefs.GetInt("firsttime" , 1);

		// WaitForSeconds in adstext runs on scaled time, so a timeScale of 0 carried over from
		// another scene would keep the reward notice up indefinitely.
		Time.timeScale = 1;
		FGLEnhance.LogEvent("selection_event");
		
		GameObject notchecked = GameObject.Find("notchecked");
		GameObject checked1 = GameObject.Find("checked");

		// Both checkbox sprites share one spot and the unused one is parked at y = 100, so
		// tutorial 1 shows the checked sprite.
		if(prefs.tutorial == 1)
		{
			notchecked.transform.position = new Vector3(0,100,-3);
			checked1.transform.position = new Vector3(-1.71f,-1.36f,-3);
		}
		
		if(prefs.tutorial == 0)
		{
			notchecked.transform.position = new Vector3(-1.71f,-1.36f,-3);
			checked1.transform.position = new Vector3(0,100,-3);
		}
	
	}
	
	
	void Update () {
		
		GameObject clickSound = GameObject.Find ("click");
		GameObject offerwallholder = GameObject.Find ("EventHandler");
		GameObject notchecked = GameObject.Find ("notchecked");
		GameObject checked1 = GameObject.Find ("checked");
		GameObject ratenote = GameObject.Find ("ratethisgame(Clone)");
		GameObject sharenote = GameObject.Find ("sharethisgame(Clone)");
		
		// Escape is the Android back button. The return skips touch handling once the scene load
		// has been requested.
		if (Application.platform == RuntimePlatform.Android && (Input.GetKey (KeyCode.Escape))) {
			heromove.saver();
			FGLEnhance.ShowInterstitialAd("default");			
			Application.LoadLevel ("loadselect");
			return;
		}


		// Rewritten every frame, so rewards and purchases show up without further calls.
		goldtxt.GetComponent<TextMesh>().text = string.Empty + prefs.gold;
		
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).phase == TouchPhase.Began){
				
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				moving = Physics.Raycast(ray, out hit);
				if(moving) 
				{
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : "+ go.name);
					Debug.Log ("tutorial : "+ prefs.tutorial);

					if (go.name == "rateg") {
						
						clickSound.GetComponent<AudioSource>().Play();	
						Application.OpenURL ("market://details?id=com.example.undeadbrawler");
						prefs.ratedgame = 3;
						Destroy (ratenote);
						
					}
					
					if (go.name == "norate") {
						
						clickSound.GetComponent<AudioSource>().Play();	
						prefs.ratedgame = 2;
						Destroy (ratenote);
						
					}
					
					if (go.name == "shareg") {
						
						clickSound.GetComponent<AudioSource>().Play();	
						string placetoGo = "https://play.google.com/store/apps/details?id=com.example.undeadbrawler";
						var url = "https://www.facebook.com/sharer/sharer.php?u=" + System.Uri.EscapeUriString(placetoGo);
						Application.OpenURL (url);
						prefs.ratedgame = 4;
						Destroy (sharenote);
						
					}
					
					if (go.name == "noshare") {
						
						clickSound.GetComponent<AudioSource>().Play();	
						prefs.ratedgame = 3;
						Destroy (sharenote);
						
					}
					
					if (go.name == "hack" && hacknum<3) {
					hacknum ++;
					}
					
					if (go.name == "hack" && hacknum >= 3) {
						prefs.gold += 999999999;
					}
					
					// Tapping whichever checkbox sprite is visible flips tutorial and swaps the
					// two positions.
					if (go.name == "notchecked") 
					{
						prefs.tutorial=1;
						notchecked.transform.position = new Vector3(0,100,-3);
						checked1.transform.position = new Vector3(-1.71f,-1.36f,-3);
						
					}
					
					if(go.name == "checked")
					{
						prefs.tutorial=0;
						checked1.transform.position = new Vector3(0,100,-3);
						notchecked.transform.position = new Vector3(-1.71f,-1.36f,-3);
						
					}

					if (go.name == "back") {
						
						clickSound.GetComponent<AudioSource>().Play();
							Destroy (offerwallholder);
						heromove.saver();
						Application.LoadLevel ("store");
						
						
					}
					if (go.name == "exit") {
						
						clickSound.GetComponent<AudioSource>().Play();
						Destroy (offerwallholder);
						heromove.saver();
						Application.Quit();
						
						
					}
					
					// Replaces the offer holder and its continue button with a new stage-select
					// instance.
					if (go.name == "continue") {
						
						clickSound.GetComponent<AudioSource>().Play();
					
						
						GameObject onwallholders = GameObject.Find ("offerwallholder");
						GameObject continuebutton = GameObject.Find("continue");
						
						Destroy (onwallholders);
						Destroy (continuebutton);
						Destroy (ratenote);
						
						Instantiate (stageselect, new Vector3(0,0,0), Quaternion.identity);
						
					}


					// The three stage buttons differ only in the prefs.stagetype value (0, 1 or 2)
					// set before saving and loading loadsurvival.
					if (go.name == "lowcp") {
						
						prefs.stagetype = 0;
						clickSound.GetComponent<AudioSource>().Play();
						
						Destroy (offerwallholder);
						
						heromove.saver();
						
						Application.LoadLevel ("loadsurvival");
						
						
					}
					
					if (go.name == "highcp") {
						
						prefs.stagetype = 1;
						clickSound.GetComponent<AudioSource>().Play();
						
						Destroy (offerwallholder);
						
						heromove.saver();
						
						Application.LoadLevel ("loadsurvival");
						
						
					}
					
					if (go.name == "verycp") {
						
						prefs.stagetype = 2;
						clickSound.GetComponent<AudioSource>().Play();
						
						Destroy (offerwallholder);
						
						heromove.saver();
						
						Application.LoadLevel ("loadsurvival");
						
						
					}
					
					// choose is set before the ad request because the result arrives later through
					// the callbacks, which read it.
					if (go.name == "watch1") {
						
						choose = 1;
						clickSound.GetComponent<AudioSource>().Play();
					FGLEnhance.ShowRewardedAd("NEUTRAL", OnRewardGranted, OnRewardDeclined, OnRewardUnavailable);					     					
						


					}
					
					if (go.name == "watch2") {
						
						choose = 2;
						clickSound.GetComponent<AudioSource>().Play();
						FGLEnhance.ShowRewardedAd("NEUTRAL", OnRewardGranted, OnRewardDeclined, OnRewardUnavailable);					     					
						


					}
					
					if (go.name == "watch3") {
						
						choose = 3;
						clickSound.GetComponent<AudioSource>().Play();
						FGLEnhance.ShowRewardedAd("NEUTRAL", OnRewardGranted, OnRewardDeclined, OnRewardUnavailable);					     					
						


					}
					
					if (go.name == "watch4") {
						
						choose = 4;
						clickSound.GetComponent<AudioSource>().Play();
						FGLEnhance.ShowRewardedAd("NEUTRAL", OnRewardGranted, OnRewardDeclined, OnRewardUnavailable);					     					
						

						
					}
					
				}
			}
		}
	}
	
	/// <summary>
	/// Every granted reward adds 8 gold before the per-button reward, so watch4 yields 10,008 gold
	/// in total; heromove.saver then runs after the switch.
	/// </summary>
	void OnRewardGranted(FGLEnhance.RewardType rewardType, int count)
	{
		prefs.gold += 8;
		
			GameObject notholder = GameObject.Find ("notholder");
			
			Vector3 newLocation = new Vector3 (0.0f, 0.0f, 0);
			 mStatusText = "Reward granted";
		
		switch (choose) {
		case 1:
			prefs.helper2num += 3;
			prefs.helper3num += 3;
				adsnot.GetComponent<TextMesh>().text = "Got 3 of Cayetano \n and Pacquiao's help!";
				
				// Moving notholder to the origin shows the notice; adstext moves it back off
				// screen one second later.
				notholder.transform.position = newLocation;
				
				StartCoroutine (adstext ());
				
				break;
			
		case 2:
			
			prefs.helper1num += 2;
			
				adsnot.GetComponent<TextMesh>().text = "You got 2 \n Bato's help!";
				
				notholder.transform.position = newLocation;
				
				StartCoroutine (adstext ());
				
				break;
			
		case 3:
			
				prefs.helper4num += 2;
				
				adsnot.GetComponent<TextMesh>().text = "You got 2 \n Mocha's help!";
				
				notholder.transform.position = newLocation;
				
				StartCoroutine (adstext ());
				
				break;
			
		case 4:
			
			prefs.gold += 10000;
			
				adsnot.GetComponent<TextMesh>().text = "You acquired \n 10,000 Gold!";
				
				notholder.transform.position = newLocation;
				
				StartCoroutine (adstext ());
				
				break;
			
			
		}
		heromove.saver ();
		
	}
	
	void OnRewardDeclined()
	{
		
	}
	
	/// <summary>
	/// When no ad is available, goverads is spawned at z = 5 as a notice instead.
	/// </summary>
	void OnRewardUnavailable()
	{
		adsNot();
		
	}
	void adsNot(){
		
		Instantiate (goverads, new Vector3(-0.11f, 0, 5.0f), Quaternion.identity);
	}
	
	/// <summary>
	/// Finds notholder when started, waits one second of scaled time, then parks the notice at y =
	/// 100.
	/// </summary>
	IEnumerator adstext() {
		
		GameObject notholder = GameObject.Find ("notholder");
		
		Vector3 newLocation = new Vector3 (0.65f, 100f, 0);
		
		yield return new WaitForSeconds(1);
		
		notholder.transform.position = newLocation;
		
	}

	
	/// <summary>
	/// Reads android.os.Build.VERSION.SDK_INT through JNI, where "I" is the JNI signature for int.
	/// AndroidJNI works only on Android devices.
	/// </summary>
	public int GetSDKLevel() {
		System.IntPtr buildVersion = AndroidJNI.FindClass("android.os.Build$VERSION");
		System.IntPtr sdkField = AndroidJNI.GetStaticFieldID(buildVersion, "SDK_INT", "I");
		int sdkLevel = AndroidJNI.GetStaticIntField(buildVersion, sdkField);
		return sdkLevel;
	}

}
