/*
 * Runs the main menu. Start resets shared prefs flags and the time scale, puts the settings icon
 * at the origin and applies the saved mute state. Update refreshes the high score every frame and,
 * for a single new tap, raycasts and acts on the hit object's name: showing or parking panels by
 * moving them between the origin and y = 100, toggling mute, handling the rating prompt, opening
 * pages or loading scenes. The start and credits buttons hand off to coroutines that play a click,
 * wait, remove the menu buttons, show a loading sprite, fade out and load the next scene.
 */
using System.Collections;
using UnityEngine.UI;
using UnityEngine;

public class maindetect : MonoBehaviour
{
    private bool moving;
    private GameObject go;
    public Text highscoretxt;
    public GUIText sign;
    public GameObject loadingtxt, mutetxt;
    public int soundset;
    /// <summary>
    /// These TextMesh objects sit on the achievements panel and are filled from the prefs kill
    /// counters each time "goalb" opens it.
    /// </summary>
    public GameObject ranktxt;
    public GameObject allkilltxt;
    public GameObject zktxt;
    public GameObject tktxt;
    public GameObject lktxt;
    public GameObject mktxt;
    public GameObject bktxt;
    public GameObject wktxt;
    public GameObject bosstxt;
    private string mStatusText = "Ready";

    void Start()
    {
        // Cleared on arrival; startgame sets it to 1 just before leaving for the stage selection.
        prefs.cameback = 0;
        // WaitForSeconds runs on scaled time, so a time scale of 0 left over from a paused scene
        // would stall startgame and startcredits.
        Time.timeScale = 1;
        prefs.loadingg = false;
        GameObject dang = GameObject.Find("settingsiconh");
        Vector3 dango = new Vector3(0, 0, 0);
        // The origin is the visible spot used throughout Update; y = 100 is where panels are
        // parked.
        dang.transform.position = dango;
        // Value 1 shows "Mute on" with volume 0, and 0 shows "Mute off" with volume 1, as the
        // "mute" toggle in Update writes them. Any other value leaves the label and volume
        // untouched.
        switch (prefs.soundset)
        {
            case 1:
                mutetxt.GetComponent<TextMesh>().text = "Mute on";
                AudioListener.volume = 0;
                break;
            case 0:
                mutetxt.GetComponent<TextMesh>().text = "Mute off";
                AudioListener.volume = 1;
                break;
        }

    }
    /// <summary>
    /// Buttons are matched by the hit object's name, so renaming one in the scene silently disables
    /// its branch.
    /// </summary>
    void Update()
    {
        GameObject start = GameObject.Find("start");
        GameObject credits = GameObject.Find("credits");
        GameObject setting = GameObject.Find("settings");
        GameObject click = GameObject.Find("click");
        GameObject settingsiconh = GameObject.Find("settingsiconh");
        GameObject achievethis = GameObject.Find("achievethis");
        GameObject fbnoti = GameObject.Find("fbnoti");
        // The rating prompt is looked up under its instantiated clone name.
        GameObject likeprompt = GameObject.Find("ratethisgame(Clone)");

        // sdsh is the shown position and sdsa the parked one; the done, settingsicon and start
        // taps put settings and the settings icon at opposite ones.
        Vector3 sdsh = new Vector3(0, 0, 0);
        Vector3 sdsa = new Vector3(0, 100, 0);
        highscoretxt.text = "" + prefs.highscore;
        // The fblike tap sets likedfb to 1, so from then on the notice is removed as soon as the
        // menu updates.
        if (prefs.likedfb >= 1)
        {
            Destroy(fbnoti);
        }
        if (Input.touchCount == 1)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                RaycastHit hit = new RaycastHit();

                moving = Physics.Raycast(ray, out hit);
                if (moving)
                {
                    go = hit.transform.gameObject;
                    Debug.Log("Touch Detected on : " + go.name);
                    // Rating stores 3 and declining stores 2 in prefs.ratedgame; either way the
                    // prompt is destroyed.
                    if (go.name == "rateg")
                    {
                        click.GetComponent<AudioSource>().Play();
                        Application.OpenURL ("market://details?id=com.example.game");
                        prefs.ratedgame = 3;
                        Destroy(likeprompt);
                    }
                    if (go.name == "norate")
                    {
                        click.GetComponent<AudioSource>().Play();
                        prefs.ratedgame = 2;
                        Destroy(likeprompt);
                    }
                    if (go.name == "done")
                    {
                        click.GetComponent<AudioSource>().Play();
                        setting.transform.position = sdsa;
                        settingsiconh.transform.position = sdsh;
                    }
                    if (go.name == "settingsicon")
                    {
                        click.GetComponent<AudioSource>().Play();
                        setting.transform.position = sdsh;
                        settingsiconh.transform.position = sdsa;
                    }
                    if (go.name == "goalb")
                    {
                        click.GetComponent<AudioSource>().Play();
                        achievethis.transform.position = sdsh;
                        // The four ranges cover every count without overlap, so exactly one title
                        // is written: below 1,000, 1,000 to 1,999, 2,000 to 4,999, and 5,000 or
                        // more. Example: 1,500 kills matches only the second check.
                        if (prefs.kills < 1000)
                        {
                            ranktxt.GetComponent<TextMesh>().text = "Captain Duterte";
                        }
                        if (prefs.kills < 2000 && prefs.kills >= 1000)
                        {
                            ranktxt.GetComponent<TextMesh>().text = "Mayor Duterte";
                        }
                        if (prefs.kills < 5000 && prefs.kills >= 2000)
                        {
                            ranktxt.GetComponent<TextMesh>().text = "President Duterte";
                        }
                        if (prefs.kills >= 5000)
                        {
                            ranktxt.GetComponent<TextMesh>().text = "Duterminator";
                        }
                        allkilltxt.GetComponent<TextMesh>().text = "Monsters Killed: " + prefs.kills;
                        zktxt.GetComponent<TextMesh>().text = "Zombies Killed: " + prefs.normalkills;
                        tktxt.GetComponent<TextMesh>().text = "Tyanak Killed: " + prefs.crawlerkills;
                        lktxt.GetComponent<TextMesh>().text = "Lason Killed: " + prefs.explodingkills;
                        mktxt.GetComponent<TextMesh>().text = "Man-eaters Killed: " + prefs.fatkills;
                        bktxt.GetComponent<TextMesh>().text = "Brutes Killed: " + prefs.musclekills;
                        wktxt.GetComponent<TextMesh>().text = "Witches Killed: " + prefs.femalekills;
                        bosstxt.GetComponent<TextMesh>().text = "Boss Killed: " + prefs.bosskills;
                    }
                    if (go.name == "donea")
                    {
                        click.GetComponent<AudioSource>().Play();
                        achievethis.transform.position = sdsa;
                    }
                    if (go.name == "mute")
                    {
                        // After a tap, soundset 1 means muted and 0 means sound on, the mapping
                        // Start shows.
                        switch (prefs.soundset)
                        {
                            // A soundset other than 0 or 1 matches no case, so the tap changes
                            // nothing.
                            case 0:
                                prefs.soundset = 1;
                                mutetxt.GetComponent<TextMesh>().text = "Mute on";
                                // Muting both pauses the listener and zeroes its volume; unmuting
                                // reverses both.
                                AudioListener.pause = true;
                                AudioListener.volume = 0;
                                break;
                            case 1:
                                prefs.soundset = 0;
                                mutetxt.GetComponent<TextMesh>().text = "Mute off";
                                AudioListener.pause = false;
                                AudioListener.volume = 1;
                                break;
                        }
                    }

                    // Parks the achievements and settings panels, flags the start animation to
                    // hold, and hands the scene change to startgame after half a second.
                    if (go.name == "start")
                    {
                        achievethis.transform.position = sdsa;
                        setting.transform.position = sdsa;
                        settingsiconh.transform.position = sdsh;
                        start.GetComponent<Animator>().SetBool("stay", true);
                        StartCoroutine(startgame(.5f));
                    }
                    if (go.name == "fblike")
                    {
                        Application.OpenURL("https://www.facebook.com/examplegamestudio/");
                        // The 5,000 gold reward is granted once: likedfb becomes 1, so later taps
                        // only open the page.
                        if (prefs.likedfb <= 0)
                        {
                            prefs.gold += 5000;
                            prefs.likedfb = 1;
                        }
                    }
                    if (go.name == "fbshare")
                    {
                    }
                    // Each cube stores a different prefs.plvl (50, 70 or 90) before switching to
                    // the "loading" scene.
                    if (go.name == "Cube2")
                    {
                        prefs.plvl = 50;
                        Application.LoadLevel("loading");
                    }
                    if (go.name == "Cube3")
                    {
                        prefs.plvl = 70;
                        Application.LoadLevel("loading");
                    }
                    if (go.name == "Cube4")
                    {
                        prefs.plvl = 90;
                        Application.LoadLevel("loading");
                    }
                    if (go.name == "credits")
                    {
                        credits.GetComponent<Animator>().SetBool("staycredits", true);
                        StartCoroutine(startcredits(1f));
                    }
                    // Unlike the credits button, this loads the scene at once, without the click,
                    // wait or fade.
                    if (go.name == "back")
                    {
                        Application.LoadLevel("credits");
                    }

                }
            }
        }
    }
    /// <summary>
    /// Waits so the click sound and the "staycredits" animation can play before the buttons are
    /// destroyed, then fades out and loads the credits scene.
    /// </summary>
    private IEnumerator startcredits(float waitTime)
    {
        GameObject start = GameObject.Find("start");
        GameObject credits = GameObject.Find("credits");
        GameObject click = GameObject.Find("click");
        GameObject load = GameObject.Find("loading");
        click.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(waitTime);
        Destroy(start);
        Destroy(credits);
        load.GetComponent<SpriteRenderer>().enabled = true;

        // BeginFade returns the fade's length, and waiting that long makes the scene switch happen
        // once the fade has finished.
        float fadeTime = GameObject.Find("controller").GetComponent<fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        Application.LoadLevel("credits");
    }
    /// <summary>
    /// Same sequence as startcredits, but it marks prefs.cameback as 1 before waiting and ends in
    /// the "loadselect" scene.
    /// </summary>
    private IEnumerator startgame(float waitTime)
    {
        GameObject start = GameObject.Find("start");
        GameObject credits = GameObject.Find("credits");
        GameObject click = GameObject.Find("click");
        GameObject load = GameObject.Find("loading");
        click.GetComponent<AudioSource>().Play();
        prefs.cameback = 1;
        yield return new WaitForSeconds(waitTime);
        Destroy(start);
        Destroy(credits);
        load.GetComponent<SpriteRenderer>().enabled = true;
        float fadeTime = GameObject.Find("controller").GetComponent<fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        Application.LoadLevel("loadselect");

    }
}
