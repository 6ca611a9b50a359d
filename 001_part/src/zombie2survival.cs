/*
 * A survival-mode zombie that moves along its up axis at a random 0.3 to 0.6 speed until y 5, then
 * slides toward a Player-tagged collider found by 5-unit side raycasts. Its life rises with
 * prefs.survivallvl and prefs.plvl. Bullet hits subtract level-scaled damage and pay gold,
 * explosions kill it outright for 20 gold, and a deadzone trigger sets prefs.endline.
 */
using UnityEngine;

[System.Serializable]
public class zombie2survival : MonoBehaviour {

	public int life=1;
	private float move;	// speed of movement
	public Transform deadz;
	public Transform deadze;
	
		private float deHeight=5;
	public bool zwalk;
	public bool zleft;
	public bool zright;
			public Animator anim; 
public int atkpower;
private float random;
			
	void Start () {
				anim = (Animator)GetComponent(typeof(Animator));
		// Example: level 6 with plvl 3 gives 7 + 3 + 6 = 16 life. A level outside 1 to 9 leaves
		// life at 1 and move at 0, so the zombie stands still.
		if (prefs.survivallvl == 1) {
			life = 2 + prefs.plvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 2) {
			life = 3 + prefs.plvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 3) {
			life = 4 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 4) {
			life = 5 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 5) {
			life = 6 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 6) {
			life = 7 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 7) {
			life = 8 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 8) {
			life = 9 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
		if (prefs.survivallvl == 9) {
			life = 10 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
			move = random;
		}
	}
	
	void Update () {
				// prefs.deathcontinue removes the zombie and leaves its death effect where it
				// stood; Destroy is deferred to the end of the frame, so the position is still
				// valid.
				if (prefs.deathcontinue == true) {
							Destroy (gameObject);
							Instantiate (deadze, transform.position, Quaternion.identity);
				}
		if (zwalk) {
			anim.SetBool ("walk", true); 
		}
		
		RaycastHit hit;
		
		Ray raymueplayerruight = new Ray(transform.position, Vector3.right); 
		Ray raymueplayerleft = new Ray(transform.position, Vector3.left);
		
		// Below y 5 it moves up in local space at move units per second; from y 5 on it moves only
		// sideways, and only when a ray finds the player.
		if (transform.position.y < 5) {
			zwalk = true;
			zright = false;
			zleft = false;
			transform.Translate(Vector3.up * move * Time.deltaTime);
		}
		
		if (transform.position.y >= 5) {
			if(Physics.Raycast(raymueplayerruight, out hit, deHeight) && hit.collider.tag == "Player"){
				zwalk = false;
				zright = true;
				zleft = false;			
				transform.Translate(new Vector3(move, 0f, 0f) * Time.deltaTime);
			} if(Physics.Raycast(raymueplayerleft, out hit, deHeight) && hit.collider.tag == "Player"){
				zwalk = false;
				zright = false;
				zleft = true;			
				transform.Translate(new Vector3(-move, 0f, 0f) * Time.deltaTime);
			}
		}
	}
	
	void OnTriggerEnter(Collider other) {
		GameObject picktargetz = GameObject.Find ("zdeadAudio");
		GameObject picktargetde = GameObject.Find ("breakAudio");
		if (other.gameObject.tag == "bullet" && life > 0) {
			picktargetz.GetComponent<AudioSource>().Play();
			// Bonus bands stop at 10; for example plvl 32 gives 9, so a bullet removes 10 life.
			if(prefs.plvl<5)atkpower=0;if(prefs.plvl<10 && prefs.plvl>=5)atkpower=1;if(prefs.plvl<15 && prefs.plvl>=10)atkpower=2;if(prefs.plvl<20 && prefs.plvl>=15)atkpower=3;
			if(prefs.plvl<25 && prefs.plvl>=20)atkpower=5;if(prefs.plvl<30 && prefs.plvl>=25)atkpower=7;if(prefs.plvl<35 && prefs.plvl>=30)atkpower=9;if(prefs.plvl>=35)atkpower=10;
				life -=(1+atkpower);
				prefs.gold+=10;
		}
		// Sees the life already reduced above, so the killing bullet also scores the kill and pays
		// another 10 gold.
		if (other.gameObject.tag == "bullet" && life <= 0) {
			picktargetz.GetComponent<AudioSource>().Play ();
			prefs.kills++;
			prefs.normalkills++;
			prefs.gold+=10;
			prefs.Zombiescreen--;
			Destroy (gameObject);
			Instantiate (deadz, transform.position, Quaternion.identity);
		}
		if (other.gameObject.tag == "explode") {
			picktargetz.GetComponent<AudioSource>().Play();
			prefs.kills++;
			prefs.gold+=20;
			picktargetde.GetComponent<AudioSource>().Play();
			Destroy (gameObject);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
		
		// Entering a deadzone sets the shared prefs.endline flag.
		if (other.gameObject.tag == "deadzone") {
			prefs.endline=true;
		}
	}
}
