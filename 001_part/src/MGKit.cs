/*
 * A pickup whose Animator state follows three public flags every frame. When a Player-tagged or
 * bullet-tagged collider enters its trigger, it plays the gotpowerupAudio sound, sets prefs.weapon
 * to 1, loads prefs.mgmoreammo into prefs.rifleammo and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class MGKit : MonoBehaviour {
	public int rannum;
	public int rannumr;
	
	public bool mpopin;
	public bool mpopout;
	public bool rotate=true;
	public Animator anim;
	// Use this for initialization
	void Start () {	
		anim = (Animator)GetComponent(typeof(Animator));
		
	}
	
	// Update is called once per frame
	void Update () {
		if (mpopin) {
			anim.SetBool("popin", true); 
			anim.SetBool("rotate", false); 
			anim.SetBool("popout", false); 
		}
		if (mpopout) {
			anim.SetBool("popin", false); 
			anim.SetBool("rotate", false); 
			anim.SetBool("popout", true); 
		}
		// Written last, so if several flags are set the rotate state wins; with rotate defaulting
		// to true the pickup spins until that flag is cleared.
		if (rotate) {
			anim.SetBool("popin", false); 
			anim.SetBool("rotate", true); 
			anim.SetBool("popout", false); 
		}
	}
	
	
	void OnTriggerEnter(Collider other) {
		GameObject sammuell = GameObject.Find ("Player1");
		GameObject randtarget2 = GameObject.Find ("gotpowerupAudio");
		if (other.gameObject.tag == "Player") {
			randtarget2.GetComponent<AudioSource>().Play();
			prefs.weapon=1;
			prefs.rifleammo=prefs.mgmoreammo;
					Destroy (gameObject);
			}if (other.gameObject.tag == "bullet") {
				randtarget2.GetComponent<AudioSource>().Play();
					prefs.weapon=1;
				prefs.rifleammo=prefs.mgmoreammo;
				Destroy (gameObject);
				}
	}
}
