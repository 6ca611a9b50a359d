/*
 * Moves its object left at 7 units per second, held at height 4.18, until x passes -2.44. Its
 * coroutine starts on the first Update, and 0.3 seconds later it snaps the Player object to this
 * object's x. It then lowers disableroll and the movement, weapon and hit flags in prefs, raises
 * idle, and destroys the object.
 */
using UnityEngine;
using System.Collections;

public class playertumbleleft : MonoBehaviour
{
	
	private float move;
	public bool callleft;
	

	
	
	public playertumbleleft()
    {
        move = 7;
		callleft = true;
    }
	
	
	    public virtual void Start()
    {
		transform.position = transform.position = new Vector3( transform.position.x, 4.18f, transform.position.z);
    }

    public virtual void Update()
    {
		transform.position = transform.position = new Vector3( transform.position.x, 4.18f, transform.position.z);
		
		// The check runs before the move, so the last step can pass -2.44; Translate moves along
		// the object's local left. At 7 units/s, the 0.3 s lifetime covers about 2.1 units.
		if (transform.position.x > -2.44f) {
			transform.Translate (Vector3.left * move * Time.deltaTime);
		}
		
		if (callleft) {
			callleft = false;
			StartCoroutine (moveleft ());
		}
	}

	public virtual IEnumerator moveleft ()
	{
		
		// Player is found before the wait; the snap below uses this object's x as it is after the
		// wait.
		GameObject player = GameObject.Find ("Player");
		yield return new WaitForSeconds (0.3f);
		player.transform.position = player.transform.position = new Vector3 (transform.position.x, player.transform.position.y, player.transform.position.z);
		
		prefs.disableroll = false;
		       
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
		
		prefs.idle = true;
		
		Destroy(gameObject);
		callleft = true;
		

	}

	}
