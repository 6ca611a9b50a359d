using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// Store screen for buying gold packs through Unity IAP. Buttons are 3D objects picked by name from
/// a touch raycast. This same component is the IStoreListener, so all purchase callbacks arrive
/// here.
/// </summary>
public class storebuygold : MonoBehaviour, IStoreListener
{
	private bool moving;
	private GameObject go;
	public GameObject goldtxt;
	public Text desctxt;
	public Text costtxt;
	public Text notifytxt;
	
	// http://docs.unity3d.com/Documentation/ScriptReference/MonoBehaviour.Start.html
	private void Start()
	{
		// If we haven't set up the Unity Purchasing reference
		if (m_StoreController == null)
		{
			// Begin to configure our connection to Purchasing
			InitializePurchasing();
		}
		
	}
	
	// http://docs.unity3d.com/Documentation/ScriptReference/MonoBehaviour.Update.html
	private void Update()
	{
		// These objects are found by name every frame. "click" is dereferenced in every button
		// branch, so the scene must contain it or a tap throws.
		GameObject click = GameObject.Find("click");
		GameObject cont = GameObject.Find("continue");
		GameObject back = GameObject.Find ("backbutton");
		// The gold label is refreshed every frame, so gold added by ProcessPurchase appears
		// without any extra call.
		goldtxt.GetComponent<TextMesh>().text = "" + (prefs.gold);
		// Only single-finger taps count, and only in the Began phase. A held finger therefore
		// triggers a button once, and multi-touch is ignored.
		if(Input.touchCount == 1) {
			if(Input.GetTouch(0).phase == TouchPhase.Began) {
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				// Physics.Raycast only hits 3D colliders, so every button needs one.
				moving = Physics.Raycast(ray, out hit);
				if(moving) {
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : "+go.name);
					//menu
					if(go.name == "ContinueBut") {
						click.GetComponent<AudioSource>().Play();
						cont.GetComponent<Animator>().SetBool("stay",true);
						// Prefs are written before the scene change starts. The 1-second wait
						// gives the click sound and the "stay" animation time to play.
						Continue();
						StartCoroutine( startstore( 1 ) );
					}
					if(go.name == "BackBut") {
						back.GetComponent<Animator>().SetBool("stay",true);
						click.GetComponent<AudioSource>().Play();
						// This list repeats Continue key for key. A new saved field must be added
						// in both places, or one exit path drops it.
						PlayerPrefs.SetInt("firsttime",prefs.firsttime);
						PlayerPrefs.SetInt("highscore",prefs.highscore);
						PlayerPrefs.SetInt("level",prefs.plvl);
						PlayerPrefs.SetInt("slevel",prefs.slvl);
						PlayerPrefs.SetInt("gold",prefs.gold);
						PlayerPrefs.SetInt("timep",prefs.timep);
						PlayerPrefs.SetInt("healup",prefs.healup);
						PlayerPrefs.SetInt("numhealup",prefs.numhealup);
						PlayerPrefs.SetInt("bombtimer",prefs.bombtimer);
						PlayerPrefs.SetInt("numbombtimer",prefs.numbombtimer);
						PlayerPrefs.SetInt("mgmoreammo",prefs.mgmoreammo);
						PlayerPrefs.SetInt("nummgmoreammo",prefs.nummgmoreammo);
						PlayerPrefs.SetInt("maxlife1",prefs.maxlife1);
						PlayerPrefs.SetInt("nummaxlife1",prefs.nummaxlife1);
						PlayerPrefs.SetInt("helper1",prefs.helper1);
						PlayerPrefs.SetFloat("helper1spawn",prefs.helper1spawn);
						PlayerPrefs.SetInt("helper1ups",prefs.helper1ups);
						PlayerPrefs.SetInt("helper2",prefs.helper2);
						PlayerPrefs.SetFloat("helper2spawn",prefs.helper2spawn);
						PlayerPrefs.SetInt("helper2ups",prefs.helper2ups);
						PlayerPrefs.SetInt("helper3",prefs.helper3);
						PlayerPrefs.SetFloat("helper3spawn",prefs.helper3spawn);
						PlayerPrefs.SetInt("helper3ups",prefs.helper3ups);
						PlayerPrefs.SetInt("helper4",prefs.helper4);
						PlayerPrefs.SetFloat("helper4spawn",prefs.helper4spawn);
						PlayerPrefs.SetInt("helper4ups",prefs.helper4ups);
						PlayerPrefs.SetInt("kills",prefs.kills);
						PlayerPrefs.SetInt("killsachieve",prefs.killsachieve);
						PlayerPrefs.SetInt("bosskills",prefs.bosskills);
						PlayerPrefs.SetInt("bosskillsachieve",prefs.bosskillsachieve);
						PlayerPrefs.SetInt("crawlerkills",prefs.crawlerkills);
						PlayerPrefs.SetInt("crawlerkillsachieve",prefs.crawlerkillsachieve);
						PlayerPrefs.SetInt("explodingkills",prefs.explodingkills);
						PlayerPrefs.SetInt("explodingkillsachieve",prefs.explodingkillsachieve);
						PlayerPrefs.SetInt("fatkills",prefs.fatkills);
						PlayerPrefs.SetInt("fatkillsachieve",prefs.fatkillsachieve);
						PlayerPrefs.SetInt("femalekills",prefs.femalekills);
						PlayerPrefs.SetInt("femalekillsachieve",prefs.femalekillsachieve);
						PlayerPrefs.SetInt("musclekills",prefs.musclekills);
						PlayerPrefs.SetInt("musclekillsachieve",prefs.musclekillsachieve);
						PlayerPrefs.SetInt("normalkills",prefs.normalkills);
						PlayerPrefs.SetInt("normalkillsachieve",prefs.normalkillsachieve);
						PlayerPrefs.SetInt ("turret1",prefs.turret1);
						PlayerPrefs.SetInt("turret1ups",prefs.turret1ups);
						PlayerPrefs.SetInt ("turret2",prefs.turret2);
						PlayerPrefs.SetInt("turret2ups",prefs.turret2ups);
						PlayerPrefs.SetInt ("turret3",prefs.turret3);
						PlayerPrefs.SetInt("turret3ups",prefs.turret3ups);
						PlayerPrefs.SetInt ("turret4",prefs.turret4);
						PlayerPrefs.SetInt("turret4ups",prefs.turret4ups);
						PlayerPrefs.SetInt ("turret5",prefs.turret5);
						PlayerPrefs.SetInt("turret5ups",prefs.turret5ups);
						PlayerPrefs.SetInt ("turret6",prefs.turret6);
						PlayerPrefs.SetInt("turret6ups",prefs.turret6ups);
						PlayerPrefs.SetInt ("freeturret",prefs.freeturret);
						PlayerPrefs.SetInt ("freeturretups",prefs.freeturretups);
						PlayerPrefs.SetInt("goldearnedups",prefs.goldearnedups);
						StartCoroutine( backstore( 1 ) );
					}
					// frame1 to frame4 buy gold1 to gold4 in that order.
					if(go.name == "frame1") {
						click.GetComponent<AudioSource>().Play();
						BuyConsumable();
					}
					if(go.name == "frame2") {
						click.GetComponent<AudioSource>().Play();
						BuyConsumable2();
					}
					if(go.name == "frame3") {
						click.GetComponent<AudioSource>().Play();
						BuyConsumable3();
					}
					if(go.name == "frame4") {
						click.GetComponent<AudioSource>().Play();
						BuyConsumable4();
					}
				}
			}
		}
		
	}
	
	/// <summary>
	/// WaitForSeconds runs on scaled time. If Time.timeScale is 0, the scene never loads.
	/// </summary>
	IEnumerator startstore( float waitTime )
	{
		yield return new WaitForSeconds( waitTime );
		Application.LoadLevel( "loadselect" );
	}
	
	IEnumerator backstore( float waitTime )
	{
		yield return new WaitForSeconds( waitTime );
		Application.LoadLevel( "store" );
	}
	
	/// <summary>
	/// Copies every prefs field into PlayerPrefs under fixed keys. The key names must match
	/// whatever reads them back.
	/// </summary>
	void Continue()
	{	
		PlayerPrefs.SetInt("firsttime",prefs.firsttime);
		PlayerPrefs.SetInt("highscore",prefs.highscore);
		// The key names differ from the field names: "level" holds plvl and "slevel" holds slvl.
		PlayerPrefs.SetInt("level",prefs.plvl);
		PlayerPrefs.SetInt("slevel",prefs.slvl);
		PlayerPrefs.SetInt("gold",prefs.gold);
		PlayerPrefs.SetInt("timep",prefs.timep);
		PlayerPrefs.SetInt("healup",prefs.healup);
		PlayerPrefs.SetInt("numhealup",prefs.numhealup);
		PlayerPrefs.SetInt("bombtimer",prefs.bombtimer);
		PlayerPrefs.SetInt("numbombtimer",prefs.numbombtimer);
		PlayerPrefs.SetInt("mgmoreammo",prefs.mgmoreammo);
		PlayerPrefs.SetInt("nummgmoreammo",prefs.nummgmoreammo);
		PlayerPrefs.SetInt("maxlife1",prefs.maxlife1);
		PlayerPrefs.SetInt("nummaxlife1",prefs.nummaxlife1);
		PlayerPrefs.SetInt("helper1",prefs.helper1);
		// The spawn values are floats and are saved with SetFloat. They must be read back with
		// GetFloat, because GetInt on these keys returns the default.
		PlayerPrefs.SetFloat("helper1spawn",prefs.helper1spawn);
		PlayerPrefs.SetInt("helper1ups",prefs.helper1ups);
		PlayerPrefs.SetInt("helper2",prefs.helper2);
		PlayerPrefs.SetFloat("helper2spawn",prefs.helper2spawn);
		PlayerPrefs.SetInt("helper2ups",prefs.helper2ups);
		PlayerPrefs.SetInt("helper3",prefs.helper3);
		PlayerPrefs.SetFloat("helper3spawn",prefs.helper3spawn);
		PlayerPrefs.SetInt("helper3ups",prefs.helper3ups);
		PlayerPrefs.SetInt("helper4",prefs.helper4);
		PlayerPrefs.SetFloat("helper4spawn",prefs.helper4spawn);
		PlayerPrefs.SetInt("helper4ups",prefs.helper4ups);
		PlayerPrefs.SetInt("kills",prefs.kills);
		PlayerPrefs.SetInt("killsachieve",prefs.killsachieve);
		PlayerPrefs.SetInt("bosskills",prefs.bosskills);
		PlayerPrefs.SetInt("bosskillsachieve",prefs.bosskillsachieve);
		PlayerPrefs.SetInt("crawlerkills",prefs.crawlerkills);
		PlayerPrefs.SetInt("crawlerkillsachieve",prefs.crawlerkillsachieve);
		PlayerPrefs.SetInt("explodingkills",prefs.explodingkills);
		PlayerPrefs.SetInt("explodingkillsachieve",prefs.explodingkillsachieve);
		PlayerPrefs.SetInt("fatkills",prefs.fatkills);
		PlayerPrefs.SetInt("fatkillsachieve",prefs.fatkillsachieve);
		PlayerPrefs.SetInt("femalekills",prefs.femalekills);
		PlayerPrefs.SetInt("femalekillsachieve",prefs.femalekillsachieve);
		PlayerPrefs.SetInt("musclekills",prefs.musclekills);
		PlayerPrefs.SetInt("musclekillsachieve",prefs.musclekillsachieve);
		PlayerPrefs.SetInt("normalkills",prefs.normalkills);
		PlayerPrefs.SetInt("normalkillsachieve",prefs.normalkillsachieve);
		PlayerPrefs.SetInt ("turret1",prefs.turret1);
		PlayerPrefs.SetInt("turret1ups",prefs.turret1ups);
		PlayerPrefs.SetInt ("turret2",prefs.turret2);
		PlayerPrefs.SetInt("turret2ups",prefs.turret2ups);
		PlayerPrefs.SetInt ("turret3",prefs.turret3);
		PlayerPrefs.SetInt("turret3ups",prefs.turret3ups);
		PlayerPrefs.SetInt ("turret4",prefs.turret4);
		PlayerPrefs.SetInt("turret4ups",prefs.turret4ups);
		PlayerPrefs.SetInt ("turret5",prefs.turret5);
		PlayerPrefs.SetInt("turret5ups",prefs.turret5ups);
		PlayerPrefs.SetInt ("turret6",prefs.turret6);
		PlayerPrefs.SetInt("turret6ups",prefs.turret6ups);
		PlayerPrefs.SetInt ("freeturret",prefs.freeturret);
		PlayerPrefs.SetInt ("freeturretups",prefs.freeturretups);
		PlayerPrefs.SetInt("goldearnedups",prefs.goldearnedups);
	}
	
	// Unity IAP objects 
	private static IStoreController m_StoreController; 
	/// <summary>
	/// Both references are static, so they outlive this component when backstore reloads the
	/// "store" scene. Start then skips initialising a second time.
	/// </summary>
	private static IExtensionProvider m_StoreExtensionProvider;
	
	// Product identifiers for all products capable of being purchased: 
	// "convenience" general identifiers for use with Purchasing, and their store-specific identifier 
	// counterparts for use with and outside of Unity Purchasing. Define store-specific identifiers 
	// also on each platform's publisher dashboard (iTunes Connect, Google Play Developer Console, etc.)
	
	// General product identifiers for the consumable, non-consumable, and subscription products.
	// Use these handles in the code to reference which product to purchase. Also use these values 
	// when defining the Product Identifiers on the store. Except, for illustration purposes, the 
	// kProductIDSubscription - it has custom Apple and Google identifiers. We declare their store-
	// specific mapping to Unity Purchasing's AddProduct, below.
	private static string kProductIDConsumable =   "gold1"; 
	/// <summary>
	/// General identifiers used by BuyProductID and matched in ProcessPurchase. Each one maps to a
	/// store-specific id below.
	/// </summary>
	private static string kProductIDConsumable2 =   "gold2"; 
	private static string kProductIDConsumable3 =   "gold3"; 
	private static string kProductIDConsumable4 =   "gold4"; 
	private static string kProductIDSubscription =    "subscription"; 
	
	// Apple App Store-specific product identifier for the consumable product.
	private static string kProductNameAppleConsumable =   "com.examplestudio.deadzone.gold1"; 
	/// <summary>
	/// The Apple and Google ids are identical strings, so one dashboard naming scheme serves both
	/// stores.
	/// </summary>
	private static string kProductNameAppleConsumable2 =   "com.examplestudio.deadzone.gold2"; 
	private static string kProductNameAppleConsumable3 =   "com.examplestudio.deadzone.gold3"; 
	private static string kProductNameAppleConsumable4 =   "com.examplestudio.deadzone.gold4"; 
	
	// Apple App Store-specific product identifier for the subscription product.
	private static string kProductNameAppleSubscription =  "com.unity3d.test.services.purchasing.subscription"; 
	
	// Google Play Store-specific product identifier for the consumable product.
	private static string kProductNameGooglePlayConsumable =   "com.examplestudio.deadzone.gold1"; 
	private static string kProductNameGooglePlayConsumable2 =   "com.examplestudio.deadzone.gold2"; 
	private static string kProductNameGooglePlayConsumable3 =   "com.examplestudio.deadzone.gold3"; 
	private static string kProductNameGooglePlayConsumable4 =   "com.examplestudio.deadzone.gold4"; 
	
	// Google Play Store-specific product identifier for the subscription product.
	private static string kProductNameGooglePlaySubscription =  "com.unity3d.test.services.purchasing.subscription"; 
	
	
	
	public void InitializePurchasing() 
	{
		// If we have already connected to Purchasing ...
		if (IsInitialized())
		{
			// ... we are done here.
			return;
		}
		
		// Create a builder, first passing in a suite of Unity provided stores.
		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		
		// Add a product to sell / restore by way of its identifier, associating the general identifier
		// with its store-specific identifiers.
		builder.AddProduct(kProductIDConsumable,
		                   ProductType.Consumable, 
		                   new IDs(){
			{ kProductNameAppleConsumable, AppleAppStore.Name },
			{ kProductNameGooglePlayConsumable, GooglePlay.Name },
		}
		                   );
		// Registered as Consumable, so each pack can be bought again and again. Every purchase is
		// handled by ProcessPurchase.
		builder.AddProduct(kProductIDConsumable2,
		                   ProductType.Consumable, 
		                   new IDs(){
			{ kProductNameAppleConsumable2, AppleAppStore.Name },
			{ kProductNameGooglePlayConsumable2, GooglePlay.Name },
		}
		                   );
		builder.AddProduct(kProductIDConsumable3,
		                   ProductType.Consumable, 
		                   new IDs(){
			{ kProductNameAppleConsumable3, AppleAppStore.Name },
			{ kProductNameGooglePlayConsumable3, GooglePlay.Name },
		}
		                   );
		builder.AddProduct(kProductIDConsumable4,
		                   ProductType.Consumable, 
		                   new IDs(){
			{ kProductNameAppleConsumable4, AppleAppStore.Name },
			{ kProductNameGooglePlayConsumable4, GooglePlay.Name },
		}
		                   );
		builder.AddProduct(kProductIDSubscription,
		                   ProductType.Subscription, 
		                   new IDs(){
			{ kProductNameAppleSubscription, AppleAppStore.Name },
			{ kProductNameGooglePlaySubscription, GooglePlay.Name },
		});
		
		// Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
		// and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
		UnityPurchasing.Initialize(this, builder);
	}
	
	
	/// <summary>
	/// Both references are assigned together in OnInitialized and are never cleared here. Until
	/// that callback runs, every buy and restore attempt is refused.
	/// </summary>
	private bool IsInitialized()
	{
		// Only say we are initialized if both the Purchasing references are set.
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}
	
	
	public void BuyConsumable()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDConsumable); 
	}
	
	public void BuyConsumable2()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDConsumable2); 
	}
	
	public void BuyConsumable3()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDConsumable3); 
	}
	public void BuyConsumable4()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDConsumable4); 
	}
	
	
	public void BuySubscription()
	{
		// Buy the subscription product using its the general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDSubscription);
	}
	
	
	/// <summary>
	/// Every failure path only logs: not initialised, unknown product, product not available, or an
	/// exception. The player gets no on-screen message, and the touch handler carries on normally.
	/// </summary>
	private void BuyProductID(string productId)
	{
		try
		{
			if (IsInitialized())
			{
				// ... look up the Product reference with the general product identifier and the Purchasing 
				// system's products collection.
				Product product = m_StoreController.products.WithID(productId);
				// If the look up found a product for this device's store and that product is ready to be sold ... 
				if (product != null && product.availableToPurchase)
				{
					// definition.id is the general identifier, not the store-specific one.
					Debug.Log (string.Format("Purchasing product asychronously: '{0}'", product.definition.id));// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
					m_StoreController.InitiatePurchase(product);
				}
				else
				{
					Debug.Log ("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
				}
			}
			else
			{
				// ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
				// retrying initiailization.
				Debug.Log("BuyProductID FAIL. Not initialized.");
			}
		}
		catch (Exception e)
		{
			Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
		}
	}
	
	
	// Restore purchases previously made by this customer. Some platforms automatically restore purchases. 
	// Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
	public void RestorePurchases()
	{
		// If Purchasing has not yet been set up ...
		if (!IsInitialized())
		{
			// ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
			Debug.Log("RestorePurchases FAIL. Not initialized.");
			return;
		}
		
		// If we are running on an Apple device ... 
		if (Application.platform == RuntimePlatform.IPhonePlayer || 
		    Application.platform == RuntimePlatform.OSXPlayer)
		{
			// ... begin restoring purchases
			Debug.Log("RestorePurchases started ...");
			
			// Fetch the Apple store-specific subsystem.
			var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
			// Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
			// the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
			apple.RestoreTransactions((result) => {
				// The first phase of restoration. If no more responses are received on ProcessPurchase then 
				// no purchases are available to be restored.
				Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
			});
		}
		// Otherwise ...
		else
		{
			// We are not running on an Apple device. No work is necessary to restore purchases.
			Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
		}
	}
	
	
	// --- IStoreListener
	
	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
	{
		// Purchasing has succeeded initializing. Collect our Purchasing references.
		Debug.Log("OnInitialized: PASS");
		
		// Overall Purchasing system, configured with products for this application.
		m_StoreController = controller;
		// Store specific subsystem, for accessing device-specific store features.
		m_StoreExtensionProvider = extensions;
	}
	
	
	/// <summary>
	/// A failed initialisation leaves both references null, so every later buy only logs "Not
	/// initialized". Nothing here retries.
	/// </summary>
	public void OnInitializeFailed(InitializationFailureReason error)
	{
		// Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
		Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
	}
	
	
	/// <summary>
	/// This always returns Complete, even for the subscription and for unrecognised ids. The store
	/// then treats the purchase as finished and will not deliver it again, so any gold must be
	/// saved before this method returns.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args) 
	{
		// Gold granted per pack: gold1 adds 500,000, gold2 adds 5,000,000, gold3 adds 10,000,000
		// and gold4 adds 100,000,000. For example, 1,200 gold plus a gold2 purchase gives
		// 5,001,200. Ids are compared ordinally, so case must match the general identifiers
		// exactly.
		if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable, StringComparison.Ordinal))
		{
			prefs.gold = prefs.gold + 500000;
			// The new total is written to PlayerPrefs at once, so the grant is kept even if the
			// player leaves without pressing Continue or Back.
			PlayerPrefs.SetInt("gold",prefs.gold);
		}
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable2, StringComparison.Ordinal))
		{
			prefs.gold = prefs.gold + 5000000;
			PlayerPrefs.SetInt("gold",prefs.gold);
		}
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable3, StringComparison.Ordinal))
		{
			prefs.gold = prefs.gold + 10000000;
			PlayerPrefs.SetInt("gold",prefs.gold);
		}
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable4, StringComparison.Ordinal))
		{
			prefs.gold = prefs.gold + 100000000;
			PlayerPrefs.SetInt("gold",prefs.gold);
		}
		// Or ... the subscription product has been purchased by this user.
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
		{
			// The subscription is only logged; it grants nothing in this class.
			Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
		}
		// Or ... an unknown product has been purchased by this user.
		else 
		{
			Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
		}
		
		// Return a flag indicating whether this product has completely been received, or if the application needs 
		// to be reminded of this purchase at next app launch. Is useful when saving purchased products to the cloud, 
		// and when that save is delayed.
		return PurchaseProcessingResult.Complete;
	}
	
	
	/// <summary>
	/// This logs the store-specific id, unlike the other messages, which log the general id.
	/// </summary>
	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		// A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
		// this reason with the user to guide their troubleshooting actions.
		Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
	}
	
}
