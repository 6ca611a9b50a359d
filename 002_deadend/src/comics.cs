/*
 * Runs a comic-style story screen before a gameplay scene, picking the chapter from
 * prefs.storynum. Start shows one chapter panel by moving it into view and parking the other
 * panels away, then sets the first title and caption. Update turns a tap on the object named
 * "continue" into a textmode increment followed by StoryLine. StoryLine swaps caption text and
 * spawns or destroys character sprites for that step, and at the chapter's last step it loads the
 * chapter's gameplay scene. A tap on "skip" calls LoadDetermine, which loads the same scene at
 * once; textmode is the state these calls share, and each path here that loads a gameplay scene
 * first resets it to 1, apart from the single-step chapters in StoryLine.
 */
using UnityEngine;
using UnityEngine.UI;

public class comics : MonoBehaviour {
    /// <summary>
    /// Holds whether the latest touch raycast hit a collider; Update writes it and reads it right
    /// away.
    /// </summary>
    private bool moving;
    /// <summary>
    /// The object the latest touch raycast hit; its name decides whether the tap means continue or
    /// skip.
    /// </summary>
    private GameObject go;
    /// <summary>
    /// Both text objects are used through their TextMesh component, so each assigned object needs
    /// one: Titletxt shows the chapter name and Storytxt the caption for the current step.
    /// </summary>
    public GameObject Titletxt;
    public GameObject Storytxt;
    /// <summary>
    /// A UI Text for the bottom prompt, which switches from the tap hint to a loading message when
    /// a scene load is requested.
    /// </summary>
    public Text Loadgame;

	//friends
	public Transform Femalez;
	/// <summary>
	/// The Transform fields from here down are spawn sources for Start and StoryLine. Each spawn
	/// places a copy at the "spriterespawn" position with no rotation, except Musclez, which goes
	/// to a fixed point. Later steps remove copies by finding them under "(Clone)" names, because
	/// Unity names an instantiated copy after its source with "(Clone)" appended. The source
	/// objects' names must therefore match the strings StoryLine searches for.
	/// </summary>
	public Transform Musclez;
	public Transform Bossz;

	//jana
	public Transform JanaS;
	public Transform JanaS2;
	public Transform JanaS3;
	public Transform JanaS4;
	public Transform JanaS5;
	public Transform JanaS6;
	public Transform JanaS7;
	public Transform JanaS8;
	public Transform JanaS9;

    //obert
    public Transform ObertS;
    public Transform ObertS2;
    public Transform ObertS3;
	public Transform ObertS4;
	public Transform ObertS5;
	public Transform ObertS6;

    //lara
    public Transform LaraS;
	public Transform LaraS2;
	public Transform LaraS3;
	public Transform LaraS4;
	
	//bastille
	public Transform bastilleS;
	public Transform bastilleS2;

    /// <summary>
    /// The current step within the chapter, starting at 1 for the frame Start shows. Update
    /// increments it before each StoryLine call, so the first tap on "continue" runs step 2.
    /// Example: in chapter 5 the fifth tap makes it 6, which loads "janafriendstreet" and sets it
    /// back to 1.
    /// </summary>
    private int textmode = 1;

    /// <summary>
    /// Replaces the caption with the friend-button hint. The paths that load a gameplay scene from
    /// StoryLine or LoadDetermine call it first, so this hint stays on screen while the next scene
    /// loads.
    /// </summary>
    void loadtexthint() {
		Storytxt.GetComponent<TextMesh> ().text = "Tapping on a Friend button that is 0 \n Will show you a short clip \n if it is available \n And you will have the help you need.";
	}

    /// <summary>
    /// Sets up the opening frame of the chapter named by prefs.storynum. A storynum outside 1 to 12
    /// matches no case and leaves the panels and text as the scene placed them, apart from the
    /// prompt set below.
    /// </summary>
    void Start()
    {
        // The scene objects are looked up by exact name, so each must exist in the scene. A
        // missing one makes Find return null, and the first position write on it throws.
        GameObject location = GameObject.Find("spriterespawn");
        GameObject prot = GameObject.Find("protagonist");
        GameObject friend = GameObject.Find("friends");
        GameObject obert = GameObject.Find("meetobert");
        GameObject getready = GameObject.Find("getready");
        GameObject lara = GameObject.Find("meetlara");
        GameObject jana = GameObject.Find("family");
        GameObject bastille = GameObject.Find("meetbastille");
        GameObject final = GameObject.Find("fortress");
        // A panel at visible sits at y 0.99, and hide moves it to y 100, far from that spot. Each
        // chapter case that shows a panel writes all eight panel positions, so exactly one ends up
        // at visible.
        Vector3 visible = new Vector3(0, 0.99f, 0f);
        Vector3 hide = new Vector3(0, 100, 0f);
        textmode = 1;
        // The prompt is set before the switch, so even chapters that jump straight to "loadcomics"
        // set it first.
        Loadgame.text = "Tap on screen to continue...";
        // textmode was set to 1 just above, so only the case 1 branch of each inner switch runs
        // here.
        switch (prefs.storynum) {
            case 12:
				switch (textmode)
				{
                	case 1:
						Titletxt.GetComponent<TextMesh> ().text = "The Fortress";
						Storytxt.GetComponent<TextMesh> ().text = "Without a means of transportation \nwe walked our way to the rescue point…\n";
						prot.transform.position = hide;
	                    friend.transform.position = hide;
	                    obert.transform.position = hide;
	                    getready.transform.position = hide;
	                    lara.transform.position = hide;
	                    jana.transform.position = hide;
	                    bastille.transform.position = hide;
	                    final.transform.position = visible;
		    			break;
		   		   }
                break;
            case 11:
				switch (textmode)
				{
                	case 1:
						Titletxt.GetComponent<TextMesh> ().text = "Bastille";
						// Chapter 11 opens with the LaraS2 sprite at the respawn point and an
						// empty caption. StoryLine's step 2 later destroys the object named
						// "larasprite2(Clone)", which is this copy only if LaraS2's source carries
						// that name.
						Instantiate (LaraS2, location.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh> ().text = "";
						prot.transform.position = hide;
	                    friend.transform.position = hide;
	                    obert.transform.position = hide;
	                    getready.transform.position = hide;
	                    lara.transform.position = hide;
	                    jana.transform.position = hide;
	                    bastille.transform.position = visible;
	                    final.transform.position = hide;
		    			break;
		   		   }
                break;
            case 10:
                switch (textmode) {
			    case 1:
					Titletxt.GetComponent<TextMesh>().text = "Lara";
					Storytxt.GetComponent<TextMesh>().text = "The two of us went on the road and \nescaped with the vehicle we got.";
					prot.transform.position = hide;
	                friend.transform.position = hide;
	                obert.transform.position = hide;
	                getready.transform.position = hide;
	                lara.transform.position = visible;
	                jana.transform.position = hide;
	                bastille.transform.position = hide;
	                final.transform.position = hide;
	    			break;
			   }
                break;
            case 9:
                // Chapters 2, 4, 7 and 9 have no comic panel here and load the "loadcomics" scene
                // instead.
                Application.LoadLevel ("loadcomics");
                break;
            case 8:
				switch (textmode)
				{
                case 1:
					Titletxt.GetComponent<TextMesh>().text = "Retreat";
					Storytxt.GetComponent<TextMesh>().text = "Tired from escaping the horde of \nmonsters… That we are… We saw \na sign for our rescue.";
					prot.transform.position = hide;
	                friend.transform.position = hide;
	                obert.transform.position = hide;
	                getready.transform.position = visible;
	                lara.transform.position = hide;
	                jana.transform.position = hide;
	                bastille.transform.position = hide;
	                final.transform.position = hide;
	    			break;
			   }
                break;
            case 7:
                Application.LoadLevel ("loadcomics");
                break;
            case 6:
				switch (textmode) {
                case 1:
					Titletxt.GetComponent<TextMesh>().text = "Obert";
					Storytxt.GetComponent<TextMesh>().text = "Now I am certain that I have no home \nto go back to… I have no family,";
					prot.transform.position = hide;
	                friend.transform.position = hide;
	                obert.transform.position = visible;
	                getready.transform.position = hide;
	                lara.transform.position = hide;
	                jana.transform.position = hide;
	                bastille.transform.position = hide;
	                final.transform.position = hide;
	    			break;
			   }
                break;
            case 5:
				switch (textmode)
				{
                case 1:
	                prot.transform.position = hide;
	                friend.transform.position = visible;
	                obert.transform.position = hide;
	                getready.transform.position = hide;
	                lara.transform.position = hide;
	                jana.transform.position = hide;
	                bastille.transform.position = hide;
	                final.transform.position = hide;
					Titletxt.GetComponent<TextMesh>().text = "Friends";
					Storytxt.GetComponent<TextMesh>().text = "My hands are shaking, my body trembles \nbut I have to shoot them. \nKnowing well, that they maybe my family,";
		    			break;
			   }
                break;
            case 4:
                Application.LoadLevel ("loadcomics");
                break;
            case 3:
				switch (textmode)
				{
                case 1:
	                prot.transform.position = hide;
	                friend.transform.position = hide;
	                obert.transform.position = hide;
	                getready.transform.position = hide;
	                lara.transform.position = hide;
	                jana.transform.position = visible;
	                bastille.transform.position = hide;
	                final.transform.position = hide;
					Titletxt.GetComponent<TextMesh>().text = "Family";
					Storytxt.GetComponent<TextMesh>().text = "Tired, worn and unsure of what to do, \nmy feet tried to find my way home to";
		    			break;
			   }
                break;
            case 2:
                Application.LoadLevel ("loadcomics");
                break;
            case 1:
				switch (textmode)
				{
				case 1:
	                prot.transform.position = visible;
	                friend.transform.position = hide;
	                obert.transform.position = hide;
	                getready.transform.position = hide;
	                lara.transform.position = hide;
	                jana.transform.position = hide;
	                bastille.transform.position = hide;
	                final.transform.position = hide;
					Titletxt.GetComponent<TextMesh>().text = "Protagonist";
					Storytxt.GetComponent<TextMesh>().text = "Loud screams were heard not far\nfrom where I was. I went to the mall\n to hang out with my friends and do\nsome shopping.";
		    			break;
			   }
                break;
        }
    }
    /// <summary>
    /// Polls input every frame. The Android back key returns to "selection", and a single new touch
    /// is resolved to a scene object by raycast.
    /// </summary>
    void Update()
    {
        // This is looked up every frame and its AudioSource is played on any accepted input, so an
        // object named "click" with an AudioSource must be in the scene.
        GameObject click = GameObject.Find("click");
        // On Android the Escape key code reports the back button. The return skips the touch
        // handling for the rest of this frame once the scene change has been requested.
        if(Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
        {
            click.GetComponent<AudioSource>().Play();
            Application.LoadLevel("selection");
            return;
        }
        // Only a touch that has just begun, with exactly one finger down, counts. A held finger
        // advances the story once, and touches with more than one finger are ignored.
        if (Input.touchCount == 1 && Input.GetTouch (0).phase == TouchPhase.Began)
        {
            // The ray runs from the main camera through the touch point, so only objects with
            // colliders in that camera's view can be hit. Camera.main needs a camera tagged
            // MainCamera.
            Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
            RaycastHit hit = new RaycastHit();
            moving = Physics.Raycast(ray, out hit);
            if (moving)
            {
                go = hit.transform.gameObject;
                Debug.Log("Touch Detected on : " + go.name);
                // The buttons are told apart only by the hit object's name, so renaming either
                // object in the scene disables it.
                if (go.name == "continue")
                {
                    click.GetComponent<AudioSource>().Play();
                    // The increment comes before StoryLine, so StoryLine sees the step being
                    // entered, not the one being left.
                    textmode++;
                    StoryLine();
                }
                if (go.name == "skip")
                {
                    click.GetComponent<AudioSource>().Play();
                    // LoadDetermine sets this same message again for chapters 1 to 12.
                    Loadgame.text = "loading the game................";
                    LoadDetermine();
                }
            }
        }
    }
    /// <summary>
    /// Advances the current chapter to step textmode. A step may change the title and caption,
    /// spawn the next sprite at "spriterespawn", destroy a sprite spawned by an earlier step, or,
    /// at the chapter's last step, reset textmode to 1 and load the gameplay scene. A textmode with
    /// no matching case changes nothing.
    /// </summary>
    void StoryLine()
    {
        GameObject position = GameObject.Find("spriterespawn");
        // Every sprite copy is searched for by name on each call, whether or not the current step
        // uses it, and Find returns null for a copy that is not present. The variable suffixes do
        // not follow the name suffixes: janaobj7 finds "janasprite8(Clone)" and obertobj5 finds
        // "obertsprite6(Clone)".
        GameObject janaobj = GameObject.Find("janasprite(Clone)");
        GameObject janaobj1 = GameObject.Find("janasprite2(Clone)");
        GameObject janaobj2 = GameObject.Find("janasprite3(Clone)");
        GameObject janaobj3 = GameObject.Find("janasprite4(Clone)");
        GameObject janaobj4 = GameObject.Find("janasprite5(Clone)");
        GameObject janaobj5 = GameObject.Find("janasprite6(Clone)");
        GameObject janaobj6 = GameObject.Find("janasprite7(Clone)");
        GameObject janaobj7 = GameObject.Find("janasprite8(Clone)");
        GameObject obertobj = GameObject.Find("obertsprite(Clone)");
        GameObject obertobj2 = GameObject.Find("obertsprite3(Clone)");
        GameObject obertobj3 = GameObject.Find("obertsprite4(Clone)");
        GameObject obertobj5 = GameObject.Find("obertsprite6(Clone)");
        GameObject laraobj = GameObject.Find("larasprite(Clone)");
        GameObject laraobj1 = GameObject.Find("larasprite2(Clone)");
        GameObject laraobj2 = GameObject.Find("larasprite3(Clone)");
        GameObject laraobj3 = GameObject.Find("larasprite4(Clone)");
        GameObject bastillebj = GameObject.Find("bastillesprite(Clone)");
        GameObject bastillebj1 = GameObject.Find("bastillesprite2(Clone)");
        GameObject friendobj = GameObject.Find("femalezsprite(Clone)");
        // The step that loads the scene differs per chapter: 7 for chapter 12, 11 for chapters 11
        // and 8, 17 for chapter 10, 12 for chapter 6, 6 for chapter 5, 9 for chapter 3 and 15 for
        // chapter 1.
        switch (prefs.storynum) {
            case 12:
                switch (textmode)
                {
				    // This is the last step of chapter 12. The hint and loading message are shown,
				    // textmode returns to 1, and "thefortress" is loaded.
				    case 7:
						Loadgame.text = "loading the game................";
						loadtexthint ();
						textmode = 1;
						Application.LoadLevel ("thefortress");
		    			break;
		    		// From step 3 to step 6, each step destroys the copy whose name suffix matches
		    		// the field spawned one step earlier, then spawns the next one. For example,
		    		// step 3 removes "bastillesprite2(Clone)" after step 2 spawned bastilleS2,
		    		// then spawns JanaS8.
		    		case 6:
						Destroy (laraobj3);
						Instantiate (JanaS9, position.transform.position, Quaternion.identity);
						// This caption arrives with the chapter's last sprite and stays up until
						// the scene load at step 7.
						Storytxt.GetComponent<TextMesh>().text = "I’ve never seen so many undead\nswarming our way…";
						break;
		    		case 5:
						Destroy (obertobj5);
						Instantiate (LaraS4, position.transform.position, Quaternion.identity);
						break;
		    		case 4:
						Destroy (janaobj7);
						Instantiate (ObertS6, position.transform.position, Quaternion.identity);
						break;
		    		case 3:
						Destroy (bastillebj1);
						Instantiate (JanaS8, position.transform.position, Quaternion.identity);
						break;
		    		case 2:
						Instantiate (bastilleS2, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = "";
			    		break;
		    		case 1:
						Titletxt.GetComponent<TextMesh> ().text = "The Fortress";
						Storytxt.GetComponent<TextMesh> ().text = "Without a means of transportation \nwe walked our way to the rescue point…\n";
			    		break;
				   }
                break;
            case 11:
                switch (textmode)
                {
				    // Chapter 11 runs to step 11, which loads "bastille".
				    case 11:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
						Application.LoadLevel ("bastille");
		    			break;
		    		case 10:
						// Step 10 spawns Bossz and clears the caption. Nothing in this chapter
						// destroys that copy before the scene load.
						Instantiate (Bossz, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = "";
		    			break;
		    		// Steps 6 to 9 each call Destroy on the object found as
		    		// "bastillesprite(Clone)" and show the next part of the caption. The story
		    		// text runs on across these four taps while the sprite spawned at step 5 is
		    		// removed.
		    		case 9:
						Destroy (bastillebj);
						Storytxt.GetComponent<TextMesh> ().text = "creature we have ever faced!\nAnd he is now ready to get rid of us all!";
		    			break;
		    		case 8:
						Destroy (bastillebj);
						Storytxt.GetComponent<TextMesh> ().text = "when all this started has come... Though\nnot as an ally...\nSlowly, he transformed into the biggest";
		    			break;
		    		case 7:
						Destroy (bastillebj);
						Storytxt.GetComponent<TextMesh>().text = "normal life… But I was wrong…\nWhen we were about to get into the\nrescue truck the guy who saved my life";
		    			break;
		    		case 6:
						Destroy (bastillebj);
						Storytxt.GetComponent<TextMesh> ().text = "At this moment I thought everything \nis good… I thought that everything will \nnow be alright and we will now live a";
		    			break;
		    		case 5:
						Instantiate (bastilleS, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = "";
		    			break;
		    		case 4:
						// Step 4 destroys the copy found as "larasprite3(Clone)", which matches
						// the LaraS3 spawn of step 3 by suffix, and shows the arrival caption.
						Destroy (laraobj2);
						Storytxt.GetComponent<TextMesh> ().text = "At last… We arrived at the Military camp.\n";
		    			break;
		    		case 3:
						Destroy (janaobj6);
						Titletxt.GetComponent<TextMesh>().text = "Bastille";
						Instantiate (LaraS3, position.transform.position, Quaternion.identity);
		    			break;
		    		case 2:
						Destroy (laraobj1);
						Titletxt.GetComponent<TextMesh>().text = "Bastille";
						Instantiate (JanaS7, position.transform.position, Quaternion.identity);
		    			break;
		    		case 1:
						Titletxt.GetComponent<TextMesh>().text = "Bastille";
						Instantiate (LaraS2, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = "";
			    		break;
				   }
                break;
            case 10:
                switch (textmode)
                {
				    // Chapter 10 is the longest sequence; it loads "meetinglara" at step 17.
				    case 17:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
						Application.LoadLevel ("meetinglara");
		    			break;
		    		case 16:
						Destroy (janaobj5);
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Instantiate (ObertS5, position.transform.position, Quaternion.identity);
		    			break;
		    		case 15:
						Destroy (laraobj);
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Instantiate (JanaS6, position.transform.position, Quaternion.identity);
		    			break;
		    		// Steps 1 to 13 change only text. From step 14 the chapter spawns LaraS, then
		    		// JanaS6, then ObertS5, and each spawn destroys the copy matching the previous
		    		// one.
		    		case 14:
						Instantiate (LaraS, position.transform.position, Quaternion.identity);
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "";
		    			break;
		    		// The caption is split into fragments, one per step, that read as one sentence
		    		// across taps. Storytxt is replaced each time, not appended to.
		    		case 13:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "thrown at us and splattered \nto the ground.";
		    			break;
		    		case 12:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "direction. Just when \n we thought it was over,\nbullets came hailing \n toward the acid";
		    			break;
		    		case 11:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "A creature suddenly \n shrugged fast and \nsplit itself throwing \nacid balls at our";
		    			break;
		    		case 10:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "heard a loud voice that shouted \n“Watch out!”";
		    			break;
		    		case 9:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "dry… until our eyes \n saw the Military camp.\nJust when we were \n about to rejoice we";
		    			break;
		    		case 8:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "We ran and ran even if \n our lungs were already \n exhausted and our lips and mouths";
		    			break;
		    		case 7:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "the night, we still took the way not \nknowing what lies ahead.";
		    			break;
		    		case 6:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "Though it may seem to be \n easy and could be a trap \n set by these creatures of";
		    			break;
		    		case 5:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "creatures that tried to \n gnaw us suddenly \ncleared out of the road.";
		    			break;
		    		case 4:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "Almost at the military camp \n we thread the highway road… \n The different ";
		    			break;
		    		case 3:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "with creatures ready to \n gnaw their sharp \nfangs on us...";
		    			break;
		    		case 2:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "Luck doesn’t seem to \n favor us… We run \n out of fuel in the middle \n of the road filled";
		    			break;
		    		case 1:
						Titletxt.GetComponent<TextMesh>().text = "Lara";
						Storytxt.GetComponent<TextMesh>().text = "The two of us went on the \n road and escaped with \n the vehicle we got.";
			    		break;
				   }

                break;
            // On continue, chapter 9 loads "life" directly; LoadDetermine uses the same scene for
            // it.
            case 9:
                Application.LoadLevel ("life");
                break;
            case 8:
                switch (textmode)
                {
				    // Chapter 8 loads "gettingreadytogo" at step 11.
				    case 11:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
						Application.LoadLevel ("gettingreadytogo");
		    			break;
		    		case 10:
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						// Unlike the other spawns, Musclez is placed at a fixed point (x -0.43, y
						// 1.77, z -1) instead of at "spriterespawn". It is not destroyed before
						// the scene load.
						Instantiate (Musclez, new Vector3(-0.43f, 1.77f, -1.0f), Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = "";
		    			break;
		    		case 9:
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Storytxt.GetComponent<TextMesh>().text = "Ready to throw a huge stone at us!";
		    			break;
		    		case 8:
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Storytxt.GetComponent<TextMesh>().text = "When we were about to \n get in a car \n a Brute Zombie appeared...";
		    			break;
		    		case 7:
						Destroy (janaobj4);
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Storytxt.GetComponent<TextMesh>().text = "we must again face them \n in order to get out of \n this forsakened place.";
		    			break;
		    		// Step 6 removes the copy found as "janasprite5(Clone)", which matches JanaS5
		    		// from step 5. Steps 6 to 9 then carry the caption alone until Musclez
		    		// appears.
		    		case 6:
						Destroy (janaobj4);
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Storytxt.GetComponent<TextMesh>().text = "Even after escaping the \n horde of creatures that \n are trying to kill us,";
		    			break;
		    		case 5:
						Destroy (obertobj3);
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Instantiate (JanaS5, position.transform.position, Quaternion.identity);
		    			break;
		    		case 4:
						Destroy (janaobj3);
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Instantiate (ObertS4, position.transform.position, Quaternion.identity);
		    			break;
		    		case 3:
						Destroy (obertobj2);
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Instantiate (JanaS4, position.transform.position, Quaternion.identity);
		    			break;
		    		case 2:
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Instantiate (ObertS3, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = "";
			    		break;
		    		case 1:
						Titletxt.GetComponent<TextMesh>().text = "Time to go";
						Storytxt.GetComponent<TextMesh>().text = "Tired from escaping the \n horde of monsters… That we are… \n We saw a sign for our rescue.";
			    		break;
				   }

                break;
            // Chapter 7, like chapters 2, 4 and 9, has no step sequence. One continue shows the
            // hint and loads the scene without resetting textmode or changing Loadgame.
            case 7:
				loadtexthint ();
				Application.LoadLevel ("gather");
                break;
            case 6:
                switch (textmode)
                {
				    // Chapter 6 loads "meetingobert" at step 12. Steps 1 to 8 are text only, and
				    // steps 9 to 11 spawn ObertS, JanaS3 and ObertS2 in turn, each removing the
				    // previous copy.
				    case 12:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
						Application.LoadLevel ("meetingobert");
		    			break;
		    		case 11:
						Destroy (janaobj2);
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Instantiate (ObertS2, position.transform.position, Quaternion.identity);
		    			break;
		    		case 10:
						Destroy (obertobj);
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Instantiate (JanaS3, position.transform.position, Quaternion.identity);
		    			break;
		    		case 9:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Instantiate (ObertS, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh> ().text = "";
		    			break;
		    		case 8:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "Sound of a Gunshot!";
		    			break;
		    		case 7:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "Then it jumped over me, \n I couldn’t aim or shoot… \n I knew then that it was the \nend for me.";
		    			break;
		    		case 6:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "that may eat me.\nI thought I can handle \n just anything now \nthat I have nothing…";
		    			break;
		    		case 5:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "Wanderlessly I walked along \n the road avoiding anything \n and all the creatures";
		    			break;
		    		case 4:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "sooner maybe… just maybe \n I could’ve saved them ...";
		    			break;
		    		case 3:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "With my family's death ...\nI couldn’t help but \n wonder if I had gotten";
		    			break;
		    		case 2:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "no friends and no one \n I can turn to. \nI am but alone in \nthis forsaken town.";
		    			break;
		    		case 1:
						Titletxt.GetComponent<TextMesh> ().text = "Obert";
						Storytxt.GetComponent<TextMesh> ().text = "Now I am certain that \n I have no home to go back to… \n I have no family,";
			    		break;
				   }
                break;
            case 5:
                switch (textmode)
                {
				    // Chapter 5 is the shortest sequence. Five taps after Start's frame run steps
				    // 2 to 6: a caption, the Femalez spawn, a swap to JanaS, a caption with the
				    // Jana copy removed, then the load of "janafriendstreet".
				    case 6:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
						Application.LoadLevel ("janafriendstreet");
		    			break;
		    		case 5:
						Titletxt.GetComponent<TextMesh>().text = "Friends";
						Storytxt.GetComponent<TextMesh>().text = "Tears fell on my face as my lifeless \n friend approached me. \n Ready to gnaw its jaw to me, \n but I have to live...";
						Destroy (janaobj);
		    			break;
		    		case 4:
						Destroy (friendobj);
						Titletxt.GetComponent<TextMesh>().text = "Friends";
						Instantiate (JanaS, position.transform.position, Quaternion.identity);
		    			break;
		    		case 3:
						Titletxt.GetComponent<TextMesh>().text = "Friends";
						Instantiate (Femalez, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = " ";
		    			break;
		    		case 2:
						Titletxt.GetComponent<TextMesh>().text = "Friends";
						Storytxt.GetComponent<TextMesh>().text = "friends, schoolmates or anyone \nI’ve been acquainted with. \nIt is kill or be killed…";
			    		break;
		    		case 1:
						Titletxt.GetComponent<TextMesh>().text = "Friends";
						Storytxt.GetComponent<TextMesh>().text = "My hands are shaking, \n my body trembles but I... \n I have to shoot them. \nKnowing well, that they maybe my family,";
			    		break;
				   }
                break;
            // Chapter 4 loads "survive" on the first continue.
            case 4:
				loadtexthint ();
				Application.LoadLevel ("survive");
                break;
            case 3:
                switch (textmode)
                {
				    // Chapter 3 loads "janahome" at step 9. Its only sprite is JanaS2, spawned at
				    // step 4 and removed at step 5 through the name "janasprite2(Clone)".
				    case 9:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
						Application.LoadLevel ("janahome");
		    			break;
		    		case 8:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "I will not live long if I’ve stayed.  \n I thought I’ve outrun it but… \n I was wrong…";
		    			break;
		    		case 7:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "I run and run… till I was outside.\nMy feet moved by itself when I saw \nthat creature I knew by its eyes that";
		    			break;
		    		case 6:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "Tearing my parents from limb to \n limb and eating their flesh\nIt suddenly noticed me";
		    			break;
		    		case 5:
						Destroy (janaobj1);
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "I went upstairs to check my family\nWhen I opened my parent’s room \nI saw this huge brute.";
		    			break;
		    		case 4:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Instantiate (JanaS2, position.transform.position, Quaternion.identity);
						Storytxt.GetComponent<TextMesh>().text = " ";
		    			break;
		    		case 3:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "alive and well. \nLittle by little my tired body \nmoved till I am in front of my home.";
		    			break;
		    		case 2:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "rid myself from the world that seem\nto be too unreal and tragic. \nHoping that my family is still";
			    		break;
		    		case 1:
						Titletxt.GetComponent<TextMesh>().text = "Family";
						Storytxt.GetComponent<TextMesh>().text = "Tired, worn and unsure of \n what to do, my feet tried \n to find my way home to";
			    		break;
				   }
                break;
            // Chapter 2 loads "surrounded" on the first continue.
            case 2:
				loadtexthint ();
				Application.LoadLevel ("surrounded");
                break;
            case 1:
                // Chapter 1 uses no sprites; steps 2 to 14 change only the caption.
                switch (textmode)
                {
				    // At step 15, prefs.firsttime picks the scene: 0 loads "tutorial", 1 loads
				    // "mall", and any other value loads nothing. In that last case textmode is
				    // back at 1 and the loading message stays on screen.
				    case 15:
						loadtexthint ();
						Loadgame.text = "loading the game................";
						textmode = 1;
					if(prefs.firsttime == 0)
					{
						Application.LoadLevel ("tutorial");		
					}
					else if(prefs.firsttime == 1)
					{
						Application.LoadLevel ("mall");
					}
		    			break;
		    		case 14:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "I held my arms up, pointed \nthe pistol to them and started \nshooting… ";
		    			break;
		    		case 13:
						Titletxt.GetComponent<TextMesh> ().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "I walked outside and found myself \nwalking in the streets filled with \nthose creatures with nowhere to run.";
		    			break;
		    		case 12:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "“May I know at least your name?”, \n“Adam” he replied. I turned \naround and he was gone…";
		    			break;
		    		case 11:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "Do not get bitten by one of those \n creatures or you will \nturn into one of them”.  Though \nfrightened I still asked";
		    			break;
		    		case 10:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "bleeding with marks of freshly bitten \n wounds. When I was at the door he \nwarned me,";
		    			break;
		    		case 9:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "He then shouted, “Get out! Or I will \nhave you killed”. I don’t know why \nhe said that but then I saw his arms";
		    			break;
		    		case 8:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "“Take a pistol with you and \nleave me” he said. I am too confused, \ntired and unsure of what to \ndo at that time.";
		    			break;
		    		case 7:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "with eyes as sharp as a knife and a\n voice as low as the sound of rumbling \nstones.";
		    			break;
		    		case 6:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "He is covered by blood, scars and bruises. \nHe turned around and looked at me";
		    			break;
		    		case 5:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "Slowly… My eyes opened and saw a \nstrange man who was shirtless.";
		    			break;
		    		case 4:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "as she got bitten by some creature \nthat looks like a human with organs \ncoming out of its flesh…";
		    			break;
		    		case 3:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "I saw blood running through the \nfloor beneath my feet, one of my \nfriends screamed hysterically!";
		    			break;
		    		case 2:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "suddenly, Screams everywhere…\nMy friends and I decided to get out \nof the mall but it was too late.";
			    		break;
		    		case 1:
						Titletxt.GetComponent<TextMesh>().text = "Protagonist";
						Storytxt.GetComponent<TextMesh>().text = "Loud screams were heard not far\nfrom where I was. I went to the mall\n to hang out with my friends and do\nsome shopping.";
			    		break;
				   }
                break;
        }
    }
    /// <summary>
    /// Skips the rest of the current chapter. It shows the hint, sets the loading message, resets
    /// textmode to 1 and loads the same scene as StoryLine's final step for that chapter. Chapters
    /// 2, 4, 7 and 9 map to "surrounded", "survive", "gather" and "life", the scenes StoryLine
    /// loads for them on the first continue.
    /// </summary>
    void LoadDetermine()
    {
        // The hint is set before the switch, so a storynum outside 1 to 12 still changes the
        // caption but loads nothing and leaves textmode unchanged.
        loadtexthint();
        switch (prefs.storynum) {
            case 12:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("thefortress");
                break;
            case 11:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("bastille");
                break;
            case 10:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("meetinglara");
                break;
            case 9:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("life");
                break;
            case 8:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("gettingreadytogo");
                break;
            case 7:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("gather");
                break;
            case 6:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("meetingobert");
                break;
            case 5:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("janafriendstreet");
                break;
            case 4:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("survive");
                break;
            case 3:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("janahome");
                break;
            case 2:
                Loadgame.text = "loading the game................";
                textmode = 1;
                Application.LoadLevel("surrounded");
                break;
            case 1:
                Loadgame.text = "loading the game................";
                textmode = 1;
			// This uses the same rule as StoryLine's step 15: prefs.firsttime 0 loads "tutorial",
			// 1 loads "mall", and any other value loads nothing.
			if(prefs.firsttime == 0)
			{
				Application.LoadLevel ("tutorial");		
			}
			else if(prefs.firsttime == 1)
			{
				Application.LoadLevel ("mall");
			}
                break;
        }
    }
}
