/*
 * Drives one boss zombie. Start sets its height and its life for the stage. Update picks the
 * animator state from four flags, clamps x, wanders when idle and starts attackwalk cycles while
 * the boss is in the play band. OnTriggerEnter applies bullet, explosion and player contact. The
 * Hit and attackwalk coroutines hold gothit and attack for short spans, and those two fields
 * decide whether Update walks, attacks or holds still. Shared game state lives in static prefs
 * fields, including the on-screen zombie count that Start raises and each death path lowers.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

[System.Serializable]public class BossZombie3 : MonoBehaviour {

/// <summary>
/// Spawned at the boss's position on a damage or deathcontinue death; deadze is used for player
/// contact and the enemySpawnboss trigger, and pblood is always placed at the world origin.
/// </summary>
public Transform deadz;
public Transform deadze;
public Transform pblood;
/// <summary>
/// Start overwrites this for stagetype 0 to 3; any other stage keeps 3.
/// </summary>
private int life = 3;
public bool fzwalk;
public bool fzhit1;
public bool fzhit2;
public bool fzattack;
private float deHeight = 5;
public Animator anim;
public bool attack;

	public bool gothit;

	public bool call = true;

public int rannum;
	public int atkpower;

private float move = 0.2f;

	private float thesInterval = 0.2F;
	private float thesspawn = 0.1f;
	private int randomove;

	public bool cgothit;

void Start (){
	prefs.Zombiescreen++;

	Vector3 pos = transform.position;
	pos.y = -1.2f;
	transform.position = pos;
	anim = GetComponent(typeof(Animator)) as Animator;

	// Life is a stage base plus plvl and survivallvl; for example a city stage with plvl 12 and
	// survivallvl 0 gives 760 + 12 = 772.
	switch (prefs.stagetype)
	{
		case 0: //city
				life = 760+prefs.plvl+prefs.survivallvl;
			break;
		case 1: //desert
				life = 260+prefs.plvl+prefs.survivallvl;
			break;
		case 2: //village
				life = 1460+prefs.plvl+prefs.survivallvl;
			break;
		case 3: //jungle
				life = 1460+prefs.plvl+prefs.survivallvl;
			break;
	}

}

void Update (){

	// This check returns, so the rest of Update does not run this frame. Destroy only takes
	// effect at the end of the frame.
	if(prefs.deathcontinue == true)
	{
	prefs.Zombiescreen--;
	Destroy(gameObject);
	Instantiate(deadz, transform.position, Quaternion.identity);
	return;
	}

	RaycastHit hit;

	// anim begin
	if (fzwalk)
	{
		// Each flag block writes all four animator bools so only one state is on; if several flags
		// are true the later block wins, so fzattack overrides the rest.
		anim.SetBool("walk", true);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", false);
		anim.SetBool("hand", false);
	}
	if (fzhit1)
	{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", true);
		anim.SetBool("hit2", false);
		anim.SetBool("hand", false);
	}
	if (fzhit2)
	{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", true);
		anim.SetBool("hand", false);
	}
	if (fzattack)
	{
		anim.SetBool("walk", false);
		anim.SetBool("hit1", false);
		anim.SetBool("hit2", false);
		anim.SetBool("hand", true);
	}
	// anim end

	Ray right = new Ray(transform.position, Vector3.right);
	Ray left = new Ray(transform.position, Vector3.left);


	// Attack pose only while attackwalk holds attack and no Hit coroutine is running; with gothit
	// set, neither this nor the walk block runs, so the boss holds its hit pose in place.
	if (attack && !gothit)
	{
		fzwalk=false;
		fzhit1=false;
		fzhit2=false;
		fzattack=true;

	}


	//border right
	if (transform.position.x>2)
	{
		// Clamps x to the range -2 to 2 while keeping y and z; the assignment below is what pins x
		// to the edge.
		transform.Translate (Vector3.left*25*Time.deltaTime);
		transform.position = new Vector3(2,transform.position.y,transform.position.z);
	}
	//border left
	if (transform.position.x<-2)
	{
		transform.Translate (Vector3.right*25*Time.deltaTime);
		transform.position = new Vector3(-2,transform.position.y,transform.position.z);
	}


	if(!attack && !gothit)
	{
		fzwalk=true;
		fzhit1=false;
		fzhit2=false;
		fzattack=false;

	// Moves at most once per thesInterval (0.2 s): the chosen Translate runs for a single frame,
	// then thesspawn is pushed ahead. Random.Range with ints excludes the upper bound.
	if(Time.time > thesspawn){
         randomove = Random.Range(1,10);

		// On the right half most rolls push left and on the left half most push right, so the boss
		// drifts back toward x = 0; rolls 1 and 5 nudge up or down by move. At 60 fps a speed-6
		// roll moves 6 × 1/60 = 0.1 units.
		if(transform.position.x > 0)
			{
		switch (randomove)
		{
		case 1:
			transform.Translate (Vector3.up*move*Time.deltaTime);
			break;
		case 2:
			transform.Translate (Vector3.left*6*Time.deltaTime);
			break;
		case 3:
			transform.Translate (Vector3.left*6*Time.deltaTime);
			break;
		case 4:
			transform.Translate (Vector3.left*8*Time.deltaTime);
			break;
		case 5:
			transform.Translate (Vector3.down*move*Time.deltaTime);
			break;
		case 6:
			transform.Translate (Vector3.left*8*Time.deltaTime);
			break;
		case 7:
			transform.Translate (Vector3.right*6*Time.deltaTime);
			break;
		case 8:
			transform.Translate (Vector3.left*6*Time.deltaTime);
			break;
		case 9:
			transform.Translate (Vector3.left*7*Time.deltaTime);
			break;
		case 10:
			transform.Translate (Vector3.left*7*Time.deltaTime);
			break;
		default:
		break;
		}
			}

		if(transform.position.x <= 0)
			{
		switch (randomove)
		{
		case 1:
			transform.Translate (Vector3.up*move*Time.deltaTime);
			break;
		case 2:
			transform.Translate (Vector3.right*6*Time.deltaTime);
			break;
		case 3:
			transform.Translate (Vector3.right*6*Time.deltaTime);
			break;
		case 4:
			transform.Translate (Vector3.right*8*Time.deltaTime);
			break;
		case 5:
			transform.Translate (Vector3.down*move*Time.deltaTime);
			break;
		case 6:
			transform.Translate (Vector3.left*8*Time.deltaTime);
			break;
		case 7:
			transform.Translate (Vector3.right*6*Time.deltaTime);
			break;
		case 8:
			transform.Translate (Vector3.right*6*Time.deltaTime);
			break;
		case 9:
			transform.Translate (Vector3.right*7*Time.deltaTime);
			break;
		case 10:
			transform.Translate (Vector3.left*7*Time.deltaTime);
			break;
		default:
		break;
		}
			}

				thesspawn = Time.time + thesInterval;
		}


	}


	// Below y = -3.8 the attack pose is dropped; attackwalk only starts between -3.8 and 5.
	if (transform.position.y < -3.8f)
	attack = false;

	// call gates the coroutine so only one attackwalk cycle runs at a time; attackwalk sets it
	// back to true when it finishes.
	if (transform.position.y < 5 && transform.position.y >= -3.8f && call)
	{
		call=false;
		StartCoroutine (attackwalk ());
	}

	GameObject mzxploAudio = GameObject.Find("mzdeadAudio");
	GameObject mzxploAudiopower = GameObject.Find("mzfzhitAudio");
	GameObject breakcarAudio = GameObject.Find("breakAudio");

	// enemySpawnboss equal to 4 ends the boss the same way as player contact: counters, gold and
	// the plife penalty, then removal.
	if (prefs.enemySpawnboss ==4)
	{
		mzxploAudiopower.GetComponent<AudioSource>().Play();
		breakcarAudio.GetComponent<AudioSource>().Play();
		life = 0;
		Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);

		prefs.kills ++; 
		prefs.fatkills ++; 
		prefs.sfatkills --;
		prefs.gold+=10;
		prefs.Zombiescreen--;

		// plife above 1 loses 5, and the second check then runs on the new value: 10 becomes 5,
		// but 4 becomes -1 and then -2; 1 becomes 0.
		if (prefs.plife >1)
			prefs.plife-=5;
		if (prefs.plife <=1)
			prefs.plife--;
		gothit = true;
		Destroy(gameObject);
		Instantiate(deadze, transform.position, Quaternion.identity);
	}

}

void  OnTriggerEnter ( Collider other   ){
	GameObject mzxploAudio = GameObject.Find("mzdeadAudio");
	GameObject mzxploAudiopower = GameObject.Find("mzfzhitAudio");
	GameObject breakcarAudio = GameObject.Find("breakAudio");

	// The damage block and the death block below are checked in turn, so the bullet that takes
	// life to 0 or below also runs the death block in the same call.
	if(other.gameObject.tag == "bullet" && life >0)
	{

		mzxploAudiopower.GetComponent<AudioSource>().Play();

		// Progressive atkpower
		if (prefs.plvl < 5)
			atkpower = 0;

		if (prefs.plvl < 10 && prefs.plvl >= 5)
			atkpower = 1;

		if (prefs.plvl < 15 && prefs.plvl >= 10)
			atkpower = 2;

		if (prefs.plvl < 20 && prefs.plvl >= 15)
			atkpower = 3;

		if (prefs.plvl < 25 && prefs.plvl >= 20)
			atkpower = 4;

		if (prefs.plvl < 30 && prefs.plvl >= 25)
			atkpower = 7;

		if (prefs.plvl < 35 && prefs.plvl >= 30)
			atkpower = 8;

		if (prefs.plvl >= 35)
			atkpower = 9;
		// Damage per bullet is 1 plus the plvl tier; for example plvl 12 gives atkpower 2, so each
		// bullet removes 3 life and a 772-life boss needs 258 hits.
		life-=(1+atkpower);
		gothit = true;
		// Hit sets the flinch pose and clears gothit 0.1 s later.
		StartCoroutine (Hit());
	}

	if(other.gameObject.tag == "bullet" && life<=0)
	{

		mzxploAudio.GetComponent<AudioSource>().Play();
		life = 0;
		prefs.kills ++; 
		prefs.fatkills ++; 
		prefs.sfatkills --;
		prefs.gold+=20;
		prefs.Zombiescreen--;

		gothit = true;
		Destroy(gameObject);
		Instantiate(deadz, transform.position, Quaternion.identity);
	}

	// Player contact kills the boss outright whatever its life, at the cost of plife.
	if (other.gameObject.tag == "Player")
	{
		mzxploAudiopower.GetComponent<AudioSource>().Play();
		breakcarAudio.GetComponent<AudioSource>().Play();
		life = 0;
		prefs.kills ++; 
		prefs.fatkills ++; 
		prefs.sfatkills --;
		prefs.gold+=10;
		prefs.Zombiescreen--;

		if (prefs.plife >1)
			prefs.plife-=5;
		if (prefs.plife <=1)
			prefs.plife--;
		gothit = true;
		Destroy(gameObject);
		Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);
		Instantiate(deadze, transform.position, Quaternion.identity);
	}

	// Explosions use a slightly higher tier table than bullets (5, 9 and 10 at plvl 20, 30 and 35)
	// and give 10 gold per hit on top of the kill reward.
	if(other.gameObject.tag == "explode" && life >0)
	{

		mzxploAudio.GetComponent<AudioSource>().Play();

		// Progressive atkpower
		if (prefs.plvl < 5)
			atkpower = 0;

		if (prefs.plvl < 10 && prefs.plvl >= 5)
			atkpower = 1;

		if (prefs.plvl < 15 && prefs.plvl >= 10)
			atkpower = 2;

		if (prefs.plvl < 20 && prefs.plvl >= 15)
			atkpower = 3;

		if (prefs.plvl < 25 && prefs.plvl >= 20)
			atkpower = 5;

		if (prefs.plvl < 30 && prefs.plvl >= 25)
			atkpower = 7;

		if (prefs.plvl < 35 && prefs.plvl >= 30)
			atkpower = 9;

		if (prefs.plvl >= 35)
			atkpower = 10;
		life-=(1+atkpower);
		prefs.gold += 10;
	}

	// An explosion kill counts toward normalkills and leaves fatkills and sfatkills untouched.
	if(other.gameObject.tag == "explode" && life<=0)
	{
		mzxploAudio.GetComponent<AudioSource>().Play();
		prefs.kills ++;
		prefs.normalkills ++;
		prefs.gold += 10;
		prefs.Zombiescreen--;
		Destroy(gameObject);
		Instantiate(deadz, transform.position, Quaternion.identity);
	}

}

IEnumerator Hit()
{

	// Picks the flinch pose from remaining life: hit1 at 2 or more, hit2 at exactly 1, no pose at
	// 0 or below.
	if (life >= 2)
	{
	fzwalk=false;
	fzhit1=true;
	fzhit2=false;
	fzattack=false;
	}

	if (life == 1)
	{
	fzwalk=false;
	fzhit1=false;
	fzhit2=true;
	fzattack=false;
	}

	if (life <= 0)
	{
	fzwalk=false;
	fzhit1=false;
	fzhit2=false;
	fzattack=false;
	}


yield return new WaitForSeconds(0.1f);

	// After 0.1 s a living boss returns to walk, and clearing gothit hands control back to
	// Update's attack and walk blocks.
	if (life >= 1)
	{
	fzwalk=true;
	fzhit1=false;
	fzhit2=false;
	fzattack=false;
	}

	gothit = false;

}

IEnumerator attackwalk()
{
	// rannum is 0 to 4. Rolls 1, 2 and 4 attack for 1 s, then pause for 1.7, 2 or 3 s; rolls 0 and
	// 3 skip the attack.
	rannum = Random.Range(0,5);
	switch (rannum)
	{
	case 5:
		attack = true;
		yield return new WaitForSeconds(1);
		attack = false;
		yield return new WaitForSeconds(1.5f);
	break;
	case 4:
		attack = true;
		yield return new WaitForSeconds(1);
		attack = false;
		yield return new WaitForSeconds(3f);
	break;
	case 3:
		attack = false;
	break;
	case 2:
		attack = true;
		yield return new WaitForSeconds(1);
		attack = false;
		yield return new WaitForSeconds(2f);
	break;
	case 1:
		attack = true;
		yield return new WaitForSeconds(1);
		attack = false;
		yield return new WaitForSeconds(1.7f);
	break;
	case 0:
		attack = false;
	break;
	}

	// Cases that attack clear attack before reaching here, so they take the 3 s wait; for example
	// a roll of 2 gives 1 s attacking, a 2 s pause and 3 s more before call reopens.
	if (attack)
	yield return new WaitForSeconds(1.5f);

	if (!attack)
	yield return new WaitForSeconds(3f);

	call = true;
}

}
