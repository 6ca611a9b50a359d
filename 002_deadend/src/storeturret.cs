/*
 * Runs the turret store as a two-step purchase. Tapping a turret that is not yet installed stores
 * its number in purchase and moves the PurchaseNotification panel on screen with a description and
 * price. buttonYes then calls yesbutton, which sends purchase to the matching hireturret method;
 * buttonNo or back moves the panel to y=100 and blanks its texts. Each hire method checks
 * prefs.gold against a fixed price and, when gold suffices, subtracts it and sets the turret flag
 * in prefs and in PlayerPrefs. ContinueBut and BackBut save through heromove.saver and load
 * loadselect or store one second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class storeturret : MonoBehaviour
{
	/// <summary>
	/// moving is true when the latest new touch hit a collider, and go then holds the object that
	/// was hit.
	/// </summary>
	bool moving;
	GameObject go;
	public GameObject desctxt;
	public GameObject costtxt;
	public Text notifytxt;
	public GameObject goldtxt;
	/// <summary>
	/// Number of the turret picked for purchase, 1 to 6; it starts at 0, and yesbutton does nothing
	/// at 0 because no case matches. Cancelling or buying leaves the value unchanged.
	/// </summary>
	private int purchase;
	
	void Start()
	{
		prefs.loadingg=false;
	}
	
	void Update()
	{
		GameObject click=GameObject.Find ("click");
		GameObject cont=GameObject.Find("continue");
		GameObject back=GameObject.Find("backbutton");
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		// Assigning these Vector2 values to transform.position converts them implicitly with z set
		// to 0; yesiangel is the panel's shown position and offscreen the hidden one.
		Vector2 yesiangel= new Vector2(0.65f,-1.89f);
		Vector2 offscreen= new Vector2(0.65f,100f);
		goldtxt.GetComponent<TextMesh>().text=""+prefs.gold;

		//ESCAPE (goes to selection)
		if(Application.platform==RuntimePlatform.Android
		   && Input.GetKey(KeyCode.Escape))
		{
			// Escape plays the click and loads the selection scene at once, with no save call.
			click.GetComponent<AudioSource>().Play();
			Application.LoadLevel("selection"); 
			return;
		}
		//TOUCHES//
		if(Input.touchCount == 1)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				moving =  Physics.Raycast(ray,out hit);
				if(moving)
				{
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : "+ go.name);
					//BACK TO STORE (and reset purchase option)
					if(go.name=="back")
					{
						// The object named back hides the panel and blanks all three texts; it is
						// a different object from BackBut below.
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=offscreen;
						desctxt.GetComponent<TextMesh>().text="";
						costtxt.GetComponent<TextMesh>().text="";
						notifytxt.text="";
					}
//START
					if(go.name=="ContinueBut")
					{
						cont.GetComponent<Animator>().SetBool("stay", true);
						click.GetComponent<AudioSource>().Play();
						Continue();
						// Continue has already saved before this one-second delay, and the load
						// follows when the coroutine ends.
						StartCoroutine(startstore(1f));
					}
//BACK
					if(go.name=="BackBut")					
					{
						back.GetComponent<Animator>().SetBool("stay", true);
						click.GetComponent<AudioSource>().Play();						
						// Saves through the same call that Continue wraps, then returns to the
						// store scene after one second.
						heromove.saver();
						StartCoroutine(backstore(1f));
					}
//TURRET1
					if(go.name=="Turret1" && prefs.turret1==0)
					{
						// A turret is offered only while its flag in prefs is 0; taps on installed
						// turrets do nothing. Prices climb from 50,000 for Turret1 to 50,000,000
						// for Turret6.
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=yesiangel;
						desctxt.GetComponent<TextMesh>().text="Do you want to \n install this turret?";
						costtxt.GetComponent<TextMesh>().text="Cost: 50,000G";
						purchase=1;
					}
//TURRET2
					if(go.name=="Turret2" && prefs.turret2==0)
					{
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=yesiangel;
						desctxt.GetComponent<TextMesh>().text="Do you want to \n install this turret?";
						costtxt.GetComponent<TextMesh>().text="Cost: 100,000G";
						purchase=2;
					}
//TURRET3
					if(go.name=="Turret3" && prefs.turret3==0)
					{
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=yesiangel;
						desctxt.GetComponent<TextMesh>().text="Do you want to \n install this turret?";
						costtxt.GetComponent<TextMesh>().text="Cost: 500,000G";
						purchase=3;
					}
//TURRET4
					if(go.name=="Turret4" && prefs.turret4==0)
					{
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=yesiangel;
						desctxt.GetComponent<TextMesh>().text="Do you want to \n install this turret?";
						costtxt.GetComponent<TextMesh>().text="Cost: 1,000,000G";
						purchase=4;
					}
					//TURRET5
					if(go.name=="Turret5" && prefs.turret5==0)
					{
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=yesiangel;
						desctxt.GetComponent<TextMesh>().text="Do you want to \n install this turret?";
						costtxt.GetComponent<TextMesh>().text="Cost: 10,000,000G";
						purchase=5;
					}
					//TURRET6
					if(go.name=="Turret6" && prefs.turret6==0)
					{
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=yesiangel;
						desctxt.GetComponent<TextMesh>().text="Do you want to \n install this turret?";
						costtxt.GetComponent<TextMesh>().text="Cost: 50,000,000G";
						purchase=6;
					}
//YE BUTTON
					if(go.name=="buttonYes")
					{
						// The purchase is decided only here; tapping a turret alone changes
						// nothing but the panel and purchase.
						click.GetComponent<AudioSource>().Play();
						yesbutton();
					}
//NO button
					if(go.name=="buttonNo")
					{
						// Cancels by hiding the panel and blanking the texts.
						click.GetComponent<AudioSource>().Play();
						purchasenotify.transform.position=offscreen;
						desctxt.GetComponent<TextMesh>().text="";
						costtxt.GetComponent<TextMesh>().text="";
						notifytxt.text="";
					}
				}
			}
		}
	}
	//saves stats to player prefs
	void Continue()
	{
		// Saving goes entirely through heromove.saver.
		heromove.saver();
	}
	
	//turret 1 50,000 purchase
	void hireturret1()
	{
		// The price test runs before any change to gold, and the first branch leaves gold alone,
		// so exactly one branch runs. Example: with 60,000 gold the second branch runs, gold drops
		// to 10,000 and turret1 becomes 1.
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		// A Vector3 assigned to a Vector2 drops its z, so this matches the hidden position used in
		// Update.
		Vector2 offscreen= new Vector3(0.65f,100,0);
		if(prefs.gold<50000){
			notifytxt.text="Not enough gold";
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
		if(prefs.gold>=50000){
			notifytxt.text="You installed a Turret 1";
			costtxt.GetComponent<TextMesh>().text="Cost: Installed";
			prefs.gold=prefs.gold-50000;
			prefs.turret1=1;
			// Only the turret flag is written to PlayerPrefs here; the lowered gold stays in
			// prefs.gold.
			PlayerPrefs.SetInt ("turret1",1);
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
	}
	//turret2 100,000 purchase
	void hireturret2()
	{
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		Vector2 offscreen= new Vector3(0.65f,100,0);
		// Same pattern as hireturret1 with a price of 100,000.
		if(prefs.gold<100000){
			notifytxt.text="Not enough gold";
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
		if(prefs.gold>=100000){
			notifytxt.text="You installed a Turret 2";
			costtxt.GetComponent<TextMesh>().text="Cost: Installed";
			prefs.gold=prefs.gold-100000;
			prefs.turret2=1;
			PlayerPrefs.SetInt ("turret2",1);
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
	}
	//turret3 500,000 purchase
	void hireturret3()
	{
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		Vector2 offscreen= new Vector3(0.65f,100,0);
		// Same pattern with a price of 500,000.
		if(prefs.gold<500000){
			notifytxt.text="Not enough gold";
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
		if(prefs.gold>=500000){
			notifytxt.text="You installed a Turret 3";
			costtxt.GetComponent<TextMesh>().text="Cost: Installed";
			prefs.gold=prefs.gold-500000;
			prefs.turret3=1;
			PlayerPrefs.SetInt ("turret3",1);
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
	}
	//turret4 1,000,000 purchase
	void hireturret4()
	{
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		Vector2 offscreen= new Vector3(0.65f,100,0);
		// Same pattern with a price of 1,000,000.
		if(prefs.gold<1000000){
			notifytxt.text="Not enough gold";
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
		if(prefs.gold>=1000000){
			notifytxt.text="You installed a Turret 4";
			costtxt.GetComponent<TextMesh>().text="Cost: Installed";
			prefs.gold=prefs.gold-1000000;
			prefs.turret4=1;
			PlayerPrefs.SetInt ("turret4",1);
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
	}	
		/// <summary>
		/// Loads loadselect after waitTime seconds of scaled time.
		/// </summary>
		IEnumerator startstore(float waitTime){
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel("loadselect");
		
	}
	/// <summary>
	/// Loads the store scene after waitTime seconds of scaled time.
	/// </summary>
	IEnumerator backstore(float waitTime){
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel("store"); 

	}
	
	void hireturret5()
	{
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		Vector2 offscreen= new Vector3(0.65f,100,0);
		// Same pattern with a price of 10,000,000.
		if(prefs.gold<10000000){
			notifytxt.text="Not enough gold";
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
		if(prefs.gold>=10000000){
			notifytxt.text="You installed a Turret 5";
			costtxt.GetComponent<TextMesh>().text="Cost: Installed";
			prefs.gold=prefs.gold-10000000;
			prefs.turret5=1;
			PlayerPrefs.SetInt ("turret5",1);
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
	}
	void hireturret6()
	{
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		Vector2 offscreen= new Vector3(0.65f,100,0);
		// Same pattern with a price of 50,000,000.
		if(prefs.gold<50000000){
			notifytxt.text="Not enough gold";
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
		if(prefs.gold>=50000000){
			notifytxt.text="You installed a Turret 6";
			costtxt.GetComponent<TextMesh>().text="Cost: Installed";
			prefs.gold=prefs.gold-50000000;
			prefs.turret6=1;
			PlayerPrefs.SetInt ("turret6",1);
			purchasenotify.transform.position=offscreen;
			desctxt.GetComponent<TextMesh>().text="";
			costtxt.GetComponent<TextMesh>().text="";
			notifytxt.text="";
		}
	}
	void yesbutton()
	{
		GameObject purchasenotify=GameObject.Find("PurchaseNotification");
		Vector2 offscreen= new Vector3(0.65f,100,0);
		// Sends the stored turret number to its hire method; any value outside 1 to 6, including
		// the starting 0, falls through with no effect.
		switch(purchase)
		{
		case 6:
			hireturret6();
			break;
		case 5:
			hireturret5();
			break;
		case 4:
			hireturret4();
			break;
		case 3:
			hireturret3();
			break;
		case 2:
			hireturret2();
			break;
		case 1:
			hireturret1();
			break;
		}
	}
}
