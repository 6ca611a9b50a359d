/*
 * Runs the upgrade panel for the helper tracked by prefs.helper2 and prefs.helper2ups. Each frame,
 * Update raycasts a new single touch and acts on the name of the object it hits. Tapping upgrade1,
 * while that helper is hired and below tier 11, calls upgrade1, which moves the confirmation panel
 * on screen and fills in the next tier's price. Tapping buttonYesObert calls obertupgrade, which
 * charges gold and raises the tier by one, and buttonNo hides the panel and blanks its texts.
 * Progress lives in static fields on prefs, so the methods share only those fields, the Text
 * references and the last tapped object in go.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObertUpgrade : MonoBehaviour {
   /// <summary>
   /// True when the latest touch raycast hit a collider; it is read right after being set.
   /// </summary>
   private bool moving;
	/// <summary>
	/// Object hit by the most recent successful raycast; it keeps its value across frames and is
	/// not cleared when a raycast misses.
	/// </summary>
	private GameObject go;
	/// <summary>
	/// Panel texts: description, cost and result message. Every path here that hides the panel also
	/// empties all three.
	/// </summary>
	public Text desctxt;
	public Text costtxt;
	public Text notifytxt;
	public GameObject helper1pricetxt;
	public GameObject inapphelper1pricetxt;
	/// <summary>
	/// Price label on the upgrade1 button itself, kept in step with costtxt so both show the next
	/// tier's price.
	/// </summary>
	public Text upgold1txt;
	/// <summary>
	/// TextMesh holding the helper's current drop description, rewritten after each successful
	/// upgrade.
	/// </summary>
	public GameObject intro1txt;
	private int purchase ;
	
	void  Start () 
	{


	}
	
	void  Update () 
	{
		
		// Looked up by name every frame. GameObject.Find returns only active objects, so the panel
		// is hidden by moving it to y = 100 rather than by deactivating it.
		GameObject purchasenote = GameObject.Find ("PurchaseNotificationObert");
		
		Vector3 spawnpurchase = new Vector3 (0.65f, -1.89f, 0);
		Vector3 spawnhide = new Vector3 (0.65f, 100, 0);
		
		
		// Only a one-finger touch in its Began phase counts, so a held finger acts once and
		// multi-touch is ignored.
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).phase == TouchPhase.Began){
				
				// Ray from the main camera through the touch point; a target needs a 3D collider
				// for Physics.Raycast to hit it.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				moving = Physics.Raycast(ray, out hit);
				if(moving) 
				{
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : "+ go.name);
					
					// The guard stops the panel from opening before the helper is hired (helper2
					// == 1) or once it reaches the last tier, 11.
					if (go.name == "upgrade1" && prefs.helper2 == 1 && prefs.helper2ups < 11) 
					{
						upgrade1 ();
					}

					if (go.name == "buttonYesObert") {
						

						obertupgrade();			
					}				
				}
				
				// Tested outside the hit branch, so it depends on go from an earlier hit; the null
				// test covers the case where nothing has been hit yet.
				if (go != null && go.name == "buttonNo") {
					
					// Hiding means parking the panel far above view and blanking its three texts.
					purchasenote.transform.position = spawnhide;
					desctxt.text = string.Empty;
					costtxt.text = string.Empty;
					notifytxt.text = string.Empty;
				}
			}
		}
	}
		
	/// <summary>
	/// Shows the confirmation panel and fills both price labels from the current tier, with one
	/// branch per tier from 1,000G at tier 0 up to 10,000,000G at tier 10. A helper2ups outside
	/// 0..11 leaves the labels unchanged. Example: helper2ups 4 shows 50,000G, which is the same
	/// amount obertupgrade charges at tier 4.
	/// </summary>
	void upgrade1 ()
	{
		GameObject purchasenote = GameObject.Find ("PurchaseNotificationObert");
		// A Vector2 converts implicitly to a Vector3 with z = 0, so this matches spawnpurchase in
		// Update.
		Vector3 spawnpurchase = new Vector2 (0.65f, -1.89f);
		
		purchasenote.transform.position = spawnpurchase;
		desctxt.text = "Upgrade Obert to \n spawn faster?";
		purchase = 8;
		if (prefs.helper2ups == 11) 
		{
			upgold1txt.text = "Maxed";
			costtxt.text = "Cost: Maxed";
		}

		if (prefs.helper2ups == 10) 
		{
			upgold1txt.text = "10,000,000G";
			costtxt.text = "Cost: 10000000G";
		}

		if (prefs.helper2ups == 9) 
		{
			upgold1txt.text = "1,000,000G";
			costtxt.text = "Cost: 1000000G";
		}

		if (prefs.helper2ups == 8) 
		{
			upgold1txt.text = "400,000G";
			costtxt.text = "Cost: 400000G";
		}

		if (prefs.helper2ups == 7) 
		{
			upgold1txt.text = "300,000G";
			costtxt.text = "Cost: 300,000G";
		}

		if (prefs.helper2ups == 6) 
		{
			upgold1txt.text = "200,000G";
			costtxt.text = "Cost: 200,000G";
		}

		if (prefs.helper2ups == 5) 
		{
			upgold1txt.text = "100,000G";
			costtxt.text = "Cost: 100,000G";
		}

		if (prefs.helper2ups == 4) 
		{
			upgold1txt.text = "50,000G";
			costtxt.text = "Cost: 50,000G";
		}

		if (prefs.helper2ups == 3) 
		{
			upgold1txt.text = "20,000G";
			costtxt.text = "Cost: 20000G";
		}

		if (prefs.helper2ups == 2) 
		{
			upgold1txt.text = "10,000G";
			costtxt.text = "Cost: 10,000G";
		}

		if (prefs.helper2ups == 1) 
		{
			upgold1txt.text = "3,000G";
			costtxt.text = "Cost: 3,000G";
		}

		if (prefs.helper2ups == 0) 
		{
			upgold1txt.text = "1,000G";
			costtxt.text = "Cost: 1,000G";
		}
	}
	
	/// <summary>
	/// Hires the helper for 50,000 gold. It deducts the gold, sets prefs.helper2 to 1 and stores it
	/// in PlayerPrefs, switches the price labels to show the helper is hired, then hides the panel.
	/// The two branches test complementary conditions, so exactly one of them runs.
	/// </summary>
	void hireobert()
	{
		GameObject purchasenote = GameObject.Find ("PurchaseNotification");
				
		Vector3 spawnhide = new Vector3 (0.65f, 100, 0);	
		
		if(prefs.gold < 50000)
		{
			notifytxt.text = "Not enough gold";
			
			purchasenote.transform.position = spawnhide;
			desctxt.text = string.Empty;
			costtxt.text = string.Empty;
			notifytxt.text = string.Empty;
		}
		
		if(prefs.gold >= 50000)
		{
			notifytxt.text = "You hired a Obert";
			upgold1txt.text = "UPGRADE";
			inapphelper1pricetxt.GetComponent<TextMesh>().text = string.Empty;
			helper1pricetxt.GetComponent<TextMesh>().text = "Hired";
			costtxt.text = "Cost: Hired";
			prefs.gold -= 50000;
			prefs.helper2 = 1;
			// In this file, only helper2 is written to PlayerPrefs; the gold and tier changes stay
			// in prefs' fields.
			PlayerPrefs.SetInt ("helper2" ,1);			
			purchasenote.transform.position = spawnhide;
			desctxt.text = string.Empty;
			costtxt.text = string.Empty;
			notifytxt.text = string.Empty;
		}
	}	
	
	/// <summary>
	/// Raises the helper by one tier if gold covers that tier's cost. It deducts the cost, sets
	/// prefs.helper2spawn for the new tier and updates the texts to show the following tier.
	/// Branches run from tier 11 down to 0, so raising the tier cannot trigger a lower branch later
	/// in the same call. Example: tier 3 with 25,000 gold pays 20,000 (leaving 5,000) and becomes
	/// tier 4; the tier 2, 1 and 0 tests then fail.
	/// </summary>
	void obertupgrade()
	{
		GameObject purchasenote = GameObject.Find ("PurchaseNotification");	
		
		Vector3 spawnhide = new Vector3 (0.65f, 100, 0);	
		
		// At tier 11 nothing is charged and the panel is hidden.
		if (prefs.helper2ups == 11) {
			
			
			notifytxt.text = "Maximum Upgrade";
			
			Debug.Log (prefs.helper2spawn);
			
			purchasenote.transform.position = spawnhide;
			desctxt.text = string.Empty;
			costtxt.text = string.Empty;
			notifytxt.text = string.Empty;			
		}
		if (prefs.helper2ups == 10) {
			
			
			// Each tier compares gold with its cost using complementary tests, so only one message
			// is set. On a shortfall nothing else changes and the panel stays where it is.
			if(prefs.gold < 10000000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 10000000)
			{
				notifytxt.text = "Upgrade Successful";
				
				desctxt.text = "Upgrade Obert to \n spawn every 20 secs";
				
				costtxt.text = "Cost: Maxed";
				upgold1txt.text = "Maxed";
				prefs.gold -= 10000000;
				prefs.helper2ups = 11;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 20 secs";
				// Across the branches, helper2spawn becomes 38, 35, 33, 30, 27, 25, 20, 17, 15, 12
				// and then this 10 for tiers 1 through 11.
				prefs.helper2spawn = 10.0f;
			}			
		}
		if (prefs.helper2ups == 9) {
			
			
			if(prefs.gold < 1000000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 1000000)
			{
				notifytxt.text = "Upgrade Successful";
				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 25 secs";
				upgold1txt.text = "10,000,000G";
				costtxt.text = "Cost: 10,000,000G";
				prefs.gold -= 1000000;
				prefs.helper2ups = 10;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 25 secs";
				prefs.helper2spawn = 12f;	
			}			
		}
		if (prefs.helper2ups == 8) {
			
			
			if(prefs.gold < 400000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 400000)
			{
				notifytxt.text = "Upgrade Successful";
				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 27 secs";
				upgold1txt.text = "1,000,000G";
				costtxt.text = "Cost: 1,000,000G";
				prefs.gold -= 400000;
				prefs.helper2ups = 9;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 27 secs";
				prefs.helper2spawn = 15f;	
			}			
		}
		if (prefs.helper2ups == 7) {
			
			
			if(prefs.gold < 300000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 300000)
			{
				notifytxt.text = "Upgrade Successful";
				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 30 secs";
				upgold1txt.text = "400,000G";
				costtxt.text = "Cost: 400,000G";
				prefs.gold -= 300000;
				prefs.helper2ups = 8;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 30 secs";
				prefs.helper2spawn = 17f;	
			}			
		}
		if (prefs.helper2ups == 6) {
			
			
			if(prefs.gold < 200000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 200000)
			{
				notifytxt.text = "Upgrade Successful";
				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 33 secs";							
				upgold1txt.text = "300,000G";
				costtxt.text = "Cost: 300,000G";
				prefs.gold -= 200000;
				prefs.helper2ups = 7;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 33 secs";
				prefs.helper2spawn = 20f;	
			}			
		}
		if (prefs.helper2ups == 5) {
			
			
			if(prefs.gold < 100000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 100000)
			{
				notifytxt.text = "Upgrade Successful";
				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 35 secs";				
				upgold1txt.text = "200,000G";
				costtxt.text = "Cost: 200,000G";
				prefs.gold -= 100000;
				prefs.helper2ups = 6;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 35 secs";
				prefs.helper2spawn = 25f;	
			}			
		}
		if (prefs.helper2ups == 4) {
			
			
			if(prefs.gold < 50000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 50000)
			{
				notifytxt.text = "Upgrade Successful";				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 37 secs";				
				upgold1txt.text = "100,000G";
				costtxt.text = "Cost: 100,000G";
				prefs.gold -= 50000;
				prefs.helper2ups = 5;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 37 secs";
				prefs.helper2spawn = 27f;	
			}			
		}
		if (prefs.helper2ups == 3) {
			
			
			if(prefs.gold < 20000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 20000)
			{
				notifytxt.text = "Upgrade Successful";
								
				
				desctxt.text = "Upgrade Obert to \n spawn every 40 secs";
				costtxt.text = "Cost: 50,000G";
				upgold1txt.text = "50,000G";
				prefs.gold -= 20000;
				prefs.helper2ups = 4;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 40 secs";
				prefs.helper2spawn = 30f;	
			}			
		}
		if (prefs.helper2ups == 2) {
			
			
			if(prefs.gold < 10000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 10000)
			{
				notifytxt.text = "Upgrade Successful";
				
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 43 secs";
				upgold1txt.text = "20,000G";
				costtxt.text = "Cost: 20,000G";
				prefs.gold -= 10000;
				prefs.helper2ups = 3;
				
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 43 secs";
				prefs.helper2spawn = 33f;	
			}			
		}
		if (prefs.helper2ups == 1) {
			
			
			if(prefs.gold < 3000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 3000)
			{
				notifytxt.text = "Upgrade Successful";							
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 45 secs";	
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 45 secs";	
				upgold1txt.text = "10,000G";
				costtxt.text = "Cost: 10,000G";
				prefs.gold -= 3000;
				prefs.helper2ups = 2;
				prefs.helper2spawn = 35f;	
			}			
		}
		// Tested last, so the tier 1 it sets is never re-examined within the same call.
		if (prefs.helper2ups == 0) {
			
			
			if(prefs.gold < 1000)
			{
				notifytxt.text = "Not enough gold";
			}
			
			if(prefs.gold >= 1000)
			{
				notifytxt.text = "Upgrade Successful";							
				
				
				desctxt.text = "Upgrade Obert to \n spawn every 48 secs";	
				upgold1txt.text = "3,000G";
				intro1txt.GetComponent<TextMesh>().text = "Obert will drop \n power ups for you \n every 48 secs";	
				costtxt.text = "Cost: 3,000G";
				prefs.gold -= 1000;
				prefs.helper2ups = 1;
				prefs.helper2spawn = 38f;	
			}			
		}
		
	}
}
