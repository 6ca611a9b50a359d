/*
 * Runs the mode-selection screen. Start marks the player as not first-time, resets the time scale,
 * shows the gold total and parks the loading sign at y = 100. Update sends the Android back key to
 * the main scene, and for a single new tap acts on the hit object's name: most buttons move the
 * loading sign to the origin, play a click, destroy the four frames, start the fader coroutine and
 * load their scene in the same frame, while the store button waits a second through startstore.
 * The settings, mute and credits taps behave as on the main menu.
 */
using System.Collections;
using UnityEngine.UI;
using Stores;
using UnityEngine;

public class selection : MonoBehaviour
{
    private bool moving;
    private GameObject go;
    public GameObject loadtxt;
    public GameObject mutetxt;
    public GameObject goldtxt;
    void Start()
    {
        // After these three lines both prefs.firsttime and the stored value are 1, whatever was
        // saved before.
        prefs.firsttime = 1;
        PlayerPrefs.SetInt ("firsttime", 1);
        prefs.firsttime = PlayerPrefs.GetInt ("firsttime", 1);
        Time.timeScale = 1;
        // Written once here, so the gold shown on this screen is not refreshed by Update.
        goldtxt.GetComponent<TextMesh>().text = "" + prefs.gold;
        Vector3 tahimik = new Vector3(0, 100, 0);
        GameObject sign = GameObject.Find("loadingsign");
        // The loading sign stays parked here until a mode is tapped.
        sign.transform.position = tahimik;
        FGLEnhance.LogEvent("selection_event");
    }
    /// <summary>
    /// Fades the screen out and, after the duration BeginFade returns, loads the credits scene.
    /// </summary>
    private IEnumerator fader()
    {
        float fadeTime = GameObject.Find("controller").GetComponent<fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        Application.LoadLevel("credits");

    }
    void Update()
    {
        GameObject frame1 = GameObject.Find("frame1");
        GameObject frame2 = GameObject.Find("frame2");
        GameObject frame3 = GameObject.Find("frame3");
        GameObject frame4 = GameObject.Find("frame4");
        GameObject click = GameObject.Find("click");
        GameObject rtts = GameObject.Find("loadingsign");
        // Here tahimik is the origin, the visible spot, unlike the parked position of the same
        // name in Start.
        Vector3 tahimik = new Vector3(0, 0, 0);
        // On Android the back button reports as KeyCode.Escape; returning skips touch handling for
        // this frame.
        if (Application.platform == RuntimePlatform.Android) 
		{
			if (Input.GetKey (KeyCode.Escape)) {
				Application.LoadLevel ("main");
				return;
			}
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
                    if (go.name == "getdeals")
                    {
                        rtts.transform.position = tahimik;
                        click.GetComponent<AudioSource>().Play();
                        // Each mode branch destroys the four frames before its scene switch.
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        StartCoroutine(fader());
                        Application.LoadLevel("offerwall");

                    }
                    if (go.name == "frame1")
                    {
                        rtts.transform.position = tahimik;
                        click.GetComponent<AudioSource>().Play();
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        // The scene depends on prefs.firsttime: 0 sets storynum to 1 and loads
                        // "comics", 1 loads "stages", and any other value destroys the frames but
                        // loads nothing.
                        if (prefs.firsttime == 0)
                        {
                            prefs.storynum = 1;
                            StartCoroutine(fader());
                            Application.LoadLevel("comics");
                        }
                        if (prefs.firsttime == 1)
                        {
                            StartCoroutine(fader());
                            Application.LoadLevel("stages");
                        }
                    }
                    if (go.name == "frame2")
                    {
                        rtts.transform.position = tahimik;
                        click.GetComponent<AudioSource>().Play();
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        StartCoroutine(fader());
                        Application.LoadLevel("loadsurvival");
                    }
                    if (go.name == "frame3")
                    {
                        rtts.transform.position = tahimik;
                        click.GetComponent<AudioSource>().Play();
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        StartCoroutine(fader());
                        Application.LoadLevel("level");
                    }
                    if (go.name == "goldg")
                    {
                        rtts.transform.position = tahimik;
                        click.GetComponent<AudioSource>().Play();
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        StartCoroutine(fader());
                        Application.LoadLevel("loadidle");
                    }
                    if (go.name == "tutorialb")
                    {
                        rtts.transform.position = tahimik;
                        click.GetComponent<AudioSource>().Play();
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        StartCoroutine(fader());
                        Application.LoadLevel("tutorial");
                    }
                    // The store uses its own delay: it flags the store animation to hold and loads
                    // the store scene after one second, without the fader.
                    if (go.name == "store1")
                    {
                        rtts.transform.position = tahimik;
                        GameObject store = GameObject.Find("store");
                        store.GetComponent<Animator>().SetBool("stay", true);
                        click.GetComponent<AudioSource>().Play();
                        Destroy(frame1);
                        Destroy(frame2);
                        Destroy(frame3);
                        Destroy(frame4);
                        StartCoroutine(startstore(1f));
                    }

                    // These lookups run after the mode branches, on every tap that hit something.
                    GameObject setting = GameObject.Find("settings");
                    GameObject settingsiconh = GameObject.Find("settingsiconh");
                    Vector3 sdsh = new Vector3(0, 0, 0);
                    Vector3 sdsa = new Vector3(0, 100, 0);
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
                    // Plays the click before the toggle; a soundset other than 0 or 1 changes
                    // nothing.
                    if (go.name == "mute")
                    {
                        click.GetComponent<AudioSource>().Play();
                        switch (prefs.soundset)
                        {
                            case 0:
                                prefs.soundset = 1;
                                mutetxt.GetComponent<TextMesh>().text = "Mute on";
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
                    // Loads the credits scene straight away, without moving the loading sign or
                    // fading.
                    if (go.name == "credits")
                    {
                        click.GetComponent<AudioSource>().Play();
                        Application.LoadLevel("credits");
                    }
                }
            }
        }
    }
    /// <summary>
    /// WaitForSeconds uses scaled time, which Start set to 1, so the delay is one second at normal
    /// speed.
    /// </summary>
    private IEnumerator startstore(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Application.LoadLevel("store");
        
    }
}
