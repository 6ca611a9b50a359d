/*
 * Runs an upgrade shop for four power-up stats whose levels, values and gold balance are kept in
 * static fields of prefs. Each frame Update refreshes the gold and level labels, then turns a
 * single new touch into a raycast and acts on the name of the object hit. Tapping an icon opens
 * the confirmation panel, records the chosen upgrade in purchase and shows the price for the
 * current level. buttonYes then goes through yesbutton to uplife, upAmmo, upbomb or upheal, which
 * check gold, charge it and raise the level. Each price is written twice, once as display text in
 * Update and the upgrade methods and once as a gold threshold, so all copies must be changed
 * together.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// The PurchaseNotification panel is shown and hidden by moving it between two fixed positions, not
/// by deactivating it. The navigation buttons call heromove.saver and change scene after a
/// one-second coroutine delay.
/// </summary>
public class storepowerup : MonoBehaviour {

    /// <summary>
    /// Holds the result of the latest touch raycast, true when the ray hit a collider; it is set
    /// and read within the same Update call.
    /// </summary>
    private bool moving;
    /// <summary>
    /// The object hit by the latest successful raycast; its name picks the action. A missed ray
    /// leaves the previous hit here, but the moving check keeps it from being used.
    /// </summary>
    private GameObject go;

    /// <summary>
    /// Text variables
    /// </summary>
    public GameObject desctxt;
    /// <summary>
    /// Price label, written by Update when an icon is tapped and by the upgrade methods after a
    /// successful purchase, when it shows the next level's price or Cost: Maxed.
    /// </summary>
    public GameObject costtxt;
    /// <summary>
    /// Unlike the other labels this is a UI Text, not a TextMesh; it carries purchase result
    /// messages and is cleared whenever the panel is closed.
    /// </summary>
    public Text notifytxt;
    /// <summary>
    /// Rewritten from prefs.gold on every frame, so it follows any change to gold made here or
    /// elsewhere.
    /// </summary>
    public GameObject goldtxt;
    public GameObject intro1txt;
    public GameObject intro2txt;
    public GameObject intro3txt;
    public GameObject intro4txt;
    /// <summary>
    /// The four level labels map in order to numhealup, numbombtimer, nummgmoreammo and
    /// nummaxlife1, as set at the top of Update.
    /// </summary>
    public GameObject lvl1txt;
    public GameObject lvl2txt;
    public GameObject lvl3txt;
    public GameObject lvl4txt;
    public GameObject upnot;

    /// <summary>
    /// Upgrade the open panel is for: 1 heal, 2 bomb, 3 rifle ammo, 4 max health. It starts at 0,
    /// for which yesbutton does nothing, and it is never reset, so it keeps the last icon tapped
    /// even after the panel closes.
    /// </summary>
    int purchase = 0;
	// Use this for initialization
	void Start ()
    {
        // Clears prefs.loadingg once, when this component starts in the scene.
        prefs.loadingg = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
        // Objects are found by name on every frame. GameObject.Find returns null when no active
        // object has that name, and the GetComponent calls on the matching branch would then
        // throw. Because the panel is only moved out of the way and never deactivated, it can
        // still be found here.
        GameObject clicksou = GameObject.Find("click");
        GameObject contani = GameObject.Find("continue");
        GameObject backani = GameObject.Find("backbutton");
        GameObject notification = GameObject.Find("PurchaseNotification");

        // endpos is where the panel shows. backpos moves it 100 units up on y, which is how the
        // panel is closed. Both are converted to Vector3 with z 0 when assigned to
        // transform.position.
        Vector2 endpos = new Vector2(0.65f, -1.89f);
        Vector2 backpos = new Vector2(0.65f, 100.0f);


        // The labels are refreshed before input is handled. A purchase made later in this frame
        // therefore appears in the gold and level labels on the next frame.
        goldtxt.GetComponent<TextMesh>().text = "" + prefs.gold;
        lvl1txt.GetComponent<TextMesh>().text = "LVL: " + prefs.numhealup;
        lvl2txt.GetComponent<TextMesh>().text = "LVL: " + prefs.numbombtimer;
        lvl3txt.GetComponent<TextMesh>().text = "LVL: " + prefs.nummgmoreammo;
        lvl4txt.GetComponent<TextMesh>().text = "LVL: " + prefs.nummaxlife1;
        

            // Android back key: plays the click sound, loads loadselect and returns so no touch is
            // handled in the same frame. GetKey stays true on every frame the key is held, but the
            // load leaves this scene.
            if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
            {
                clicksou.GetComponent<AudioSource>().Play();
                Application.LoadLevel("loadselect");
                return;
            }
        


        // Only exactly one touch is handled, so nothing happens while two or more fingers are
        // down. Only the Began phase acts, so each tap triggers at most one action however long it
        // is held.
        if (Input.touchCount == 1)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // Casts a 3D physics ray from Camera.main through the touch point. Every button
                // and icon needs a 3D collider to be hit, and a camera tagged MainCamera must
                // exist or Camera.main is null.
                Ray a = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                RaycastHit b = new RaycastHit();
                moving = Physics.Raycast(a, out b);

                // The name checks below are separate ifs rather than else-ifs. An object has only
                // one name, so at most one branch runs per tap.
                if (moving)
                {
                    go = b.transform.gameObject;
                    Debug.Log("Touch Detected on : " + go.name);

                    // Closes the panel without buying anything by moving it to backpos and
                    // blanking its three texts. purchase keeps its value.
                    if (go.name == "back")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        notification.transform.position = backpos;
                        desctxt.GetComponent<TextMesh>().text = "";
                        costtxt.GetComponent<TextMesh>().text = "";
                        notifytxt.text = "";
                    }

                    // Sets the button's animator flag, saves through Continue, then starts
                    // startstore, which loads loadselect one second later. Touches during that
                    // second are still handled, so a second tap starts another coroutine.
                    if (go.name == "ContinueBut")
                    {
                        contani.GetComponent<Animator>().SetBool("stay", true);
                        clicksou.GetComponent<AudioSource>().Play();
                        Continue();
                        StartCoroutine(startstore(1.0f));
                    }

                    // Saves with heromove.saver directly, not through Continue, then starts
                    // backstore, which loads the scene named store one second later.
                    if (go.name == "BackBut")
                    {
                        backani.GetComponent<Animator>().SetBool("stay", true);
                        clicksou.GetComponent<AudioSource>().Play();
                        heromove.saver();
                        StartCoroutine(backstore(1.0f));
                    }

                    // Each icon branch follows the same steps: click sound, show the panel at
                    // endpos, store its purchase code, set the description, and pick the price for
                    // the current level. A level outside the listed cases leaves costtxt showing
                    // whatever it held before.
                    if (go.name == "HealIcon")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        notification.transform.position = endpos;
                        purchase = 1;
                        desctxt.GetComponent<TextMesh>().text = "Increase health given \n by this power up?";
                        // Heal has paid levels 0 to 5 and is maxed at 6. For example, numhealup 2
                        // shows Cost: 20,000G, the same amount upheal case 2 checks and subtracts.
                        switch (prefs.numhealup)
                        {
                            case 6:
                                costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                            break;
                            case 5:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
                            break;
                            case 4:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 200,000G";
                            break;
                            case 3:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                            break;
                            case 2:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                            break;
                            case 1:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                            break;
                            case 0:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
                            break;
                        }                      
                    }

                    // Bomb uses purchase 2. Its paid levels run from 0 to 10 and level 11 is
                    // maxed.
                    if (go.name == "BombIcon")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        notification.transform.position = endpos;
                        purchase = 2;
                        desctxt.GetComponent<TextMesh>().text = "Speed up the respawn \n of this power up?";
                        // Level 0 shows 1,000G and level 1 shows 2,000G. These match the
                        // thresholds in upbomb cases 0 and 1, and the next-level text written
                        // there.
                        switch (prefs.numbombtimer)
                        {
                            case 11:
                                costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                            break;
                            case 10:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 20,000,000G";
                            break;
                            case 9:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
                            break;
                            case 8:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 700,000G";
                            break;
                            case 7:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 300,000G";
                            break;
                            case 6:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
                            break;
                            case 5:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                            break;
                            case 4:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                            break;
                            case 3:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                            break;
                            case 2:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
                            break;
                            case 1:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 2,000G";
                            break;
                            case 0:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 1,000G";
                            break;
                        }
                       
                    }

                    // Rifle ammo uses purchase 3. Its paid levels run from 0 to 10 and level 11 is
                    // maxed.
                    if (go.name == "RifleIcon")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        notification.transform.position = endpos;
                        purchase = 3;
                        desctxt.GetComponent<TextMesh>().text = "More ammos given \n by this power up?";
                        // Level 1 shows 3,000G, matching upAmmo case 1 and the text upAmmo case 0
                        // writes after a successful buy.
                        switch (prefs.nummgmoreammo)
                        {
                            case 11:
                                costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                            break;
                            case 10:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
                            break;
                            case 9:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
                            break;
                            case 8:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 400,000G";
                            break;
                            case 7:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 300,000G";
                            break;
                            case 6:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 200,000G";
                            break;
                            case 5:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
                            break;
                            case 4:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                            break;
                            case 3:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                            break;
                            case 2:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                            break;
                            case 1:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 3,000G";
                            break;
                            case 0:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 1,000G";
                            break;
                        }
                        
                    }

                    // Max health uses purchase 4. Its paid levels run from 0 to 10 and level 11 is
                    // maxed, with the steepest prices of the four.
                    if (go.name == "MaxhpIcon")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        notification.transform.position = endpos;
                        purchase = 4;
                        desctxt.GetComponent<TextMesh>().text = "Increase your maximum \n health in game?";
                        // Level 0 shows 2,000G and level 10 shows 100,000,000G. These match the
                        // thresholds in uplife cases 0 and 10.
                        switch (prefs.nummaxlife1)
                        {
                            case 11:
                                costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                            break;
                            case 10:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
                            break;
                            case 9:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
                            break;
                            case 8:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
                            break;
                            case 7:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
                            break;
                            case 6:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
                            break;
                            case 5:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
                            break;
                            case 4:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                            break;
                            case 3:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                            break;
                            case 2:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                            break;
                            case 1:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
                            break;
                            case 0:
                                costtxt.GetComponent<TextMesh>().text = "Cost: 2,000G";
                            break;
                        }                       
                    }

                    // Runs the purchase first, then closes the panel and blanks the description,
                    // cost and notify texts in the same frame. The result message written by the
                    // upgrade method is replaced before the frame is drawn, so the outcome appears
                    // only in the gold and level labels on the next frame.
                    if (go.name == "buttonYes")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        yesbutton();
                        notification.transform.position = backpos;
                        desctxt.GetComponent<TextMesh>().text = "";
                        costtxt.GetComponent<TextMesh>().text = "";
                        notifytxt.text = "";
                    }

                    // Cancels exactly as the back branch does. No prefs value changes and purchase
                    // is left as it was.
                    if (go.name == "buttonNo")
                    {
                        clicksou.GetComponent<AudioSource>().Play();
                        notification.transform.position = backpos;
                        desctxt.GetComponent<TextMesh>().text = "";
                        costtxt.GetComponent<TextMesh>().text = "";
                        notifytxt.text = "";
                    }
                }
            }
        }

    }

    /// <summary>
    /// Only saves through heromove.saver; ContinueBut calls it before the delayed scene load.
    /// </summary>
    void Continue()
    {
        heromove.saver();
    }

    /// <summary>
    /// Buys one max health level for the current prefs.nummaxlife1. Each paid case compares gold
    /// with that level's price. With enough gold it subtracts the price, sets the next level,
    /// assigns a fixed prefs.maxlife1 value and writes the next price into costtxt. The two ifs in
    /// a case are complementary and gold only changes inside the second, so exactly one of them
    /// runs.
    /// </summary>
    void uplife()
    {
        // The panel lookup and backpos are used only in the maxed case, to close the panel.
        GameObject notification = GameObject.Find("PurchaseNotification");

        // A Vector3 assigned to a Vector2 drops z. Assigning it to transform.position later turns
        // it back into a Vector3 with z 0.
        Vector2 backpos = new Vector3(0.65f, 100.0f, 0);
        // maxlife1 is set to fixed values rather than incremented, so level and stat stay paired.
        // Levels 1 to 11 give 5, 6, 8, 10, 12, 15, 17, 19, 20, 25 and 30. A level outside 0 to 11
        // matches no case and nothing changes.
        switch (prefs.nummaxlife1)
        {
            // At the top level nothing is charged. The Maximum Upgrade message is overwritten by
            // the empty string a few lines below, and the panel closes.
            case 11:
                notifytxt.text = "Maximum Upgrade";
                Debug.Log(prefs.maxlife1);
                notification.transform.position = backpos;
                desctxt.GetComponent<TextMesh>().text = "";
                costtxt.GetComponent<TextMesh>().text = "";
                notifytxt.text = "";
                break;
            // Example: with 150,000,000 gold, the player is left with 50,000,000, the level
            // becomes 11, maxlife1 becomes 30 and the cost text reads Cost: Maxed.
            case 10:
                if (prefs.gold < 100000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 100000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                    prefs.gold -= 100000000;
                    prefs.nummaxlife1 = 11;
                    prefs.maxlife1 = 30;
                }
                break;
            // The cost text written on success is the next level's price, the same string Update
            // shows for level 10.
            case 9:
                if (prefs.gold < 10000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 10000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 100,000,000G";
                    prefs.gold -= 10000000;
                    prefs.nummaxlife1 = 10;
                    prefs.maxlife1 = 25;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
                    prefs.gold -= 5000000;
                    prefs.nummaxlife1 = 9;
                    prefs.maxlife1 = 20;
                }
                break;
            case 7:
                if (prefs.gold < 1000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 1000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 5,000,000G";
                    prefs.gold -= 1000000;
                    prefs.nummaxlife1 = 8;
                    prefs.maxlife1 = 19;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
                    prefs.gold -= 500000;
                    prefs.nummaxlife1 = 7;
                    prefs.maxlife1 = 17;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
                    prefs.gold -= 100000;
                    prefs.nummaxlife1 = 6;
                    prefs.maxlife1 = 15;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
                    prefs.gold -= 50000;
                    prefs.nummaxlife1 = 5;
                    prefs.maxlife1 = 12;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                    prefs.gold -= 20000;
                    prefs.nummaxlife1 = 4;
                    prefs.maxlife1 = 10;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                    prefs.gold -= 10000;
                    prefs.nummaxlife1 = 3;
                    prefs.maxlife1 = 8;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                    prefs.gold -= 5000;
                    prefs.nummaxlife1 = 2;
                    prefs.maxlife1 = 6;
                }
                break;
            // Example: with 1,500 gold the check fails, Not enough gold is set and nothing
            // changes. With 2,500 gold, 500 remains, the level becomes 1, maxlife1 becomes 5 and
            // Cost: 5,000G is shown.
            case 0:
                if (prefs.gold < 2000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 2000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
                    prefs.gold -= 2000;
                    prefs.nummaxlife1 = 1;
                    prefs.maxlife1 = 5;
                }
                break;
        }
        
    }
    /// <summary>
    /// Same purchase pattern as uplife, for nummgmoreammo and prefs.mgmoreammo. Levels 1 to 11 set
    /// mgmoreammo to 25, 30, 40, 50, 60, 80, 100, 200, 300, 500 and 1000.
    /// </summary>
    void upAmmo()
    {
        GameObject notification = GameObject.Find("PurchaseNotification");

        Vector2 backpos = new Vector3(0.65f, 100.0f, 0);
        // The check is greater-or-equal, so exact gold is enough. For example, at level 3 with
        // 20,000 gold, gold drops to 0, the level becomes 4, mgmoreammo becomes 50 and Cost:
        // 50,000G is shown.
        switch (prefs.nummgmoreammo)
        {
            // At the top level nothing is charged and the panel closes. The Maximum Upgrade text
            // is blanked again before the frame ends.
            case 11:
                notifytxt.text = "Maximum Upgrade";
                Debug.Log(prefs.mgmoreammo);
                notification.transform.position = backpos;
                desctxt.GetComponent<TextMesh>().text = "";
                costtxt.GetComponent<TextMesh>().text = "";
                notifytxt.text = "";
                break;
            // The last paid step costs 10,000,000 gold and jumps mgmoreammo from 500 to 1000.
            case 10:
                if (prefs.gold < 10000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 10000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                    prefs.gold -= 10000000;
                    prefs.nummgmoreammo = 11;
                    prefs.mgmoreammo = 1000;
                }
                break;
            case 9:
                if (prefs.gold < 1000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 1000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 10,000,000G";
                    prefs.gold -= 1000000;
                    prefs.nummgmoreammo = 10;
                    prefs.mgmoreammo = 500;
                }
                break;
            case 8:
                if (prefs.gold < 400000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 400000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
                    prefs.gold -= 400000;
                    prefs.nummgmoreammo = 9;
                    prefs.mgmoreammo = 300;
                }
                break;
            case 7:
                if (prefs.gold < 300000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 300000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 400,000G";
                    prefs.gold -= 300000;
                    prefs.nummgmoreammo = 8;
                    prefs.mgmoreammo = 200;
                }
                break;
            case 6:
                if (prefs.gold < 200000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 200000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 300,000G";
                    prefs.gold -= 200000;
                    prefs.nummgmoreammo = 7;
                    prefs.mgmoreammo = 100;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 200,000G";
                    prefs.gold -= 100000;
                    prefs.nummgmoreammo = 6;
                    prefs.mgmoreammo = 80;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
                    prefs.gold -= 50000;
                    prefs.nummgmoreammo = 5;
                    prefs.mgmoreammo = 60;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                    prefs.gold -= 20000;
                    prefs.nummgmoreammo = 4;
                    prefs.mgmoreammo = 50;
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
                    costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                    prefs.gold -= 10000;
                    prefs.nummgmoreammo = 3;
                    prefs.mgmoreammo = 40;
                }
                break;
            case 1:
                if (prefs.gold < 3000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 3000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                    prefs.gold -= 3000;
                    prefs.nummgmoreammo = 2;
                    prefs.mgmoreammo = 30;
                }
                break;
            case 0:
                if (prefs.gold < 1000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 1000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 3,000G";
                    prefs.gold -= 1000;
                    prefs.nummgmoreammo = 1;
                    prefs.mgmoreammo = 25;
                }
                break;
        }

    }
    /// <summary>
    /// Same purchase pattern for numbombtimer and prefs.bombtimer. Here the stored value falls as
    /// the level rises. Levels 1 to 11 set it to 49, 47, 45, 43, 40, 37, 30, 25, 20, 15 and 10.
    /// </summary>
    void upbomb()
    {
        GameObject notification = GameObject.Find("PurchaseNotification");

        Vector2 backpos = new Vector3(0.65f, 100.0f, 0);
        // A level outside 0 to 11 matches no case, so yesbutton charges nothing and the panel
        // stays open.
        switch (prefs.numbombtimer)
        {
            case 11:
                notifytxt.text = "Maximum Upgrade";
                Debug.Log(prefs.bombtimer);
                notification.transform.position = backpos;
                desctxt.GetComponent<TextMesh>().text = "";
                costtxt.GetComponent<TextMesh>().text = "";
                notifytxt.text = "";
                break;
            // The last step costs 20,000,000 gold, twenty times the step before it. For example,
            // with 25,000,000 gold, 5,000,000 remains, the level becomes 11 and bombtimer becomes
            // 10.
            case 10:
                if (prefs.gold < 20000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 20000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                    prefs.gold -= 20000000;
                    prefs.numbombtimer = 11;
                    prefs.bombtimer = 10;
                }
                break;
            case 9:
                if (prefs.gold < 1000000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 1000000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 20,000,000G";
                    prefs.gold -= 1000000;
                    prefs.numbombtimer = 10;
                    prefs.bombtimer = 15;
                }
                break;
            case 8:
                if (prefs.gold < 700000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 700000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 1,000,000G";
                    prefs.gold -= 700000;
                    prefs.numbombtimer = 9;
                    prefs.bombtimer = 20;
                }
                break;
            case 7:
                if (prefs.gold < 300000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 300000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 700,000G";
                    prefs.gold -= 300000;
                    prefs.numbombtimer = 8;
                    prefs.bombtimer = 25;
                }
                break;
            case 6:
                if (prefs.gold < 100000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 100000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 300,000G";
                    prefs.gold -= 100000;
                    prefs.numbombtimer = 7;
                    prefs.bombtimer = 30;
                }
                break;
            case 5:
                if (prefs.gold < 50000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 50000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 100,000G";
                    prefs.gold -= 50000;
                    prefs.numbombtimer = 6;
                    prefs.bombtimer = 37;
                }
                break;
            case 4:
                if (prefs.gold < 20000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 20000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                    prefs.gold -= 20000;
                    prefs.numbombtimer = 5;
                    prefs.bombtimer = 40;
                }
                break;
            case 3:
                if (prefs.gold < 10000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 10000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                    prefs.gold -= 10000;
                    prefs.numbombtimer = 4;
                    prefs.bombtimer = 43;
                }
                break;
            case 2:
                if (prefs.gold < 5000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 5000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                    prefs.gold -= 5000;
                    prefs.numbombtimer = 3;
                    prefs.bombtimer = 45;
                }
                break;
            case 1:
                if (prefs.gold < 2000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 2000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 5,000G";
                    prefs.gold -= 2000;
                    prefs.numbombtimer = 2;
                    prefs.bombtimer = 47;
                }
                break;
            // Example: from level 0 with 1,500 gold, 500 remains, the level becomes 1, bombtimer
            // becomes 49 and the cost text moves to Cost: 2,000G.
            case 0:
                if (prefs.gold < 1000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 1000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 2,000G";
                    prefs.gold -= 1000;
                    prefs.numbombtimer = 1;
                    prefs.bombtimer = 49;
                }
                break;
        }

    }
    /// <summary>
    /// Same purchase pattern for numhealup and prefs.healup, with only six paid levels. Levels 1 to
    /// 6 set healup to 2, 3, 4, 5, 7 and 10.
    /// </summary>
    void upheal()
    {
        GameObject notification = GameObject.Find("PurchaseNotification");

        Vector2 backpos = new Vector3(0.65f, 100.0f, 0);
        // Heal is maxed at 6, not 11 as the other three are. Any level outside 0 to 6 leaves gold,
        // level and texts untouched.
        switch (prefs.numhealup)
        {
            case 6:
                notifytxt.text = "Maximum Upgrade";
                Debug.Log(prefs.healup);
                notification.transform.position = backpos;
                desctxt.GetComponent<TextMesh>().text = "";
                costtxt.GetComponent<TextMesh>().text = "";
                notifytxt.text = "";
                break;
            // Example: with 600,000 gold at level 5, 100,000 remains, the level becomes 6, healup
            // becomes 10 and Cost: Maxed is shown.
            case 5:
                if (prefs.gold < 500000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 500000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: Maxed";
                    prefs.gold -= 500000;
                    prefs.numhealup = 6;
                    prefs.healup = 10;
                }
                break;
            case 4:
                if (prefs.gold < 200000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 200000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 500,000G";
                    prefs.gold -= 200000;
                    prefs.numhealup = 5;
                    prefs.healup = 7;
                }
                break;
            case 3:
                if (prefs.gold < 50000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 50000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 200,000G";
                    prefs.gold -= 50000;
                    prefs.numhealup = 4;
                    prefs.healup = 5;
                }
                break;
            case 2:
                if (prefs.gold < 20000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 20000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 50,000G";
                    prefs.gold -= 20000;
                    prefs.numhealup = 3;
                    prefs.healup = 4;
                }
                break;
            case 1:
                if (prefs.gold < 10000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 10000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 20,000G";
                    prefs.gold -= 10000;
                    prefs.numhealup = 2;
                    prefs.healup = 3;
                }
                break;
            // Example: with 5,000 gold at level 0, the exact price is enough. Gold drops to 0, the
            // level becomes 1, healup becomes 2 and Cost: 10,000G is shown.
            case 0:
                if (prefs.gold < 5000)
                {
                    notifytxt.text = "Not enough gold";
                }
                if (prefs.gold >= 5000)
                {
                    notifytxt.text = "Upgrade Successful";
                    costtxt.GetComponent<TextMesh>().text = "Cost: 10,000G";
                    prefs.gold -= 5000;
                    prefs.numhealup = 1;
                    prefs.healup = 2;
                }
                break;
        }

    }
    /// <summary>
    /// Waits waitTime seconds, then loads loadselect. WaitForSeconds uses scaled time, so with
    /// Time.timeScale at 0 the load never happens. Disabling or destroying this object first also
    /// stops the coroutine.
    /// </summary>
    private IEnumerator startstore(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Application.LoadLevel("loadselect");
    }

    /// <summary>
    /// Waits waitTime seconds in scaled time, then loads the scene named store. BackBut calls it
    /// with a one-second delay.
    /// </summary>
    private IEnumerator backstore(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Application.LoadLevel("store");
    }

    /// <summary>
    /// Routes the confirmed purchase to the upgrade method for the stored code. For example,
    /// tapping RifleIcon sets purchase to 3, and buttonYes then runs upAmmo.
    /// </summary>
    private void yesbutton()
    {
        GameObject notification = GameObject.Find("PurchaseNotification");

        Vector2 backpos = new Vector3(0.65f, 100.0f, 0);
        // Codes other than 1 to 4, including the starting 0 when buttonYes is hit before any icon,
        // match no case and buy nothing.
        switch (purchase)
        {
            case 4:
                uplife();
                break;
            case 3:
                upAmmo();
                break;
            case 2:
                upbomb();
                break;
            case 1:
                upheal();
                break;
        }
    }  
}
