/*
 * A survival-mode enemy that moves along its up axis at a stage-set speed and runs random attack
 * bursts while between y -3.8 and 5. Its life comes from prefs.stagetype, prefs.survivallvl and
 * prefs.plvl. Bullet hits subtract level-scaled damage and start the Hit coroutine, whose gothit
 * flag pauses movement. Death by bullet, player contact, explosion or passing y 4.5 updates the
 * shared prefs counters, and prefs.deathcontinue removes it at any time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class musclesurvival : MonoBehaviour {

	public float move=1;
	public Transform deadz;
	public Transform deadze;
	public Transform pblood;
	public int life=3;
	public bool fzwalk;
	public bool fzhit1;
	public bool fzhit2;
	public bool fzattack;
	private float deHeight=5;
	public Animator anim;
	public bool attack;
	public bool gothit;
	public bool call=true;
	public int rannum;
	public int atkpower;

	private static readonly int[] heavyLife = {10, 15, 20, 30, 40, 50, 60, 70, 99};
	private static readonly int[] lightLife = {3, 4, 5, 6, 7, 8, 10, 15, 20};

	void Start () {
		anim = (Animator)GetComponent(typeof(Animator));
		prefs.Zombiescreen++;
		// Any stage type other than 0 to 3 skips setup, leaving move at 1 and life at its field
		// value.
		switch (prefs.stagetype) {
		case 0:
			move = 0.5f;
			SetLife(heavyLife);
			break;
		case 1:
			move = 1f;
			SetLife(lightLife);
			break;
		case 2:
			move = 0.3f;
			SetLife(heavyLife);
			break;
		case 3:
			move = 0.5f;
			SetLife(heavyLife);
			break;
		}
	}

	// levels 1 and 2 add only the player level, higher levels also add the stage level
	void SetLife (int[] baseLife) {
		int lvl = prefs.survivallvl;
		// A survival level outside 1 to 9 would index past the table, so life is left as it was.
		if (lvl < 1 || lvl > baseLife.Length) return;
		// Example: heavy table, level 4, plvl 5 gives 30 + 5 + 4 = 39.
		life = baseLife[lvl - 1] + prefs.plvl;
		if (lvl >= 3) life += lvl;
	}

	void SetState (bool walk, bool hit1, bool hit2, bool atk) {
		fzwalk = walk;
		fzhit1 = hit1;
		fzhit2 = hit2;
		fzattack = atk;
	}

	void Update () {
		if (prefs.deathcontinue == true) {
			prefs.Zombiescreen--;
			Destroy (gameObject);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
		// Animator bools are rewritten only while some flag is set, with priority walk, hit1,
		// hit2, attack; when Hit clears all four the animator keeps its last state.
		if (fzwalk || fzhit1 || fzhit2 || fzattack) {
			anim.SetBool ("walk", fzwalk);
			anim.SetBool ("hit1", !fzwalk && fzhit1);
			anim.SetBool ("hit2", !fzwalk && !fzhit1 && fzhit2);
			anim.SetBool ("attack", !fzwalk && !fzhit1 && !fzhit2 && fzattack);
		}
		if (fzattack) {
			anim.SetBool ("walk", false);
			anim.SetBool ("hit1", false);
			anim.SetBool ("hit2", false);
			anim.SetBool ("attack", true);
		}

		if (attack && !gothit) {
			SetState(false, false, false, true);
		}
		if (!attack && !gothit) {
			SetState(true, false, false, false);
			transform.Translate(Vector3.up * move * Time.deltaTime);
		}
		if (transform.position.y < -3.8f) attack = false;
		// call gates the attack cycle so only one attackwalk runs at a time; the coroutine sets it
		// back when it finishes.
		if (transform.position.y < 5 && transform.position.y >= -3.8f && call) {
			call = false;
			StartCoroutine(attackwalk());
		}

		GameObject hitAudio = GameObject.Find ("mzfzhitAudio");
		GameObject breakAudio = GameObject.Find ("breakAudio");
		// Reaching y 4.5 counts as hitting the player: blood effect, player life minus one, and
		// the enemy is scored as a kill worth 10 gold.
		if (transform.position.y > 4.5f) {
			Instantiate (pblood, Vector3.zero, Quaternion.identity);
			hitAudio.GetComponent<AudioSource>().Play();
			breakAudio.GetComponent<AudioSource>().Play();
			life = 0;
			prefs.kills++;
			prefs.musclekills++;
			prefs.smusclekills--;
			prefs.Zombiescreen--;
			prefs.gold += 10;
			prefs.plife--;
			gothit = true;
			Destroy (gameObject);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
	}

	/// <summary>
	/// Bonus damage in bands of five player levels; for example plvl 22 returns 4, so a bullet
	/// removes 5 life.
	/// </summary>
	int AttackPower () {
		int lvl = prefs.plvl;
		if (lvl >= 35) return 9;
		if (lvl >= 30) return 7;
		if (lvl >= 25) return 6;
		if (lvl >= 20) return 4;
		if (lvl >= 15) return 3;
		if (lvl >= 10) return 2;
		if (lvl >= 5) return 1;
		return 0;
	}

	/// <summary>
	/// Shared death bookkeeping; callers pass the gold reward (20 for bullets, 10 for player
	/// contact, 30 for explosions).
	/// </summary>
	void Kill (int gold) {
		life = 0;
		prefs.kills++;
		prefs.musclekills++;
		prefs.smusclekills--;
		prefs.Zombiescreen--;
		prefs.gold += gold;
		gothit = true;
		Destroy (gameObject);
	}

	void OnTriggerEnter(Collider other) {
		GameObject deadAudio = GameObject.Find ("mzdeadAudio");
		GameObject hitAudio = GameObject.Find ("mzfzhitAudio");
		GameObject breakAudio = GameObject.Find ("breakAudio");
		string tag = other.gameObject.tag;
		if (tag == "bullet" && life > 0) {
			hitAudio.GetComponent<AudioSource>().Play();
			atkpower = AttackPower();
			life -= (1 + atkpower);
			gothit = true;
			StartCoroutine(Hit());
		}
		// Runs after the damage branch, so the bullet that drops life to zero or below also kills
		// here; for example life 4 at plvl 12 drops to 1, and the next bullet takes it to -2.
		if (tag == "bullet" && life <= 0) {
			deadAudio.GetComponent<AudioSource>().Play();
			Kill(20);
			Instantiate (deadz, transform.position, Quaternion.identity);
		}
		if (tag == "Player") {
			hitAudio.GetComponent<AudioSource>().Play();
			breakAudio.GetComponent<AudioSource>().Play();
			prefs.plife--;
			Kill(10);
			Instantiate (pblood, Vector3.zero, Quaternion.identity);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
		if (tag == "explode") {
			hitAudio.GetComponent<AudioSource>().Play();
			breakAudio.GetComponent<AudioSource>().Play();
			Kill(30);
			Instantiate (deadze, transform.position, Quaternion.identity);
		}
	}

	IEnumerator Hit () {
		// the hit animation alternates with the remaining life
		if (life >= 10 || (life > 0 && life % 2 == 0)) {
			SetState(false, true, false, false);
		} else if (life > 0) {
			SetState(false, false, true, false);
		} else {
			SetState(false, false, false, false);
		}
		yield return new WaitForSeconds(0.1f);
		if (life >= 1) {
			SetState(true, false, false, false);
		}
		gothit = false;
	}

	IEnumerator attackwalk () {
		rannum = Random.Range(0, 5);
		// Rolls 1, 2 and 4 attack for a second and then pause; other rolls skip the attack. Every
		// branch leaves attack false, so the 3 second wait follows; roll 4 gives a 7 second cycle.
		switch (rannum) {
		case 5:
			attack = true;
			yield return new WaitForSeconds(1f);
			attack = false;
			yield return new WaitForSeconds(1.5f);
			break;
		case 4:
			attack = true;
			yield return new WaitForSeconds(1f);
			attack = false;
			yield return new WaitForSeconds(3f);
			break;
		case 2:
			attack = true;
			yield return new WaitForSeconds(1f);
			attack = false;
			yield return new WaitForSeconds(2f);
			break;
		case 1:
			attack = true;
			yield return new WaitForSeconds(1f);
			attack = false;
			yield return new WaitForSeconds(1.7f);
			break;
		default:
			attack = false;
			break;
		}
		if (attack) yield return new WaitForSeconds(1.5f);
		if (!attack) yield return new WaitForSeconds(3f);
		call = true;
	}
}
