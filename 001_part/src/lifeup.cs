/*
 * Runs a pickup in a Unity scene that heals the player when it is struck by an object tagged
 * bullet or rocketbullet. Start caches the Animator and launches a one-time coroutine that waits a
 * random delay, then moves the pickup to one of a fixed set of x/y spots. On a hit, OnTriggerEnter
 * runs as a coroutine. It plays a sound, heals through the static prefs values, and hides the
 * pickup by pushing it to z 100. After a cooldown it restores z 0 and places the pickup at a
 * freshly rolled spot. The three bool fields are the shared state: the trigger coroutine writes
 * them, and Update turns them into Animator parameters every frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class lifeup : MonoBehaviour {

	/// <summary>
	/// Spot index, rolled in 1..9 because the int overload of Random.Range excludes its upper
	/// bound; it selects which x/y pair the pickup moves to.
	/// </summary>
	public int rannum;
	/// <summary>
	/// Delay roll from Startrespawn, which gives 0, 1 or 2; the rocketbullet branch later
	/// overwrites it with rannum.
	/// </summary>
	public int rannumr;
	/// <summary>
	/// Animation request flags that Update reads every frame; in this class only the trigger
	/// coroutine sets them.
	/// </summary>
	public bool mpopin;
	public bool mpopout;
	public bool rotate;
	/// <summary>
	/// Prefab spawned at the player's position each time healing is applied.
	/// </summary>
	public Transform heal;

	public	Animator anim;
	
	public virtual void Start() {
		anim = (Animator)GetComponent(typeof(Animator));
		// Runs only once, from Start; every later repositioning happens through OnTriggerEnter.
		StartCoroutine_Auto(Startrespawn());
	}
	
	public virtual void Update() {
		// The three checks are not exclusive. If several flags are true in the same frame, the
		// later block wins, so rotate overrides popout, and popout overrides popin.
		if ( mpopin ) {
			anim.SetBool ( "popin", true );
			anim.SetBool ( "rotate", false );
			anim.SetBool ( "popout", false );			
		}
		if ( mpopout ) {
			anim.SetBool ( "popin", false );
			anim.SetBool ( "rotate", false );
			anim.SetBool ( "popout", true );			
		}
		if ( rotate ) {
			anim.SetBool ( "popin", false );
			anim.SetBool ( "rotate", true );
			anim.SetBool ( "popout", false );			
		}		
	}
	
	public virtual IEnumerator Startrespawn (){
		
		// The roll is 0, 1 or 2, giving a wait of 80, 90 or 100 seconds before the first
		// relocation.
		rannumr = Random.Range ( 0, 3 );
		switch (rannumr) {
			case 0:
				yield return new WaitForSeconds ( 80 );
				break;
				
			case 1:
				yield return new WaitForSeconds ( 90 );
				break;
				
			case 2:
				yield return new WaitForSeconds ( 100 );
				break;
				
			case 3:
				yield return new WaitForSeconds ( 120 );
				break;
				
			
		}
		
			// Each branch sets x and then y in two separate assignments and keeps the current z;
			// for example, a roll of 9 ends at (-1.7, 1.2, z).
			rannum = Random.Range ( 1, 10 );
			if ( rannum == 10 ) {
				transform.position = new Vector3 ( 1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 0.1F, transform.position.z );
			} else if ( rannum == 9 ) {
				transform.position = new Vector3 ( -1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 1.2F, transform.position.z );
			} else if ( rannum == 8 ) {
				transform.position = new Vector3 ( -1.5F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -0.5F, transform.position.z );
			} else if ( rannum == 7 ) {
				transform.position = new Vector3 ( -1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -0.3F, transform.position.z );
			} else if ( rannum == 6 ) {
				transform.position = new Vector3 ( -1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.9F, transform.position.z );
			} else if ( rannum == 5 ) {
				transform.position = new Vector3 ( 2.6F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 1.3F, transform.position.z );
			} else if ( rannum == 4 ) {
				transform.position = new Vector3 ( -1, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.3F, transform.position.z );
			} else if ( rannum == 3 ) { 
				transform.position = new Vector3 ( -1.6F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.2F, transform.position.z );
			} else if ( rannum == 2 ) { 
				transform.position = new Vector3 ( -0.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -1, transform.position.z );
			} else if ( rannum == 1 ) {
				transform.position = new Vector3 ( 1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 0.1F, transform.position.z );
				}
		
		
	}
	
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the waits below pause only this
	/// hit's handling. Both objects are looked up by name on every trigger. GameObject.Find returns
	/// null when no active object has that name, and a matching tag would then throw when the sound
	/// is played.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter ( Collider other ){
		GameObject player;
		player = GameObject.Find("Player");
		GameObject gotpowerupAudio;
		gotpowerupAudio = GameObject.Find("gotpowerupAudio");
		// Only one of the two tag branches can match a given collider. The branches differ in
		// cooldown (40 versus 35 seconds) and in a few spot coordinates.
		if ( other.gameObject.tag == "bullet") {
			
			gotpowerupAudio.GetComponent<AudioSource>().Play();
			
			// The new spot is rolled now but applied only after the cooldown.
			rannum = Random.Range ( 1, 10 );
			mpopin = false;
			mpopout = true;
			rotate = false;
			// Disabling the collider stops further hits from starting overlapping coroutines while
			// the pickup is hidden.
			GetComponent<Collider>().enabled = false;
				// The comparison is made before adding, so healing is applied whenever plife is
				// below maxlife1, whatever the size of healup.
				if ( prefs.plife < prefs.maxlife1 ) {
				prefs.plife += prefs.healup;
				Instantiate ( heal, player.transform.position, Quaternion.identity );
				}		
		// The one-second pause lets the popout state play before the pickup is moved out of view
		// at z 100.
		yield return new WaitForSeconds ( 1 );
		transform.position = new Vector3 ( transform.position.x, transform.position.y, 100 );
		yield return new WaitForSeconds ( 40 );
		
		GetComponent<Collider>().enabled = true;
		mpopin = true;
		mpopout = false;
		rotate = false;
		// z returns to 0 before x and y are set, and all of these assignments happen in the same
		// frame, so the pickup reappears directly at the new spot.
		transform.position = new Vector3 ( transform.position.x, transform.position.y, 0 );
				
		// This table matches Startrespawn's except for rolls 8 and 2; for example, a roll of 8
		// here lands at (-1.5, -2.5, 0).
		if ( rannum == 10 ) {
				transform.position = new Vector3 ( 1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -2.1F, transform.position.z );
		} else if ( rannum == 9 ) {
				transform.position = new Vector3 ( -1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 1.2F, transform.position.z );
		} else if ( rannum == 8 ) {
				transform.position = new Vector3 ( -1.5F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -2.5F, transform.position.z );
		} else if ( rannum == 7 ) {
				transform.position = new Vector3 ( -1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -0.3F, transform.position.z );
		} else if ( rannum == 6 ) {
				transform.position = new Vector3 ( -1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.9F, transform.position.z );
		} else if ( rannum == 5 ) {
				transform.position = new Vector3 ( 2.6F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 1.3F, transform.position.z );
		} else if ( rannum == 4 ) {
				transform.position = new Vector3 ( -1, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.3F, transform.position.z );
		} else if ( rannum == 3 ) { 
				transform.position = new Vector3 ( -1.6F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.2F, transform.position.z );
		} else if ( rannum == 2 ) { 
				transform.position = new Vector3 ( -1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -1, transform.position.z );
		} else if ( rannum == 1 ) {
				transform.position = new Vector3 ( 1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 0.1F, transform.position.z );
				}
			}				
		if ( other.gameObject.tag == "rocketbullet") {
			
			gotpowerupAudio.GetComponent<AudioSource>().Play();
			
			rannum = Random.Range ( 1, 10 );
			mpopin = false;
			mpopout = true;
			rotate = false;
			GetComponent<Collider>().enabled = false;
				if ( prefs.plife < prefs.maxlife1 ) {
				prefs.plife += prefs.healup;
				Instantiate ( heal, player.transform.position, Quaternion.identity );
				}		
		yield return new WaitForSeconds ( 1 );
		transform.position = new Vector3 ( transform.position.x, transform.position.y, 100 );
		yield return new WaitForSeconds ( 35 );
		
		GetComponent<Collider>().enabled = true;
		mpopin = true;
		mpopout = false;
		rotate = false;
		transform.position = new Vector3 ( transform.position.x, transform.position.y, 0 );		
		
		// Copies the spot roll into rannumr; after Startrespawn's switch, nothing else in this
		// class reads rannumr.
		rannumr = rannum;
		
		
		// Same as the bullet table except for roll 2, which lands at (-1.7, -2, 0) here.
		if ( rannum == 10 ) {
				transform.position = new Vector3 ( 1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -2.1F, transform.position.z );
		} else if ( rannum == 9 ) {
				transform.position = new Vector3 ( -1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 1.2F, transform.position.z );
		} else if ( rannum == 8 ) {
				transform.position = new Vector3 ( -1.5F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -2.5F, transform.position.z );
		} else if ( rannum == 7 ) {
				transform.position = new Vector3 ( -1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -0.3F, transform.position.z );
		} else if ( rannum == 6 ) {
				transform.position = new Vector3 ( -1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.9F, transform.position.z );
		} else if ( rannum == 5 ) {
				transform.position = new Vector3 ( 2.6F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 1.3F, transform.position.z );
		} else if ( rannum == 4 ) {
				transform.position = new Vector3 ( -1, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.3F, transform.position.z );
		} else if ( rannum == 3 ) { 
				transform.position = new Vector3 ( -1.6F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 2.2F, transform.position.z );
		} else if ( rannum == 2 ) { 
				transform.position = new Vector3 ( -1.7F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, -2, transform.position.z );
		} else if ( rannum == 1 ) {
				transform.position = new Vector3 ( 1.3F, transform.position.y, transform.position.z );
				transform.position = new Vector3 ( transform.position.x, 0.1F, transform.position.z );
				}
			}		
    }
}
