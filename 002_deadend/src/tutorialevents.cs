/*
 * Runs a scripted tutorial as a step machine keyed on the shared value prefs.tutorialp, which
 * Start sets to 0 and Update only reads. Every frame, Update parks the character objects out of
 * view, looks up the tutorial props by name and re-applies the current step. A step can show or
 * hide the speaker sprite and tap prompt, set the speech text, and spawn prompt arrows, a zombie
 * or a rock. Because a step's case re-runs every frame, the dothis counter gates each spawn so it
 * happens once and in order. janamove makes the first spawn after a short delay, and later steps
 * wait for the value each earlier spawn leaves behind.
 */
using UnityEngine;
using System.Collections; // this allows us to use IEnumerator.
using UnityEngine.UI;

public class tutorialevents: MonoBehaviour {

	public Transform zombie;
	public Transform rock;
	public Transform arrow1;
	public Transform arrow2;
	public Transform arrow3;
	public Transform arrow4;
	public Transform arrow5;
	public Transform arrow6;
	public Transform arrow7;
	public Transform arrow8;
	public GameObject janatxt;
	/// <summary>
	/// One-shot spawn gate starting at 0. Each spawn runs only when dothis holds the value left by
	/// the previous one, then raises it by 1, up to 9. Example: step 2 spawns arrow2 only after
	/// janamove has set it to 1.
	/// </summary>
	int dothis;


	// Use this for initialization
	void Start () {
		// Each load of this scene restarts the tutorial at step 0.
		prefs.tutorialp = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		GameObject Bastille = GameObject.Find ("Bastille");
		GameObject Obert = GameObject.Find ("Obert");
		GameObject Lara = GameObject.Find ("Lara");
		GameObject Deya = GameObject.Find ("Deya");
		GameObject Obert2 = GameObject.Find ("Obert2");
		GameObject Lara2 = GameObject.Find ("Lara2");
		GameObject Bastille2 = GameObject.Find ("Bastille2");
		GameObject Deya2 = GameObject.Find ("Deya2");

		// All character objects are moved to this point about a hundred units up, out of view, on
		// every frame.
		Vector3 here = new Vector3 (1.98f, 100.37f, 1f);
		Bastille.transform.position = here;
		Bastille2.transform.position = here;
		Obert.transform.position = here;
		Obert2.transform.position = here;
		Lara.transform.position = here;
		Lara2.transform.position = here;
		Deya.transform.position = here;
		Deya2.transform.position = here;
		Bastille.transform.position = here;
		Bastille2.transform.position = here;
		Obert.transform.position = here;
		Obert2.transform.position = here;
		Lara.transform.position = here;
		Lara2.transform.position = here;
		Deya.transform.position = here;
		Deya2.transform.position = here;
		GameObject Bastille1 = GameObject.Find ("Bastille");
		GameObject firetut = GameObject.Find ("fireholder");
		GameObject arrowtut = GameObject.Find ("arrowholder");
		GameObject rolltut = GameObject.Find ("rollholder");
		GameObject turrettut = GameObject.Find ("turretholder");
		GameObject janasprite = GameObject.Find ("janasprite");
		GameObject tap = GameObject.Find ("tap");
		GameObject arrow2holder = GameObject.Find ("Arrow2holder");
		GameObject arrow3holder = GameObject.Find ("Arrow3holder");
		GameObject arrow4holder = GameObject.Find ("Arrow4holder");
		GameObject arrow5holder = GameObject.Find ("Arrow5holder");
		GameObject respawn2 = GameObject.Find ("respawn3");
		GameObject respawn4 = GameObject.Find ("respawn3");
		GameObject respawn5 = GameObject.Find ("respawn3");
		// show and hide differ only in y, with hide lifting an object 100 units out of view; the
		// tap prompt has its own pair because it sits at x -0.1 and z -4.
		Vector3 show = new Vector3 (0, 0, 0);
		Vector3 hide = new Vector3 (0, 100, 0);
		Vector3 showtap = new Vector3 (-0.1f, 0, -4);
		Vector3 hidetap = new Vector3 (-0.1f, 100, -4);
		GameObject donebutton = GameObject.Find ("donebuttont");
		// The done button is hidden at step 9 and placed in view at step 10; on other steps it
		// stays wherever it was last put.
		if (prefs.tutorialp >= 9) {
			if (prefs.tutorialp == 9) {
				donebutton.transform.position = new Vector3(0, 100, 0);
			}
			if (prefs.tutorialp == 10) {
				donebutton.transform.position = new Vector3(0, 0.93f, -5);
			}
		}
		switch (prefs.tutorialp) {
			case 0:
			janasprite.transform.position = show;
			janatxt.GetComponent<TextMesh>().text = "wh.. what should I DO?\nI don't know how to use\nthis pistol . . .";	
			break;
			// Step 1 starts a new janamove coroutine on every frame it lasts; only the first to
			// finish finds dothis at 0, so the zombie and first arrow are spawned once.
			case 1:
			janatxt.GetComponent<TextMesh>().text = "Oh... No... a zombie is\napproaching what should\ni do?! wahhh... T_T";
			arrowtut.transform.position = new Vector3 (0, 0, 0);
			tap.transform.position = hidetap;
			janasprite.transform.position = hide;
			StartCoroutine(janamove());
			break;
			case 2:
			tap.transform.position = showtap;
			janasprite.transform.position = show;
			janatxt.GetComponent<TextMesh>().text = "Wow! I... I did it! \n and I earned some gold \n just by defeating \n that creature!";
			if (dothis == 1) {
				Object.Instantiate(arrow2, arrow2holder.transform.position, Quaternion.identity);
				dothis = 2;
			}
			break;
			case 3:
			janatxt.GetComponent<TextMesh>().text = "Is that a stone?! \n I better dodge it!";
			rolltut.transform.position = new Vector3 (0, 0, 0);
			tap.transform.position = hidetap;
			janasprite.transform.position = hide;
			if (dothis == 2) {
				Object.Instantiate(arrow3, arrow3holder.transform.position, Quaternion.identity);
				dothis = 3;
			}
			break;
			case 4:
			// The rock spawns at the object named "respawn3", the same point janamove uses for the
			// zombie.
			if (dothis == 3) {
				Object.Instantiate(rock, respawn2.transform.position, Quaternion.identity);
				dothis = 4;
			}
			tap.transform.position = showtap;
			janasprite.transform.position = show;
			janatxt.GetComponent<TextMesh>().text = "Whew... that was \n a close one...";
			break;
			case 5:
			janatxt.GetComponent<TextMesh>().text = "There's more of them \n I better move!";
			break;
			case 6:
			arrowtut.transform.position = new Vector3 (0, 0, 0);
			tap.transform.position = hidetap;
			janasprite.transform.position = hide;
			// Spawns two arrows at once, both on the single frame dothis moves from 4 to 5.
			if (dothis == 4) {
				Object.Instantiate(arrow4, arrow4holder.transform.position, Quaternion.identity);
				Object.Instantiate(arrow5, arrow5holder.transform.position, Quaternion.identity);
				dothis = 5;
			}
			break;
			case 7:
			// Here the text and sprite changes sit behind the gate, so they are made once and
			// later frames of step 7 leave them alone.
			if (dothis == 5) {
				dothis = 6;
				tap.transform.position = showtap;
				janasprite.transform.position = show;
				janatxt.GetComponent<TextMesh>().text = "Good thing I\n studied mech engineering\nI can build turrets\nto defend me against\nthese creatures!";
			}
			break;
			case 8:
			if (dothis == 6) {
				tap.transform.position = hidetap;
				janasprite.transform.position = hide;
				turrettut.transform.position = show;
				// Arrows 6, 7 and 8 all spawn at the Arrow5holder position.
				Object.Instantiate(arrow6, arrow5holder.transform.position, Quaternion.identity);
				dothis = 7;
			}
			break;
			case 9:
			if (dothis == 7) {
				Object.Instantiate(arrow7, arrow5holder.transform.position, Quaternion.identity);
				dothis = 8;
			}
			break;
			case 10:
			if (dothis == 8) {
				Object.Instantiate(arrow8, arrow5holder.transform.position, Quaternion.identity);
				dothis = 9;
			}
			break;
			// Marks the tutorial as seen: the flag is written to PlayerPrefs under "firsttime" and
			// read back into prefs.firsttime, and this repeats on each frame step 11 lasts.
			case 11:
			tap.transform.position = showtap;
			janasprite.transform.position = show;
			janatxt.GetComponent<TextMesh>().text = "i think i'm set! now\ntime to kick some ugly\ncreature behind! Wooo!";
			prefs.firsttime=1;
			PlayerPrefs.SetInt("firsttime", prefs.firsttime);
			prefs.firsttime= PlayerPrefs.GetInt("firsttime");
			break;
			// Shows the same closing text as step 11 without saving the flag again.
			case 12:
			tap.transform.position = showtap;
			janasprite.transform.position = show;
			janatxt.GetComponent<TextMesh>().text = "i think i'm set! now\ntime to kick some ugly\ncreature behind! Wooo!";
			break;
		}	
	
	}

	/// <summary>
	/// Waits two seconds, then leaves for the "selection" scene.
	/// </summary>
	IEnumerator endtut() {
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel ("selection");
	}

	/// <summary>
	/// After half a second, spawns the zombie at "respawn3" and arrow1 at "Arrow1holder" and moves
	/// dothis from 0 to 1, which step 2 needs before it can spawn arrow2.
	/// </summary>
	IEnumerator janamove()  {
		GameObject jana = GameObject.Find ("janasprite");
		GameObject respawn4 = GameObject.Find ("respawn3");
		GameObject a1 = GameObject.Find ("Arrow1holder");
		Vector3 hide = new Vector3 (-1.6f, 100f, -5);
		yield return new WaitForSeconds(0.5f);
		if (dothis == 0) {
			Object.Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
			Object.Instantiate(arrow1, a1.transform.position, Quaternion.identity);
			dothis = 1;
		}
			
	}
}
