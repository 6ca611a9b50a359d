 /*
  * Runs once per frame for the heroDetect component. It refreshes on-screen counters from prefs,
  * drops coins on a timer and keeps weapon and ammo values consistent. It then turns a single new
  * touch into game actions by raycasting from the main camera and branching on the name of the
  * object hit. The branches share state through prefs and through fields of this class such as
  * adtype, tutorial, turretsummon and the turrett1 to turrett10 slot flags. Panels are mostly
  * moved far away rather than destroyed, and Time.timeScale is set to 0 while a modal panel should
  * freeze play.
  */
 using UnityEngine;
using UnityEngine.UI;

public partial class heroDetect : MonoBehaviour {
    /// <summary>
    /// Unity calls this once per frame while the component is enabled. The work runs in a fixed
    /// order: helper counters, the coin timer, the Android back key (which can end the frame
    /// early), weapon reconciliation, HUD text, pinning the player, and last the touch handling,
    /// which only reacts on the frame a touch begins.
    /// </summary>
    void Update() { 
        // While prefs.move stays below 3, a new speedback coroutine is started on every frame.
        // Each StartCoroutine call creates its own independent run, so several can be active at
        // the same time.
        if (prefs.move < 3)
        {
            StartCoroutine(speedback());
        }
        // These lookups use GameObject.Find by exact name every frame. The results are used below
        // without null checks, so the named objects must exist in the loaded scene, or the
        // GetComponent call on them throws a NullReferenceException.
        helpnum1txt = GameObject.Find("Oberttxt");
        helpnum2txt = GameObject.Find("LaraTxt");
        helpnum3txt = GameObject.Find("BastilleTxt");
        helpnum4txt = GameObject.Find("DeyaTxt");

        helpnum1time = GameObject.Find("Oberttime");
        helpnum2time = GameObject.Find("Laratime");
        helpnum3time = GameObject.Find("Bastilletime");
        helpnum4time = GameObject.Find("Deyatime");

        // The labels do not pair with the counters in index order. The Obert label shows
        // helper2num, Lara shows helper3num, Bastille shows helper1num and Deya shows helper4num,
        // which is the same pairing the summon branches further down use when they spend helpers.
        // The empty-string prefix turns the int into text.
        helpnum1txt.GetComponent<TextMesh>().text = "" + prefs.helper2num;
        helpnum2txt.GetComponent<TextMesh>().text = "" + prefs.helper3num;
        helpnum3txt.GetComponent<TextMesh>().text = "" + prefs.helper1num;
        helpnum4txt.GetComponent<TextMesh>().text = "" + prefs.helper4num;

        GameObject helpercountdown = GameObject.Find("helperbuttons");
        GameObject turretsummonbutton = GameObject.Find("turretbuttont");
        GameObject levelupbutton = GameObject.Find("levelupt");
        GameObject arrowsgo = GameObject.Find("arrowst");
        GameObject pausebutton = GameObject.Find("pauset");
        Vector3 finalscorex = new Vector3(0, 0, 0);
        Vector3 finalscorey = new Vector3(0, 1000, 0);
        // Coins are dropped only while prefs.firsttime is 1.
        if (prefs.firsttime == 1)
        {
            // coinTime holds the earliest game time for the next coin. Time.time is scaled time
            // and stops advancing while Time.timeScale is 0, so no coins appear while a panel has
            // frozen play.
            if (Time.time > coinTime)
            {
                // Random.Range with int arguments excludes the upper bound, so ranx2 is one of -2,
                // -1, 0 or 1. The float overload on the next line includes both ends, giving a
                // height between -0.1 and 0.5.
                ranx2 = Random.Range(-2, 2);
                rany2 = Random.Range(-0.1f, 0.5f);
                Vector3 coinpos = new Vector3(ranx2, rany2, 0.1f);
                Instantiate(coin, coinpos, Quaternion.identity);
                // The timer is reset from the current time rather than advanced by a fixed step.
                // Example: with coinInterval 3 and a coin at Time.time 10, the next coin can
                // appear once Time.time passes 13, and a long stall still yields only one coin.
                coinTime = Time.time + coinInterval;
            }
        }
    
        // The player object must be present, because its transform is changed every frame further
        // down.
        GameObject player = GameObject.Find("Player");
        GameObject NotA = GameObject.Find("PurchaseNotification1");
        GameObject Menu = GameObject.Find("Menu");
        GameObject rocketbox = GameObject.Find("rocketbox");
        GameObject MenuC = GameObject.Find("MenuCanvas");
        GameObject soundon = GameObject.Find("soundon");
        GameObject soundoff = GameObject.Find("soundoff");
        GameObject rifewepbox = GameObject.Find("pistolbox");
        // These positions are reused in the touch handling. sellright places the confirmation
        // notice for the pause-menu actions, and weparrowaway moves it out to y 100, which is how
        // the notice is put away without destroying it.
        Vector3 weparrowhere = new Vector3(0, 0.68f,-9.2f);
        Vector3 weparrowaway = new Vector3(0, 100, -9.1f);
        Vector3 sellright = new Vector3(.65f, -1.4f, -8.5f);
        Vector3 sellspot = new Vector3(.65f, 0f, -9f);
        // The Android back key opens the pause menu the same way the pause button does.
        // Input.GetKey stays true on every frame the key is held, so the !prefs.pause test is what
        // stops another menu copy from being created on each of those frames.
        if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) && !prefs.pause)
        {
            prefs.pause = true;
            // The menu prefab is created at the origin, and waitsome runs as a coroutine after it.
            Instantiate(Menui, new Vector3(0, 0, 0), Quaternion.identity);
            StartCoroutine(waitsome());
            // Returning here skips the rest of this frame, including the weapon checks, HUD
            // refresh and touch handling. They resume on the next frame.
            return;
        }
        else { }

        // Weapon 1 uses rifleammo and weapon 2 uses rocketammo, and weapon 0 keeps neither. Each
        // branch zeroes the ammo of any weapon not in hand. Example: switching to weapon 1 with 5
        // rockets left discards those 5.
        if (prefs.weapon == 0)
        {
            prefs.rocketammo = 0;
            prefs.rifleammo = 0;
        }
        if (prefs.weapon == 1)
        {
            prefs.rocketammo = 0;
        }
        if (prefs.weapon == 2)
        {
            prefs.rifleammo = 0;
        }
        // This runs after the zeroing above, so an empty rocket or rifle weapon drops back to
        // weapon 0 in the same frame. The reset block further down then sees weapon 0 and clears
        // the firing flags before the touch handling runs.
        if (prefs.rocketammo <= 0 && prefs.weapon == 2)
        {
            prefs.weapon = 0;
        }
        if (prefs.rifleammo <= 0 && prefs.weapon == 1)
        {
            prefs.weapon = 0;
        }
        // The HUD labels are rewritten every frame from prefs. lvltxt, zombietxt and the others
        // are fields of this class and must carry a TextMesh component.
        lvltxt.GetComponent<TextMesh>().text = "" + prefs.plvl;
        zombietxt.GetComponent<TextMesh>().text = ": " + prefs.Zombiespawn;
        weapon2txt.GetComponent<TextMesh>().text = "x" + prefs.rifleammo;
        scoretxt.GetComponent<TextMesh>().text = ": " + prefs.score;
        goldtxt.GetComponent<TextMesh>().text = "" + prefs.gold;
        lifetxt.GetComponent<TextMesh>().text = "" + prefs.plife;
        Transform playerlang = player.transform;
        // The player is pinned to depth 0.3 with its rotation cleared on every frame, so nothing
        // can tip it or push it off that depth. Its x and y are kept as they are.
        playerlang.position = new Vector3(player.transform.position.x, player.transform.position.y, 0.3f);
        player.transform.rotation = Quaternion.identity;
        
        // While weapon 0 is active, every direction, stop and hit flag of the three weapon sets is
        // cleared here. Because this repeats on every Update, none of these flags can stay true
        // across frames while weapon 0 is in hand.
        if (prefs.weapon == 0)
        {
            prefs.rifleammo = 0;
            prefs.weapon = 0;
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
            prefs.idle = false;
        }
        //Everything CLICK
        if (Input.touchCount == 1 && !prefs.gothit)
        {
            // The enclosing test admits exactly one finger and skips input while prefs.gothit is
            // set. Within that, only the frame a touch begins is handled, so holding or dragging a
            // finger never repeats an action.
            Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began)
            {
                // The ray from the main camera only hits objects with 3D colliders.
                // Physics.Raycast reports the nearest one, so where buttons overlap, the closest
                // collider wins. moving and go are fields, so they keep the last hit after this
                // frame.
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                RaycastHit hit = new RaycastHit();
                moving = Physics.Raycast(ray, out hit);
                if (moving)
                {
                    // From here on, every branch compares go.name with a fixed string. Most
                    // branches are separate if statements rather than one chain, so each is tested
                    // in turn. Where one name appears in several branches, such as the turret
                    // slots or buttonYes, the other conditions keep those branches apart.
                    go = hit.transform.gameObject;
                    GameObject Home = GameObject.Find("home");
                    GameObject Store = GameObject.Find("store");
                    GameObject soundon2 = GameObject.Find("soundon");
                    GameObject soundoff2 = GameObject.Find("soundoff");
                    GameObject resume = GameObject.Find("resume");
                    GameObject roll = GameObject.Find("roll");
                    GameObject click = GameObject.Find("click");
                    GameObject cancel = GameObject.Find("cancel");

                    // spawnhelp3 supplies the spawn point for every helper summoned below, so that
                    // object must exist whenever a summon button can be tapped.
                    GameObject spawnhelp3 = GameObject.Find("mhelperrespawn2");
                    GameObject SpawnBastille = GameObject.Find("Bastille");
                    GameObject SpawnObert = GameObject.Find("Obert");
                    GameObject SpawnLara = GameObject.Find("Lara");
                    GameObject SpawnDeya = GameObject.Find("Deya");

                            // Each helper has two buttons. The plain one summons while its counter
                            // is positive, and the "2" one takes over its slot after use.
                            // helperecialption, at y 100.37, is where a button is parked when it
                            // should not be reachable. heropos1 to heropos4 are the four visible
                            // slots, rising from y -1.9 to 0.84.
                            GameObject SpawnObert2 = GameObject.Find("Obert2");
                            GameObject SpawnLara2 = GameObject.Find("Lara2");
                            GameObject SpawnBastille2 = GameObject.Find("Bastille2");
                            GameObject SpawnDeya2 = GameObject.Find("Deya2");
                            Vector3 helperecialption = new Vector3(2.54f, 100.37f, 1.0f);
                            Vector3 heropos1 = new Vector3(2.54f, -1.9f, -5.0f);
                            Vector3 heropos2 = new Vector3(2.54f, -1f, -5.0f);
                            Vector3 heropos3 = new Vector3(2.54f, -0.1f, -5.0f);
                            Vector3 heropos4 = new Vector3(2.54f, 0.84f, -5.0f);

                    GameObject Donebutton = GameObject.Find("donebuttont");
                    GameObject watchnoti = GameObject.Find("watchnoti");

                    // The watch notice is shown by moving it to the origin and put away by moving
                    // it to y 100. It is never destroyed here.
                    Vector3 watchnotishow = new Vector3(0, 0, 0); 
                    Vector3 watchnotiaway = new Vector3(0, 100, 0);
                    if (go.name == "tap")
                    {
                        // Every tap on the tap object moves the tutorial progress counter
                        // prefs.tutorialp one step forward. There is no upper limit here.
                        prefs.tutorialp++;
                    }
                    // The four ad offers work the same way. The "no" button destroys that offer's
                    // prompt clone. The "yes" button plays the click, records an adtype, requests
                    // a rewarded ad with the three callbacks, and destroys the prompt at once
                    // without waiting for the ad.
                    if (go.name == "watchgno")
                    {
                        GameObject destreg = GameObject.Find("getmoregold(Clone)");
                        Destroy(destreg);
                    }
                    else if (go.name == "watchg")
                    {
                        click.GetComponent<AudioSource>().Play();
                        // adtype is a field, so it still holds this value for the callback methods
                        // of this class. Here the getmoregold prompt uses 9, and the prompts below
                        // use 7, 4 and 10.
                        adtype = 9;
                        GameObject destreg = GameObject.Find("getmoregold(Clone)");
                        // All four offers use the same "HELPER" placement and the same callbacks.
                        // The calls differ only in the adtype set just before them.
                        FGLEnhance.ShowRewardedAd("HELPER",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                        Destroy(destreg);
                    }
                    else { }

                    if (go.name == "watchmno")
                    {
                        GameObject destreg = GameObject.Find("mochahelp(Clone)");
                        Destroy(destreg);
                    }
                    else if (go.name == "watchm")
                    {
                        click.GetComponent<AudioSource>().Play();
                        adtype = 7;
                        GameObject destreg = GameObject.Find("mochahelp(Clone)");
                        FGLEnhance.ShowRewardedAd("HELPER",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                        Destroy(destreg);
                    }
                    else { }

                    if (go.name == "watchbno")
                    {
                        GameObject destreg = GameObject.Find("batohelp(Clone)");
                        Destroy(destreg);
                    }
                    else if (go.name == "watchb")
                    {
                        click.GetComponent<AudioSource>().Play();
                        adtype = 4;
                        GameObject destreg = GameObject.Find("batohelp(Clone)");
                        FGLEnhance.ShowRewardedAd("HELPER",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                        Destroy(destreg);
                    }
                    else { }

                    if (go.name == "watchtno")
                    {
                        GameObject destreg = GameObject.Find("installturrets(Clone)");
                        Destroy(destreg);
                    }
                    else if (go.name == "watcht")
                    {
                        click.GetComponent<AudioSource>().Play();
                        adtype = 10;
                        GameObject destreg = GameObject.Find("installturrets(Clone)");
                        FGLEnhance.ShowRewardedAd("HELPER",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                        Destroy(destreg);
                    }
                    else { }

                    if (go.name == "nah")
                    {
                        click.GetComponent<AudioSource>().Play();
                        // Declining only moves the watch notice away. adtype keeps whatever value
                        // the last "2" button stored.
                        watchnoti.transform.position = watchnotiaway;
                    }
                    else if (go.name == "watch")
                    {
                        click.GetComponent<AudioSource>().Play();
                        switch (adtype)
                        {
                            case 4:
                                FGLEnhance.ShowRewardedAd("HELPER",
                                                              new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                              new System.Action(OnRewardDeclined),
                                                              new System.Action(OnRewardUnavailable));
                                break;
                            case 5:
                                FGLEnhance.ShowRewardedAd("HELPER",
                                                              new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                              new System.Action(OnRewardDeclined),
                                                              new System.Action(OnRewardUnavailable));
                                break;
                            case 6:
                                FGLEnhance.ShowRewardedAd("HELPER",
                                                              new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                              new System.Action(OnRewardDeclined),
                                                              new System.Action(OnRewardUnavailable));
                                break;
                            case 7:
                                FGLEnhance.ShowRewardedAd("HELPER",
                                                              new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                              new System.Action(OnRewardDeclined),
                                                              new System.Action(OnRewardUnavailable));
                                break;
                            case 9:
                                FGLEnhance.ShowRewardedAd("HELPER",
                                                              new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                              new System.Action(OnRewardDeclined),
                                                              new System.Action(OnRewardUnavailable));
                                break;
                        }
                        watchnoti.transform.position = watchnotiaway;
                    }
                    else if (go.name == "levelup")
                    {
                        // Setting timeScale to 0 stops scaled time and physics while the level-up
                        // panel is shown. The pause button below is also refused while timeScale
                        // is 0. startdetermine runs only after the panel has been moved into view.
                        Time.timeScale = 0;
                        GameObject detuterte = GameObject.Find("dutertelevlup");
                        detuterte.transform.position = new Vector3(-1.75f, -0.06f, -8);
                        startdetermine();

                        // Tapping level up closes tutorial step 5. That step's prompt clone is
                        // destroyed, the local step becomes 6, and prefs.tutorial is cleared to 0.
                        switch (tutorial)
                        {
                            case 5:
                                GameObject tutor2 = GameObject.Find("aleveltutorial(Clone)");
                                Destroy(tutor2);
                                tutorial = 6;
                                prefs.tutorial = 0;
                                break;
                        }
                    }
                    else { }
                    // Only the yes button calls determine. Both buttons restore timeScale 1 and
                    // move the panel to y 100. Until one of them is tapped, time stays frozen.
                    if (go.name == "yeslvl")
                    {
                        determine();
                        Time.timeScale = 1;
                        GameObject detuterte = GameObject.Find("dutertelevlup");
                        detuterte.transform.position = new Vector3(-1.75f, 100, -8);
                    }
                    else if (go.name == "nolvl")
                    {
                        Time.timeScale = 1;
                        GameObject detuterte = GameObject.Find("dutertelevlup");
                        detuterte.transform.position = new Vector3(-1.75f, 100, -8);
                    }
                    else { }

                    // turretsummon stops the turret panels from stacking. A second tap while a
                    // panel exists still freezes time but creates no new copy. Only the done
                    // buttons clear the flag.
                    if (go.name == "turretbutton")
                    {
                        Time.timeScale = 0;
                        if (!turretsummon)
                        {
                            turretsummon = true;
                            Instantiate(turretbuttons, new Vector3(0, 0, 0), Quaternion.identity);
                        }
                        else { }
                        GameObject detuterte = GameObject.Find("dutertelevlup");
                        // Opening the turret panel at tutorial step 2 removes both tutorial prompt
                        // clones and moves the step to 3.
                        switch (tutorial)
                        {
                            case 2:
                                GameObject tutor3 = GameObject.Find("aturrettutorial(Clone)");
                                GameObject tutor4 = GameObject.Find("dutertetutorial1(Clone)");
                                Destroy(tutor4);
                                Destroy(tutor3);
                                tutorial = 3;
                                break;
                        }
                    }
                    else { }
                    // The tutorial variant of the turret button moves tutorialp from 8 to 9 and
                    // opens the same panel. Unlike the normal button, it leaves timeScale
                    // unchanged.
                    if (go.name == "turretbuttont")
                    {
                        if (prefs.tutorialp == 8)
                        {
                            prefs.tutorialp = 9;
                        }
                        else { }
                        if (!turretsummon)
                        {
                            turretsummon = true;
                            Instantiate(turretbuttons, new Vector3(0, 0, 0), Quaternion.identity);
                        }
                        else { }
                    }
                    else if (go.name == "donebutton")
                    {
                        GameObject turretbutsdestroy = GameObject.Find("turretbuts(Clone)");
                        Destroy(turretbutsdestroy);
                        turretsummon = false;
                        Time.timeScale = 1;
                        switch (tutorial)
                        {
                            case 3:
                                Instantiate(callforhelp, new Vector3(0, 0, 0), Quaternion.identity);
                                tutorial = 4;
                                SpawnLara.transform.position = heropos2;
                                SpawnLara2.transform.position = helperecialption;
                                prefs.helper3num+=1;
                                break;
                        }
                    }
                    else { }

                    // The wreck's position is copied into xgo, ygo and zgo before Destroy, so it
                    // is still available after the object is gone. The repair prompt opens with
                    // time frozen.
                    if (go.name == "turretdestroyed(Clone)")
                    {
                        Instantiate(repairturretw, new Vector3(0, 0, 0), Quaternion.identity);
                        Time.timeScale = 0;
                        xgo = go.transform.position.x;
                        ygo = go.transform.position.y;
                        zgo = go.transform.position.z;
                        Destroy(go);
                        click.GetComponent<AudioSource>().Play();
                    }
                    // Only this path sets adtype 8, and the watch switch above has no case for
                    // that value. Both answers unfreeze time and destroy the same prompt clone.
                    if (go.name == "watchr")
                    {
                        Time.timeScale = 1;
                        adtype = 8;
                        FGLEnhance.ShowRewardedAd("HELPER",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                        click.GetComponent<AudioSource>().Play();
                        GameObject NO = GameObject.Find("destroyedturretn(Clone)");
                        Destroy(NO);
                    }
                    else if (go.name == "dontwatchr")
                    {
                        Time.timeScale = 1;
                        click.GetComponent<AudioSource>().Play();
                        GameObject NO = GameObject.Find("destroyedturretn(Clone)");
                        Destroy(NO);
                    }
                    else { }
                    if (go.name == "donebuttont")
                    {
                        if (prefs.tutorialp == 10)
                        {
                            prefs.tutorialp = 11;
                        }
                        else { }
                        // The tutorial turret panel is moved off-screen rather than destroyed. At
                        // step 3 this path adds 2 Lara helpers to helper3num.
                        GameObject turretbutsdestroy = GameObject.Find("turretbutstutorial(Clone)");
                        turretbutsdestroy.transform.position = helperecialption;
                        turretsummon = false;
                        Time.timeScale = 1;
                        switch (tutorial)
                        {
                            case 3:
                                Instantiate(callforhelp, new Vector3(0, 0, 0), Quaternion.identity);
                                tutorial = 4;
                                prefs.helper3num += 2;
                                break;
                        }
                    }
                    else { }
                    // turretnumber is the build cap for the current player level. Below 5 it is 2,
                    // from 5 to 9 it is 3, from 10 to 14 it is 4, and from 15 up it is 5. Example:
                    // at plvl 7 the cap is 3, so with turretnum at 3 no slot can be bought. The
                    // cap is recomputed on every tap, whatever was hit.
                    if (prefs.plvl < 5)
                    {
                        turretnumber = 2;
                    }
                    if (prefs.plvl < 10 && prefs.plvl >= 5)
                    {
                        turretnumber = 3;
                    }
                    if (prefs.plvl < 15 && prefs.plvl >= 10)
                    {
                        turretnumber = 4;
                    }
                    if (prefs.plvl >= 15)
                    {
                        turretnumber = 5;
                    }
                    // Both the purchases and the not-enough-gold notices sit inside this cap test.
                    // Once turretnum has reached turretnumber, neither of them happens.
                    if (prefs.turretnum < turretnumber)
                    {
                        // Each of the ten slots has its own flag, turrett1 to turrett10, which
                        // prevents building twice in one slot. A build costs 500 gold and raises
                        // turretnum by one. Example: with 1200 gold and turretnum 1, tapping
                        // turret1 leaves 700 gold and turretnum 2.
                        if (go.name == "turret1" && !turrett1 && prefs.gold >= 500)
                        {
                            // If the tutorial is waiting on a purchase, tutorialp moves from 9 to
                            // 10 and the tutorial done button is moved into view at y 0.93.
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.gold -= 500;
                            prefs.turretnum += 1;
                            turrett1 = true;
                            // Slots 1 to 5 form the upper row at y 2.78 and depth 0.2. Slots 6 to
                            // 10 form the lower row at y 1.91 and depth 0.4. Both rows use x
                            // values of -2, -1.03, 0, 1.03 and 2.
                            Instantiate(turrett, new Vector3(-2f, 2.78f, 0.2f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret2" && !turrett2 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.gold -= 500;
                            prefs.turretnum += 1;
                            turrett2 = true;
                            Instantiate(turrett, new Vector3(-1.03f, 2.78f, 0.2f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret3" && !turrett3 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.gold -= 500;
                            prefs.turretnum += 1;
                            turrett3 = true;
                            Instantiate(turrett, new Vector3(0, 2.78f, 0.2f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret4" && !turrett4 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            // From slot 4 on, the count is raised before the gold is taken. Both
                            // updates happen in the same step, so the order does not change the
                            // result.
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett4 = true;
                            Instantiate(turrett, new Vector3(1.03f, 2.78f, 0.2f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret5" && !turrett5 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett5 = true;
                            Instantiate(turrett, new Vector3(2f, 2.78f, 0.2f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret6" && !turrett6 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett6 = true;
                            Instantiate(turrett, new Vector3(-2f, 1.91f, 0.4f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret7" && !turrett7 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett7 = true;
                            Instantiate(turrett, new Vector3(-1.03f, 1.91f, 0.4f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret8" && !turrett8 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett8 = true;
                            Instantiate(turrett, new Vector3(0, 1.91f, 0.4f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret9" && !turrett9 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett9 = true;
                            Instantiate(turrett, new Vector3(1.03f, 1.91f, 0.4f), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret10" && !turrett10 && prefs.gold >= 500)
                        {
                            if (prefs.tutorialp == 9)
                            {
                                prefs.tutorialp = 10;
                                Donebutton.transform.position = new Vector3(0, 0.93f, -5);
                            }
                            else { }
                            click.GetComponent<AudioSource>().Play();
                            prefs.turretnum += 1;
                            prefs.gold -= 500;
                            turrett10 = true;
                            Instantiate(turrett, new Vector3(2f, 1.91f, 0.4f), Quaternion.identity);
                        }
                        else { }
                        //NOTENOGOLD
                        if (go.name == "turret1" && !turrett1 && prefs.gold < 500)
                        {
                            // These notices run after the purchase checks, which need 500 or more
                            // gold. A tap therefore either builds or shows this notice, never
                            // both. Example: with 600 gold a build leaves 100, but the slot flag
                            // just set stops this notice from also appearing.
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret2" && !turrett2 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret3" && !turrett3 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret4" && !turrett4 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret5" && !turrett5 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret6" && !turrett6 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret7" && !turrett7 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret8" && !turrett8 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret9" && !turrett9 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                        if (go.name == "turret10" && !turrett10 && prefs.gold < 500)
                        {
                            cancel.GetComponent<AudioSource>().Play();
                            Instantiate(needgoldnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                        }
                        else { }
                    }

                    // This check sits outside the cap test and compares against the fixed count 5
                    // rather than turretnumber. The notice therefore shows only when turretnum is
                    // 5 or more and gold is at least 500. A slot built on this same tap is already
                    // flagged, so the purchase itself never triggers it.
                    if (go.name == "turret1" && !turrett1 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret2" && !turrett2 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret3" && !turrett3 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret4" && !turrett4 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret5" && !turrett5 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret6" && !turrett6 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret7" && !turrett7 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret8" && !turrett8 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret9" && !turrett9 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    if (go.name == "turret10" && !turrett10 && prefs.turretnum >= 5 && prefs.gold >= 500)
                    {
                        cancel.GetComponent<AudioSource>().Play();
                        Instantiate(maxturretnot, new Vector3(0.650f, 0f, 00), Quaternion.identity);
                    }
                    else { }
                    //spawn helper
                    if (go.name == "Bastille" && prefs.helper1num > 0)
                    {
                        // A summon spends one helper from the matching counter, sets the matching
                        // prefs flag to 1 and spawns the helper at the spawnhelp3 point. The
                        // tapped button is then parked at helperecialption and its "2" twin takes
                        // the slot, so the next tap there reaches the "2" button instead.
                        Instantiate(MilitiaRespawn, spawnhelp3.transform.position, Quaternion.identity);
                        prefs.bastille = 1;
                        prefs.helper1num -= 1;
                        SpawnBastille.transform.position = helperecialption;
                        SpawnBastille2.transform.position = heropos3;

                    }
                    else { }
                    if (go.name == "Obert" && prefs.helper2num > 0)
                    {
                        Instantiate(ObertRespawn, spawnhelp3.transform.position, Quaternion.identity);
                        prefs.obert = 1;
                        prefs.helper2num -= 1;
                        SpawnObert.transform.position = helperecialption;
                        SpawnObert2.transform.position = heropos1;
                    }
                    else { }
                    if (go.name == "Lara" && prefs.helper3num > 0)
                    {
                        Instantiate(LaraRespawn, spawnhelp3.transform.position, Quaternion.identity);
                        prefs.lara = 1;
                        prefs.helper3num -= 1;
                        SpawnLara.transform.position = helperecialption;
                        SpawnLara2.transform.position = heropos2;
                        // Summoning Lara at tutorial step 4 removes the call-for-help prompt,
                        // spawns the level-up tutorial and moves the step to 5.
                        switch (tutorial)
                        {
                            case 4:
                                GameObject tutoradd2 = GameObject.Find("acallforhelptutorial(Clone)");
                                Destroy(tutoradd2);
                                Instantiate(leveluptutorial, new Vector3(0, 0, 0), Quaternion.identity);
                                tutorial = 5;
                                break;
                        }
                    }
                    else { }
                    if (go.name == "Deya" && prefs.helper4num > 0)
                    {
                        Instantiate(DeyaRespawn, spawnhelp3.transform.position, Quaternion.identity);
                        prefs.deya = 1;
                        prefs.helper4num -= 1;
                        SpawnDeya.transform.position = helperecialption;
                        SpawnDeya2.transform.position = heropos4;
                    }
                    else { }

                    // The "2" buttons only act once their counter is 0 or less. They then store
                    // the adtype the watch button expects for that helper (Bastille 4, Obert 5,
                    // Lara 6, Deya 7) and show the watch notice. While helpers are still left,
                    // tapping a "2" button does nothing.
                    if (go.name == "Bastille2" && prefs.helper1num <= 0)
                    {
                        adtype = 4;
                        click.GetComponent<AudioSource>().Play();
                        watchnoti.transform.position = watchnotishow;
                    }
                    else { }
                    if (go.name == "Obert2" && prefs.helper2num <= 0)
                    {
                        adtype = 5;
                        click.GetComponent<AudioSource>().Play();
                        watchnoti.transform.position = watchnotishow;
                    }
                    else { }
                    if (go.name == "Lara2" && prefs.helper3num <= 0)
                    {
                        adtype = 6;
                        click.GetComponent<AudioSource>().Play();
                        watchnoti.transform.position = watchnotishow;
                        // Lara2 also closes tutorial step 4. The tutorial therefore advances
                        // whether the player summons Lara or taps the empty Lara2 button.
                        switch (tutorial)
                        {
                            case 4:
                                GameObject tutoradd2 = GameObject.Find("acallforhelptutorial(Clone)");
                                Destroy(tutoradd2);
                                Instantiate(leveluptutorial, new Vector3(0, 0, 0), Quaternion.identity);
                                tutorial = 5;
                                break;
                        }
                    }
                    else { }
                    if (go.name == "Deya2" && prefs.helper4num <= 0)
                    {
                        adtype = 7;
                        click.GetComponent<AudioSource>().Play();
                        watchnoti.transform.position = watchnotishow;
                    }
                    else { }

                    // Winning a story stage moves the stage gold agold into gold, clears the score
                    // and destroys the EventHandler object before leaving the scene. If storynum
                    // is outside 1 to 13, no case matches and the scene stays loaded, even though
                    // the gold was already moved.
                    if (go.name == "continuebuttonstory")
                    {
                        Time.timeScale = 1;
                        prefs.gold += prefs.agold;
                        prefs.agold = 0;
                        prefs.score = 0;
                        GameObject SaveKits = GameObject.Find("EventHandler");
                        Destroy(SaveKits);
                        // For stages 1 to 12, storycomplete rises only when it equals storynum
                        // minus 1 and callonce is still true. storynum then moves to the next
                        // stage, and saver runs before the scene change. Example: storynum 3 with
                        // storycomplete 2 gives storycomplete 3 and storynum 4, then loads
                        // loadcomics. A replay with storycomplete 5 leaves it at 5.
                        switch (prefs.storynum)
                        {
                            case 1:
                                if (prefs.storycomplete == 0 && callonce == true)
                                {
                                    // callonce is cleared after the first advance, so this
                                    // component can raise storycomplete only once during its
                                    // lifetime.
                                    callonce = false;
                                    prefs.storycomplete = 1;
                                }
                                else { }
                                prefs.storynum = 2;
                                saver();
                                Application.LoadLevel("loadcomics");
                                break;
                            case 2:
                                if (prefs.storycomplete == 1 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 2;
                                }
                                else { }
                                prefs.storynum = 3;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 3:
                                if (prefs.storycomplete == 2 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 3;
                                }
                                else { }
                                prefs.storynum = 4;
                                saver();
                                Application.LoadLevel("loadcomics");
                                break;
                            case 4:
                                if (prefs.storycomplete == 3 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 4;
                                }
                                else { }
                                prefs.storynum = 5;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 5:
                                if (prefs.storycomplete == 4 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 5;
                                }
                                else { }
                                prefs.storynum = 6;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 6:
                                if (prefs.storycomplete == 5 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 6;
                                }
                                else { }
                                prefs.storynum = 7;
                                saver();
                                Application.LoadLevel("loadcomics");
                                break;
                            case 7:
                                if (prefs.storycomplete == 6 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 7;
                                }
                                else { }
                                prefs.storynum = 8;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 8:
                                if (prefs.storycomplete == 7 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 8;
                                }
                                else { }
                                prefs.storynum = 9;
                                saver();
                                Application.LoadLevel("loadcomics");
                                break;
                            case 9:
                                if (prefs.storycomplete == 8 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 9;
                                }
                                else { }
                                prefs.storynum = 10;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 10:
                                if (prefs.storycomplete == 9 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 10;
                                }
                                else { }
                                prefs.storynum = 11;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 11:
                                if (prefs.storycomplete == 10 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 11;
                                }
                                else { }
                                prefs.storynum = 12;
                                saver();
                                Application.LoadLevel("comics");
                                break;
                            case 12:
                                if (prefs.storycomplete == 11 && callonce == true)
                                {
                                    callonce = false;
                                    prefs.storycomplete = 12;
                                }
                                else { }
                                prefs.storynum = 13;
                                saver();
                                // Stage 12 ends the story: storynum becomes 13 and the gameover
                                // scene loads. At stage 13 the code only reloads gameover, with no
                                // save.
                                Application.LoadLevel("gameover");
                                break;
                            case 13:
                                Application.LoadLevel("gameover");
                                break;
                        }
                    }
                    else { }
                    //story lose
                    if (go.name == "continuebuttonstorylose")
                    {
                        // Losing a story stage moves the gold over and saves before a scene is
                        // chosen. storynum is left unchanged, so the same stage is played again.
                        Time.timeScale = 1;
                        prefs.gold += prefs.agold;
                        prefs.agold = 0;
                        prefs.score = 0;
                        GameObject SaveKits = GameObject.Find("EventHandler");
                        Destroy(SaveKits);
                        saver();
                        // Each case loads the same scene that the win path loads when it moves on
                        // to that stage. Example: stage 7 uses loadcomics both times, and stage 6
                        // uses comics both times. Stage 1 uses comics.
                        switch (prefs.storynum)
                        {
                            case 1:
                                Application.LoadLevel("comics");
                                break;
                            case 2:
                                Application.LoadLevel("loadcomics");
                                break;
                            case 3:
                                Application.LoadLevel("comics");
                                break;
                            case 4:
                                Application.LoadLevel("loadcomics");
                                break;
                            case 5:
                                Application.LoadLevel("comics");
                                break;
                            case 6:
                                Application.LoadLevel("comics");
                                break;
                            case 7:
                                Application.LoadLevel("loadcomics");
                                break;
                            case 8:
                                Application.LoadLevel("comics");
                                break;
                            case 9:
                                Application.LoadLevel("loadcomics");
                                break;
                            case 10:
                                Application.LoadLevel("comics");
                                break;
                            case 11:
                                Application.LoadLevel("comics");
                                break;
                            case 12:
                                Application.LoadLevel("comics");
                                break;
                        }
                        // Application.LoadLevel returns, and the method carries on, so this
                        // interstitial request still runs after the scene change is asked for.
                        // Interstitials are requested only while prefs.showads is 0.
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                    }
                    else { }
                    //level
                    if (go.name == "continuebuttonlevel")
                    {
                        Time.timeScale = 1;
                        prefs.gold += prefs.agold;
                        prefs.agold = 0;
                        prefs.score = 0;
                        // slvl rises only when the finished level plvl is the highest one
                        // unlocked. Example: slvl 4 and plvl 4 gives slvl 5, while replaying plvl
                        // 2 leaves slvl at 4. In this path the interstitial is requested before
                        // saver and the scene load.
                        if (prefs.plvl == prefs.slvl)
                        {
                            prefs.slvl++;
                        }
                        else { }
                        GameObject SaveKits = GameObject.Find("EventHandler");
                        Destroy(SaveKits);
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                        saver();
                        Application.LoadLevel("level");
                    }
                    else { }
                    //survival
                    if (go.name == "continuebuttonsurvival")
                    {
                        // ratedgame counts up to 2 and then stays there: 0 becomes 1, 1 becomes 2,
                        // and 2 is left alone. The survival, store and exit paths all raise this
                        // same counter.
                        if (prefs.ratedgame < 2)
                        {
                            prefs.ratedgame++;
                        }
                        else { }
                        Time.timeScale = 1;
                        prefs.gold += prefs.agold;
                        prefs.agold = 0;
                        prefs.score = 0;
                        GameObject SaveKits = GameObject.Find("EventHandler");
                        Destroy(SaveKits);
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                        saver();
                        // The continue event is logged after the save and before the scene load.
                        FGLEnhance.LogEvent("continue_event");
                        Application.LoadLevel("loadsurvival");
                    }
                    else { }
                    // Declining the store offer only destroys its prompt clone. Play goes on with
                    // timeScale as it was.
                    if (go.name == "gotostoreno")
                    {
                        GameObject detuterte = GameObject.Find("upgradeduterte(Clone)");
                        Destroy(detuterte);
                    }
                    if (go.name == "gotostore")
                    {
                        if (prefs.ratedgame < 2)
                        {
                            prefs.ratedgame++;
                        }
                        else { }
                        Time.timeScale = 1;
                        prefs.gold += prefs.agold;
                        prefs.agold = 0;
                        prefs.score = 0;
                        GameObject SaveKits = GameObject.Find("EventHandler");
                        Destroy(SaveKits);
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                        saver();
                        Application.LoadLevel("store");
                    }
                    else { }
                    // Leaving to the select screen moves the gold over and saves, like the other
                    // exits, but it requests no interstitial.
                    if (go.name == "exitgame")
                    {
                        if (prefs.ratedgame < 2)
                        {
                            prefs.ratedgame++;
                        }
                        else { }
                        Time.timeScale = 1;
                        prefs.gold += prefs.agold;
                        prefs.agold = 0;
                        prefs.score = 0;
                        GameObject SaveKits = GameObject.Find("EventHandler");
                        Destroy(SaveKits);
                        saver();
                        Application.LoadLevel("loadselect");
                    }
                    else { }
                    // The general ad button uses adtype 0 with the "NEUTRAL" placement and the
                    // same three callbacks as the helper offers.
                    if (go.name == "ads")
                    {
                        adtype = 0;
                        click.GetComponent<AudioSource>().Play();
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    // The story-win ad stores successadtype instead of adtype and passes its own
                    // granted and unavailable callbacks. adtype keeps its previous value.
                    if (go.name == "adsstorywin")
                    {
                        successadtype = 1;
                        click.GetComponent<AudioSource>().Play();
                        FGLEnhance.ShowRewardedAd("SUCCESS",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnSuccessGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnSuccessUnavailable));
                    }
                    else { }
                    if (go.name == "adslevelwin")
                    {
                        // The level-win ad differs from the general one only in storing adtype 2.
                        adtype = 2;
                        click.GetComponent<AudioSource>().Play();
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    // The three lose-screen ad buttons behave the same way. Each stores adtype 1
                    // and clears prefs.dead before the ad is requested, so the flag is cleared
                    // whatever the ad's outcome.
                    if (go.name == "adsstorylose")
                    {
                        adtype = 1;
                        prefs.dead = false;
                        click.GetComponent<AudioSource>().Play();
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    if (go.name == "adslevellose")
                    {
                        adtype = 1;
                        prefs.dead = false;
                        click.GetComponent<AudioSource>().Play();
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    if (go.name == "adssurvivallose")
                    {
                        adtype = 1;
                        prefs.dead = false;
                        click.GetComponent<AudioSource>().Play();
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    if (go.name == "grind")
                    {
                        click.GetComponent<AudioSource>().Play();
                        // loadthisscreen is set to 1 and saved before loadidle is loaded, so the
                        // stored value is already in place when that scene starts.
                        prefs.loadthisscreen = 1;
                        saver();
                        FGLEnhance.LogEvent("goldgrind_event");
                        Application.LoadLevel("loadidle");
                    }
                    else { }
                    // Both help buttons request the same neutral ad as the ads button, but without
                    // the click sound.
                    if (go.name == "help")
                    {
                        adtype = 0;
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    if (go.name == "help2")
                    {
                        adtype = 0;
                        FGLEnhance.ShowRewardedAd("NEUTRAL",
                                                      new System.Action<FGLEnhance.RewardType, int>(OnRewardGranted),
                                                      new System.Action(OnRewardDeclined),
                                                      new System.Action(OnRewardUnavailable));
                    }
                    else { }
                    // The timeScale test refuses the pause menu while the level-up, turret or
                    // repair panels have frozen time. !prefs.pause stops a second menu from
                    // opening.
                    if (go.name == "pause" && !prefs.pause && Time.timeScale > 0)
                    {
                        click.GetComponent<AudioSource>().Play();
                        prefs.pause = true;
                        Instantiate(Menui, new Vector3(0, 0, 0), Quaternion.identity);
                        StartCoroutine(waitsome());
                    }
                    else { }

                    // Home, store and quit do not act at once. Each one replaces the pause menu
                    // with the shared confirmation notice, writes its message into nottxt, and
                    // records the request in prefs.gnottxt: 0 for home, 1 for store, 2 for quit.
                    // prefs.pause stays true while the notice is open.
                    if (go.name == "home" && prefs.pause)
                    {
                        NotA.transform.position = sellright;
                        nottxt.text = "Go back to Menu? \n You will lose all progress.";
                        prefs.gnottxt = 0;
                        GameObject destthemenu = GameObject.Find("Menui(Clone)");
                        Destroy(destthemenu);
                    }
                    else { }

                    if (go.name == "store" && prefs.pause)
                    {
                        NotA.transform.position = sellright;
                        nottxt.text = "Go to the store? \n You will lose all progress.";
                        prefs.gnottxt = 1;
                        GameObject destthemenu = GameObject.Find("Menui(Clone)");
                        Destroy(destthemenu);
                    }
                    else { }

                    if (go.name == "resume" && prefs.pause)
                    {
                        // Resuming clears pause, restores timeScale 1 and destroys the menu clone
                        // created by the pause button or the back key.
                        prefs.pause = false;
                        Time.timeScale = 1;
                        GameObject destthemenu = GameObject.Find("Menui(Clone)");
                        Destroy(destthemenu);
                    }
                    else { }

                    if (go.name == "closegame" && prefs.pause)
                    {
                        NotA.transform.position = sellright;
                        nottxt.text = "Quit the game? \n You will lose all progress.";
                        prefs.gnottxt = 2;
                        GameObject destthemenu = GameObject.Find("Menui(Clone)");
                        Destroy(destthemenu);
                    }
                    else { }

                    // CMute switches soundset between 0 and 1. At 1 the AudioListener is paused
                    // and muted, and at 0 it is restored. Any other soundset value is left as it
                    // is. In every case the game also resumes and the menu closes.
                    if (go.name == "CMute" && prefs.pause)
                    {
                        switch (prefs.soundset)
                        {
                            case 0:
                                prefs.soundset = 1;
                                AudioListener.pause = true;
                                AudioListener.volume = 0;
                                break;
                            case 1:
                                prefs.soundset = 0;
                                AudioListener.pause = false;
                                AudioListener.volume = 1;
                                break;
                        }
                        prefs.pause = false;
                        Time.timeScale = 1;
                        GameObject destthemenu = GameObject.Find("Menui(Clone)");
                        Destroy(destthemenu);
                    }
                    else { }

                    // buttonYes is dispatched on gnottxt and has no pause check, so the value
                    // stored by the last home, store or quit request decides what it does. All
                    // three paths zero agold without adding it to gold, unlike the continue
                    // buttons above.
                    if (go.name == "buttonYes" && prefs.gnottxt == 0)
                    {
                        prefs.score = 0;
                        prefs.agold = 0;
                        prefs.pause = false;
                        Time.timeScale = 1;
                        // The menu canvas is disabled and the notice moved away before the scene
                        // change, so neither is left active if the scene takes a frame to switch.
                        MenuC.GetComponent<Canvas>().enabled = false;
                        NotA.transform.position = weparrowaway;
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                        nottxt.text = " ";
                        Application.LoadLevel("loadselect");
                    }
                    else { }
                    if (go.name == "buttonYes" && prefs.gnottxt == 1)
                    {
                        prefs.score = 0;
                        prefs.agold = 0;
                        prefs.pause = false;
                        Time.timeScale = 1;
                        MenuC.GetComponent<Canvas>().enabled = false;
                        // The store and quit paths also move the Menu object to y 100. The home
                        // path leaves it in place.
                        Menu.transform.position = weparrowaway;
                        NotA.transform.position = weparrowaway;
                        nottxt.text = " ";
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                        Application.LoadLevel("store");
                    }
                    else { }
                    if (go.name == "buttonYes" && prefs.gnottxt == 2)
                    {
                        prefs.score = 0;
                        prefs.agold = 0;
                        prefs.pause = false;
                        Time.timeScale = 1;
                        MenuC.GetComponent<Canvas>().enabled = false;
                        Menu.transform.position = weparrowaway;
                        NotA.transform.position = weparrowaway;
                        nottxt.text = " ";
                        if (prefs.showads == 0)
                        {
                            FGLEnhance.ShowInterstitialAd("default");
                        }
                        else { }
                        // Application.Quit has no effect in the Unity editor. There the game stays
                        // on this scene, with the menu canvas off and time running.
                        Application.Quit();
                    }
                    else { }
                    // Cancelling clears pause, resumes time, moves the notice away and empties its
                    // text. The pause menu was already destroyed when the notice opened, so the
                    // search for its clone here normally returns null.
                    if (go.name == "buttonNo")
                    {
                        prefs.pause = false;
                        Time.timeScale = 1;
                        NotA.transform.position = weparrowaway;
                        nottxt.text = " ";
                        GameObject destthemenu = GameObject.Find("Menui(Clone)");
                        Destroy(destthemenu);
                    }
                    else { }
                }
            }
        }
    }

}
