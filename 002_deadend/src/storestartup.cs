/*
 * Runs the store hub scene. Start logs a store event, sets the time scale to 1, clears
 * prefs.loadingg and moves the loading sign to y=100. Each frame, Update shows the current gold,
 * sends an Android escape press to the main scene, and raycasts a single new touch. ContinueBut
 * saves progress through Continue and loads loadselect after one second; frame2 loads
 * storepowerup, and frame1 and frame3 both load storehelpers with prefs.storeopen set to 0 or 1.
 */
using UnityEngine;
using System.Collections;
public class storestartup : MonoBehaviour
{
	/// <summary>
	/// moving is true when the latest new touch hit a collider, and go then holds the object that
	/// was hit.
	/// </summary>
	bool moving;
	GameObject go;
	public GameObject goldtxt;
	public GameObject loadtxt;
	void Start()
	{
		FGLEnhance.LogEvent("store_event");
		// WaitForSeconds in startstore counts scaled time, so with a time scale of 0 the
		// one-second wait before loading would never finish.
		Time.timeScale=1;
		prefs.loadingg=false;
		Vector3 offscreen= new Vector3(0,100,0);
		GameObject loadingsign=GameObject.Find("loadingsign");
		loadingsign.transform.position=offscreen;
	}
	
	void Update()
	{
		// Every object is found by name on each frame, so a renamed or missing object gives null
		// here.
		GameObject frame1=GameObject.Find("frame1");
		GameObject frame2=GameObject.Find("frame2");
		GameObject frame3=GameObject.Find("frame3");
		GameObject frame4=GameObject.Find("frame4");
		GameObject click=GameObject.Find ("click");
		GameObject cont=GameObject.Find("continue");
		GameObject loadingsign=GameObject.Find("loadingsign");
		Vector3 offscreen2= new Vector3(0,0,0);
		goldtxt.GetComponent<TextMesh>().text=""+prefs.gold;
		
		//ESCAPE (goes to main menu)
		if(Application.platform==RuntimePlatform.Android
		   && Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("main"); 
			return;
		}
		//TOUCHES//
		if(Input.touchCount == 1)
		{
			// Only a lone finger is handled, and only in its Began phase, so holding a finger down
			// triggers one action.
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				moving =  Physics.Raycast(ray,out hit);
				if(moving)
				{
					go = hit.transform.gameObject;
					Debug.Log ("Touch Detected on : "+ go.name);
					if(go.name=="ContinueBut")
					{
						cont.GetComponent<Animator>().SetBool("stay", true);
						click.GetComponent<AudioSource>().Play();
						Object.Destroy(frame1);
						Object.Destroy(frame2);
						Object.Destroy(frame3);
						Object.Destroy(frame4);
						// The loading sign comes back from y=100, where Start put it, to the world
						// origin.
						loadingsign.transform.position=offscreen2;
						Continue();
						StartCoroutine(startstore(1f));
					}
					if(go.name=="frame1")
					{
						click.GetComponent<AudioSource>().Play();
						Object.Destroy(frame1);
						Object.Destroy(frame2);
						Object.Destroy(frame3);
						Object.Destroy(frame4);
						loadingsign.transform.position=offscreen2;
						// Both helper entries load the same scene and differ only in storeopen: 0
						// here, 1 for frame3.
						prefs.storeopen=0;
						Application.LoadLevel("storehelpers");
					}
					if(go.name=="frame2")
					{
						click.GetComponent<AudioSource>().Play();
						Object.Destroy(frame1);
						Object.Destroy(frame2);
						Object.Destroy(frame3);
						Object.Destroy(frame4);
						loadingsign.transform.position=offscreen2;
						Application.LoadLevel("storepowerup");
					}
					if(go.name=="frame3")
					{
						click.GetComponent<AudioSource>().Play();
						Object.Destroy(frame1);
						Object.Destroy(frame2);
						Object.Destroy(frame3);
						Object.Destroy(frame4);
						loadingsign.transform.position=offscreen2;
						prefs.storeopen=1;
						Application.LoadLevel("storehelpers");
					}
					
				}
			}
		}
	}
	/// <summary>
	/// Waits waitTime seconds of scaled time, then loads loadselect; Update starts it with 1f.
	/// </summary>
	IEnumerator startstore(float waitTime){
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel("loadselect"); 
	}
	//saves stats to player prefs
	void Continue()
	{
		// Copies the progress fields from prefs into PlayerPrefs under matching keys; the helper
		// spawn values go in as floats, the rest as ints.
		PlayerPrefs.SetInt("highscore",prefs.highscore);
		PlayerPrefs.SetInt ("level",prefs.plvl);
		PlayerPrefs.SetInt ("gold",prefs.gold);
		PlayerPrefs.SetInt ("healup",prefs.healup);
		PlayerPrefs.SetInt ("numhealup",prefs.numhealup);
		PlayerPrefs.SetInt ("bombtimer",prefs.bombtimer);
		PlayerPrefs.SetInt ("numbombtimer",prefs.numbombtimer);
		PlayerPrefs.SetInt ("mgmoreammo",prefs.mgmoreammo);
		PlayerPrefs.SetInt ("nummgmoreammo",prefs.nummgmoreammo);
		PlayerPrefs.SetInt ("maxlife1",prefs.maxlife1);
		PlayerPrefs.SetInt ("nummaxlife1",prefs.nummaxlife1);
		PlayerPrefs.SetInt ("helper1",prefs.helper1);
		PlayerPrefs.SetFloat ("helper1spawn",prefs.helper1spawn);
		PlayerPrefs.SetInt ("helper1ups",prefs.helper1ups);
		PlayerPrefs.SetInt ("helper2",prefs.helper2);
		PlayerPrefs.SetFloat ("helper2spawn",prefs.helper2spawn);
		PlayerPrefs.SetInt ("helper2ups",prefs.helper2ups);
		PlayerPrefs.SetInt ("helper3",prefs.helper3);
		PlayerPrefs.SetFloat ("helper3spawn",prefs.helper3spawn);
		PlayerPrefs.SetInt ("helper3ups",prefs.helper3ups);
		
	}
}
