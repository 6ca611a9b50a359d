/*
 * A pickup that destroys itself four seconds after its first frame unless a bullet reaches it
 * first. A bullet hit spawns the coinup effect, adds 10 to the shared score and adds gold scaled
 * by the player level in prefs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class addgold : MonoBehaviour
{

	public bool calldead = true;

	public GameObject coinup;
	void Update()
	{
		// calldead is cleared before starting the coroutine, so only the first Update starts the
		// timer.
		if (calldead)
		{
			calldead = false;
			StartCoroutine(dead());
		}
	}



	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(4);
		Destroy(this.gameObject);
		calldead = true;
	}


	void OnTriggerEnter(Collider other)
	{
		GameObject test = GameObject.Find("coin");
		// The coin sound plays on any trigger contact, bullet or not, and needs an object named
		// coin in the scene.
		test.GetComponent<AudioSource>().Play();

		if (other.gameObject.tag == ("bullet"))
		{
			Instantiate(coinup, transform.position, Quaternion.identity);
			prefs.score += 10;
			// Gold goes by level band: plvl 25 fails the first two tests and adds 500, while any
			// plvl below 10, negative included, adds 50.
			if (prefs.plvl < 10)
			{
				prefs.gold += 50;
			}
			else if (prefs.plvl < 20 && prefs.plvl >= 10)
			{
				prefs.gold += 100;
			}
			else if (prefs.plvl < 30 && prefs.plvl >= 20)
			{
				prefs.gold += 500;
			}
			else if (prefs.plvl < 40 && prefs.plvl >= 30)
			{
				prefs.gold += 1000;
			}
			else if (prefs.plvl < 50 && prefs.plvl >= 40)
			{
				prefs.gold += 5000;
			}
			else if (prefs.plvl < 60 && prefs.plvl >= 50)
			{
				prefs.gold += 10000;
			}
			else if (prefs.plvl < 70 && prefs.plvl >= 60)
			{
				prefs.gold += 50000;
			}
			else if (prefs.plvl >= 70)
			{
				prefs.gold += 100000;
			}
			Destroy(this.gameObject);
		}
	}

}
