/*
 * A survival-mode zombie that moves along its up axis at a random speed until y 5, then slides
 * left or right toward a Player-tagged collider found by 5-unit side raycasts. Its life grows with
 * prefs.survivallvl and prefs.plvl. Bullets subtract damage scaled by player level and pay gold
 * per hit and per kill, explosions kill outright, and entering a deadzone trigger sets
 * prefs.endline.
 */
using UnityEngine;

[System.Serializable]
public class zombie1survival : MonoBehaviour {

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
	// Example: level 5 with plvl 3 gives 4 + 3 + 5 = 12 life and a speed between 0.3 and 0.8. A
	// level outside 1 to 9 leaves life at 1 and move at 0, so the zombie does not move.
	if (prefs.survivallvl == 1) {
			life = 1 + prefs.plvl;
			random = Random.Range(0.3f, 1f);
		move = random;
	}
	if (prefs.survivallvl == 2) {
			life = 2 + prefs.plvl;
			random = Random.Range(0.3f, 0.6f);
		move = random;
	}
	if (prefs.survivallvl == 3) {
			life = 3 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.6f);
		move = random;
	}
	if (prefs.survivallvl == 4) {
			life = 3 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.7f);
		move = random;
	}
	if (prefs.survivallvl == 5) {
			life = 4 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.8f);
		move = random;
	}
	if (prefs.survivallvl == 6) {
			life = 4 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.8f);
		move = random;
	}
	if (prefs.survivallvl == 7) {
			life = 5 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.8f);
		move = random;
	}
	if (prefs.survivallvl == 8) {
			life = 5 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 0.9f);
		move = random;
	}
	if (prefs.survivallvl == 9) {
			life = 6 + prefs.plvl + prefs.survivallvl;
			random = Random.Range(0.3f, 1f);
		move = random;
	}
		prefs.Zombiescreen++;
		anim = (Animator)GetComponent(typeof(Animator));
	}
		
	void Update () {
				// prefs.deathcontinue removes the zombie and leaves its death effect at the
				// current spot; Destroy is deferred to the end of the frame, so the transform can
				// still be read.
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

	if (transform.position.y < 5) {
		zwalk = true;
		zright = false;
		zleft = false;
		transform.Translate(Vector3.up * move * Time.deltaTime);
			}
	if (transform.position.y >= 5) {
		// Both sides are tested independently; deHeight limits each ray to 5 units.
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
			// Bonus damage by player level band; for example plvl 22 gives 10, so a bullet removes
			// 11 life.
			if(prefs.plvl<5)atkpower=0;if(prefs.plvl<10 && prefs.plvl>=5)atkpower=1;if(prefs.plvl<15 && prefs.plvl>=10)atkpower=2;if(prefs.plvl<20 && prefs.plvl>=15)atkpower=3;
			if(prefs.plvl<25 && prefs.plvl>=20)atkpower=10;if(prefs.plvl<30 && prefs.plvl>=25)atkpower=15;if(prefs.plvl<35 && prefs.plvl>=30)atkpower=18;if(prefs.plvl>=35)atkpower=20;
			life -=(1+atkpower);
			prefs.gold +=10;
		}
		// Checked after the damage branch, so a killing bullet pays 10 for the hit plus 10 for the
		// kill.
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
			prefs.normalkills++;
			prefs.Zombiescreen--;
			picktargetde.GetComponent<AudioSource>().Play();
			Destroy (gameObject);
			Instantiate (deadze, transform.position, Quaternion.identity);
				}	

		if (other.gameObject.tag == "deadzone"){
			// The log prints endline before it is set here.
			Debug.Log("endline"+prefs.endline);
			prefs.endline=true;
		}
}}
