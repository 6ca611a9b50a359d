/*
 * Drives the Bastille upgrade dialog from single-finger taps. Update raycasts each new touch and,
 * by the name of the object hit, opens the dialog through upgrade3, buys a level through
 * bastilleUpgrade, or closes the dialog. upgrade3 only previews the purchase for the current
 * prefs.helper1ups, while bastilleUpgrade compares prefs.gold with that level's price and, on
 * success, deducts it, raises helper1ups by one and sets prefs.helper1spawn. The level runs from 0
 * to a cap of 11, and all progress lives in the static prefs fields, so the texts here only mirror
 * it.
 */
using UnityEngine.UI;
using Stores;
using UnityEngine;

public class BastilleUpgrade : MonoBehaviour
{
    /// <summary>
    /// Holds whether the latest touch ray hit any collider; it is overwritten on every handled tap.
    /// </summary>
    private bool moving;
    /// <summary>
    /// Object hit by the latest successful raycast; its name alone selects which action Update
    /// runs.
    /// </summary>
    private GameObject go;
    /// <summary>
    /// Dialog line previewing the spawn interval of the next level; emptied when the dialog closes.
    /// </summary>
    public Text desctxt;
    /// <summary>
    /// Dialog price line, set by upgrade3 and after each purchase, and shown as "Cost: Maxed" at
    /// the cap.
    /// </summary>
    public Text costtxt;
    /// <summary>
    /// Dialog line reporting the outcome of a purchase attempt.
    /// </summary>
    public Text notifytxt;
    public GameObject helper3pricetxt;
    public GameObject inapphelper3pricetxt;
    /// <summary>
    /// Price label for the next level, outside the dialog; closing the dialog does not clear it, so
    /// it keeps showing the last price written.
    /// </summary>
    public Text upgold3txt;
    /// <summary>
    /// Its TextMesh tells the player how often the Bastille fires and is rewritten only after a
    /// successful purchase.
    /// </summary>
    public GameObject intro3txt;
    private int purchase;

    void Start()
    {
    }

    /// <summary>
    /// Runs every frame, but acts only on the first frame of a single touch, so one tap triggers at
    /// most one action.
    /// </summary>
    void Update()
    {
        GameObject purchasenotification = GameObject.Find("PurchaseNotificationBastille");
        Vector3 peace = new Vector3(0.65f, -1.89f, 0);
        // Parking spot for the dialog at y = 100, with the same x as the open position used by
        // upgrade3.
        Vector3 silence = new Vector3(0.65f, 100, 0);
        // With two or more fingers down nothing is handled, even if one of them has just started.
        if (Input.touchCount == 1)
        {
            // Checking Began keeps a held finger from repeating a purchase on every following
            // frame.
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                RaycastHit hit = new RaycastHit();

                // Physics.Raycast only hits 3D colliders, so each tappable button needs one; hit
                // is only meaningful when this returns true.
                moving = Physics.Raycast(ray, out hit);
                if (moving)
                {
                    go = hit.transform.gameObject;
                    Debug.Log("Touch Detected on : " + go.name);
                    // The dialog opens only once prefs.helper1 is 1 and the level is still below
                    // the cap of 11; at level 11 the tap is ignored.
                    if (go.name == "upgrade3" && prefs.helper1 == 1 && prefs.helper1ups < 11)  // Upgrade Bastille
                    {
                        upgrade3();
                    }
                    // bastilleUpgrade reads the level itself, so each tap buys at most one level
                    // even if the gold would cover several.
                    if (go.name == "buttonYesBastille") //Buy the upgrade with gold
                    {
                        bastilleUpgrade();
                    }
                    if (go.name == "buttonNo")  //close the purchase dialog
                    {
                        // Closing changes no gold or level; it only parks the dialog and empties
                        // its three texts, leaving upgold3txt as it is.
                        purchasenotification.transform.position = silence;
                        desctxt.text = string.Empty;
                        costtxt.text = string.Empty;
                        notifytxt.text = string.Empty;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Opens the dialog and previews what the current level would buy, without touching gold or the
    /// level. Example: helper1ups = 3 shows the 40-second text and a 20,000G price, the same amount
    /// bastilleUpgrade charges in its case 3.
    /// </summary>
    void upgrade3()
    {
        GameObject purchasenotification = GameObject.Find("PurchaseNotificationBastille");
        // A Vector2 converts implicitly to a Vector3 with z = 0, so this is the same open position
        // as peace in Update.
        Vector3 peace = new Vector2(0.65f, -1.89f);
        purchasenotification.transform.position = peace;
        purchase = 10;
        // A level outside 0 to 11 matches no case and leaves all texts as they were, though the
        // dialog has already been moved on screen.
        switch (prefs.helper1ups)
        {
            // At the cap only the price texts change; desctxt keeps whatever it showed before.
            case 11:
                upgold3txt.text = "Maxed";
                costtxt.text = "Cost: Maxed";
                break;
            case 10:
                desctxt.text = "Upgrade Bastille to \n spawn every 20 secs";
                upgold3txt.text = "100,000,000G";
                costtxt.text = "Cost: 100000000G";
                break;
            case 9:
                desctxt.text = "Upgrade Bastille to \n spawn every 25 secs";
                upgold3txt.text = "10,000,000G";
                costtxt.text = "Cost: 10000000G";
                break;
            case 8:
                desctxt.text = "Upgrade Bastille to \n spawn every 27 secs";
                upgold3txt.text = "5,000,000G";
                costtxt.text = "Cost: 5000000G";
                break;
            case 7:
                desctxt.text = "Upgrade Bastille to \n spawn every 30 secs";
                upgold3txt.text = "1,000,000G";
                costtxt.text = "Cost: 1000000G";
                break;
            case 6:
                desctxt.text = "Upgrade Bastille to \n spawn every 33 secs";
                upgold3txt.text = "500,000G";
                costtxt.text = "Cost: 500,000G";
                break;
            case 5:
                desctxt.text = "Upgrade Bastille to \n spawn every 35 secs";
                upgold3txt.text = "100,000G";
                costtxt.text = "Cost: 100,000G";
                break;
            case 4:
                desctxt.text = "Upgrade Bastille to \n spawn every 37 secs";
                upgold3txt.text = "50,000G";
                costtxt.text = "Cost: 50,000G";
                break;
            case 3:
                desctxt.text = "Upgrade Bastille to \n spawn every 40 secs";
                upgold3txt.text = "20,000G";
                costtxt.text = "Cost: 20,000G";
                break;
            case 2:
                desctxt.text = "Upgrade Bastille to \n spawn every 43 secs";
                upgold3txt.text = "10,000G";
                costtxt.text = "Cost: 10,000G";
                break;
            case 1:
                desctxt.text = "Upgrade Bastille to \n spawn every 45 secs";
                upgold3txt.text = "5,000G";
                costtxt.text = "Cost: 5,000G";
                break;
            case 0:
                desctxt.text = "Upgrade Bastille to \n spawn every 48 secs";
                upgold3txt.text = "2,000G";
                costtxt.text = "Cost: 2,000G";
                break;

        }
    }
    /// <summary>
    /// Buys one level at the price for the current prefs.helper1ups. In each case a shortfall only
    /// sets notifytxt, leaving the dialog open for another try; success deducts the price, raises
    /// the level by one, sets prefs.helper1spawn and rewrites the dialog texts and upgold3txt to
    /// show the next level's price.
    /// </summary>
    void bastilleUpgrade()
    {
        GameObject purchasenotification = GameObject.Find("PurchaseNotification");
        Vector3 silence = new Vector3(0.65f, 100, 0);
        switch (prefs.helper1ups)
        {
            // At the cap nothing is bought: the object found above is moved to y = 100, the three
            // dialog texts are emptied and the label stays Maxed.
            case 11:
                notifytxt.text = "Maximum Upgrade";
                Debug.Log(prefs.helper1spawn);
                purchasenotification.transform.position = silence;
                desctxt.text = string.Empty;
                costtxt.text = string.Empty;
                notifytxt.text = string.Empty;
                upgold3txt.text = "Maxed";
                break;
            // Final purchase: 100,000,000 gold takes the level to 11, after which Update no longer
            // opens the dialog.
            case 10:
                // The < and >= checks are complementary, so exactly one of them runs, and since
                // the price is subtracted only after gold >= price holds, this step cannot take
                // gold below zero.
                if (prefs.gold < 100000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 100000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 20 secs";
                    // With no level beyond 11 there is no next price to show, so both price texts
                    // read Maxed at once.
                    upgold3txt.text = "Maxed";
                    costtxt.text = "Cost: Maxed";
                    prefs.gold -= 100000000;
                    prefs.helper1ups = 11;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 20 secs";
                    prefs.helper1spawn = 10f;

                }
                break;
            case 9:
                if (prefs.gold < 10000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 10000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 23 secs";
                    upgold3txt.text = "100,000,000G";
                    costtxt.text = "Cost: 100,000,000G";
                    prefs.gold -= 10000000;
                    prefs.helper1ups = 10;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 23 secs";
                    prefs.helper1spawn = 13f;

                }
                break;
            case 8:
                if (prefs.gold < 5000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 5000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 25 secs";
                    upgold3txt.text = "10,000,000G";
                    costtxt.text = "Cost: 10,000,000G";
                    prefs.gold -= 5000000;
                    prefs.helper1ups = 9;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 25 secs";
                    prefs.helper1spawn = 15f;
                }
                break;
            // Example: with 1,200,000 gold at level 7, 1,000,000 is deducted leaving 200,000, the
            // level becomes 8, helper1spawn becomes 20 and both price texts move to the level-8
            // price of 5,000,000G.
            case 7:
                if (prefs.gold < 1000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 1000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 29 secs";
                    upgold3txt.text = "5,000,000G";
                    costtxt.text = "Cost: 5,000,000G";
                    prefs.gold -= 1000000;
                    prefs.helper1ups = 8;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 29 secs";
                    prefs.helper1spawn = 20f;
                }
                break;
            case 6:
                if (prefs.gold < 500000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 500000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 33 secs";
                    upgold3txt.text = "1,000,000G";
                    costtxt.text = "Cost: 1,000,000G";
                    prefs.gold -= 500000;
                    prefs.helper1ups = 7;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 33 secs";
                    prefs.helper1spawn = 25f;
                }
                break;
            case 5:
                if (prefs.gold < 100000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 100000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 35 secs";
                    upgold3txt.text = "500,000G";
                    costtxt.text = "Cost: 500,000G";
                    prefs.gold -= 100000;
                    prefs.helper1ups = 6;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 35 secs";
                    prefs.helper1spawn = 30f;
                }
                break;
            case 4:
                if (prefs.gold < 50000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 50000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 37 secs";
                    upgold3txt.text = "100,000G";
                    costtxt.text = "Cost: 100,000G";
                    prefs.gold -= 50000;
                    prefs.helper1ups = 5;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 37 secs";
                    prefs.helper1spawn = 35f;
                }
                break;
            case 3:
                if (prefs.gold < 20000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 20000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 40 secs";
                    upgold3txt.text = "50,000G";
                    costtxt.text = "Cost: 50,000G";
                    prefs.gold -= 20000;
                    prefs.helper1ups = 4;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 40 secs";
                    prefs.helper1spawn = 40f;
                }
                break;
            case 2:
                if (prefs.gold < 10000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 10000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 43 secs";
                    upgold3txt.text = "20,000G";
                    costtxt.text = "Cost: 20,000G";
                    prefs.gold -= 10000;
                    prefs.helper1ups = 3;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 43 secs";
                    prefs.helper1spawn = 43f;

                }
                break;
            case 1:
                if (prefs.gold < 5000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 5000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 45 secs";
                    upgold3txt.text = "10,000G";
                    costtxt.text = "Cost: 10,000G";
                    prefs.gold -= 5000;
                    prefs.helper1ups = 2;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 45 secs";
                    prefs.helper1spawn = 45f;

                }
                break;
            // First purchase: 2,000 gold moves level 0 to 1. In every successful case the amount
            // written to upgold3txt and costtxt equals what the next case charges, so the label
            // always shows the cost of the following tap.
            case 0:
                if (prefs.gold < 2000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 2000)
                {
                    notifytxt.text = "Upgrade Successful";
                    desctxt.text = "Upgrade Bastille to \n spawn every 48 secs";
                    upgold3txt.text = "5,000G";
                    costtxt.text = "Cost: 5,000G";
                    prefs.gold -= 2000;
                    prefs.helper1ups = 1;
                    intro3txt.GetComponent<TextMesh>().text = "This Bastille will \n shoot an RPG \n every 48 secs";
                    prefs.helper1spawn = 48f;

                }
                break;

        }
    }
}
