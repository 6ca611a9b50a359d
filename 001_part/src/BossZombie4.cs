/*
 * Drives a boss variant that dies to a single bullet or to player contact, while explosions wear
 * down a life value set per stage in Start. Update clamps x, makes random nudges toward the centre
 * while y is below 5, and ends the boss when prefs.enemySpawnboss is 5. OnTriggerEnter handles
 * hits. prefs.Zombiescreen is raised by one in Start and lowered by one on every death path.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]public class BossZombie4 : MonoBehaviour {

public Transform deadz;
public Transform deadze;
public Transform pblood;
public bool zwalk;
public bool zleft;
public bool zright;
private float deHeight = 5;
public Animator anim;
	/// <summary>
	/// Set in Start only for stagetype 0 to 3; otherwise it stays 0, and the first explosion skips
	/// the damage block and goes straight to the kill block.
	/// </summary>
	private int life;
	public int atkpower;

	/// <summary>
	/// Speed of the up and down nudges; being public, the Inspector value replaces 0.4.
	/// </summary>
	public float move = 0.4f;

	private float thesInterval = 0.2F;
	private float thesspawn = 0.1f;
	private int randomove;
void Start (){
prefs.Zombiescreen++;

	Vector3 pos = transform.position;
	pos.y = -1.2f;
	transform.position = pos;
	switch (prefs.stagetype)
	{
		case 0: //city
	life = 860+prefs.plvl+prefs.survivallvl;
			break;
		case 1: //desert
	life = 300+prefs.plvl+prefs.survivallvl;
			break;
		case 2: //village
	life = 1660+prefs.plvl+prefs.survivallvl;
			break;
		case 3: //jungle
	life = 1660+prefs.plvl+prefs.survivallvl;
			break;
	}

	anim = GetComponent(typeof(Animator)) as Animator;
}

void Update (){
	// Destroy takes effect at the end of the frame, so the rest of Update still runs this frame
	// after the boss is removed here.
	if(prefs.deathcontinue == true)
	{
		prefs.Zombiescreen--;
		Destroy(gameObject);
		Instantiate(deadz, transform.position, Quaternion.identity);
	}
	// The walk bool is only ever set true here; zwalk is forced true on each frame the boss is
	// below y = 5.
	if ( zwalk )
	anim.SetBool("walk", true);

	//border right
	if (transform.position.x>2)
	{
		transform.Translate (Vector3.left*25*Time.deltaTime);
		transform.position = new Vector3(2,transform.position.y,transform.position.z);
	}
	//border left
	if (transform.position.x<-2)
	{
		transform.Translate (Vector3.right*25*Time.deltaTime);
		transform.position = new Vector3(-2,transform.position.y,transform.position.z);
	}

	// Wander only while below y = 5, in the same pattern as BossZombie3: one random nudge per 0.2
	// s, mostly toward x = 0.
	if (transform.position.y < 5)
		{
		zwalk = true;
		zright = false;
		zleft = false;

		// Random.Range(1,10) on ints gives 1 to 9; the chosen Translate runs for a single frame,
		// then thesspawn moves 0.2 s ahead.
		if(Time.time > thesspawn){
         randomove = Random.Range(1,10);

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

	GameObject zbdxploAudio = GameObject.Find("zdeadAudio");
	GameObject breakcarAudio = GameObject.Find("breakAudio");

	// enemySpawnboss equal to 5 ends this boss like player contact plus the plife penalty: plife
	// 10 drops to 5, while plife 3 drops to -2 and then -3.
	if (prefs.enemySpawnboss ==5)
	{
		zbdxploAudio.GetComponent<AudioSource>().Play();
		prefs.kills ++; 
		prefs.explodingkills ++; 
		prefs.sexplodingkills --;
		prefs.gold+=10;
		prefs.Zombiescreen--;

		if (prefs.plife >1)
			prefs.plife-=5;
		if (prefs.plife <=1)
			prefs.plife--;
		breakcarAudio.GetComponent<AudioSource>().Play();
		Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);
		Instantiate(deadze, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
}

void  OnTriggerEnter ( Collider other   ){
	GameObject zbdxploAudio = GameObject.Find("zdeadAudio");
	GameObject breakcarAudio = GameObject.Find("breakAudio");
	// Any bullet kills at once; life is neither checked nor reduced.
	if(other.gameObject.tag == "bullet")
	{

		zbdxploAudio.GetComponent<AudioSource>().Play();
		prefs.kills ++; 
		prefs.explodingkills ++; 
		prefs.sexplodingkills --;
		prefs.gold+=10;
		prefs.Zombiescreen--;
		Instantiate(deadz, transform.position, Quaternion.identity);

		Destroy(gameObject);
	}

	// Contact gives the same rewards but, unlike the enemySpawnboss path, leaves plife alone.
	if (other.gameObject.tag == "Player")
	{
		zbdxploAudio.GetComponent<AudioSource>().Play();
		prefs.kills ++; 
		prefs.explodingkills ++; 
		prefs.sexplodingkills --;
		prefs.gold+=10;
		prefs.Zombiescreen--;
		breakcarAudio.GetComponent<AudioSource>().Play();
		Instantiate(pblood, new Vector3(0, 0, 0), Quaternion.identity);
		Instantiate(deadze, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}

	// Explosion damage is 1 plus the plvl tier, so plvl 22 takes 6 per hit; with city life at 860
	// + 22 = 882 and survivallvl 0, 147 explosions are needed.
	if(other.gameObject.tag == "explode" && life >0)
	{
		zbdxploAudio.GetComponent<AudioSource>().Play();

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

	// Checked right after the damage block, so the explosion that drops life to 0 or below kills
	// in the same call, counted in normalkills rather than explodingkills.
	if(other.gameObject.tag == "explode" && life<=0)
	{
		zbdxploAudio.GetComponent<AudioSource>().Play();
		prefs.kills ++;
		prefs.normalkills ++;
		prefs.gold += 10;
		prefs.Zombiescreen--;
		Destroy(gameObject);
		Instantiate(deadz, transform.position, Quaternion.identity);
	}

}

}
