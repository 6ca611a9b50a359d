/*
 * Destroys its object three seconds after the first Update, or sooner when a bullet enters its
 * trigger and pays out score and gold.
 */
using UnityEngine;
using System.Collections;[System.Serializable]

public class addfood : MonoBehaviour
{
	public  bool calldead =true;
	
	public void Update ()
	{
		
		if(calldead ==true)
		{
			calldead =false;
			StartCoroutine(dead());
		}
		
	}
	 public IEnumerator dead()
	{
		 yield return new WaitForSeconds(3);
		 Destroy(gameObject);
		calldead =true;
	}
	
	public void OnTriggerEnter(Collider other)
	{
		GameObject coin = GameObject.Find("coin");
		// The coin sound plays on every trigger contact, not only on bullets.
		coin.GetComponent<AudioSource>().Play();
		if(other.gameObject.tag == ("bullet"))
		{
			prefs.score = prefs.score+10;
			prefs.gold = prefs.gold+500; 
			prefs.foods = prefs.foods-1;
			Destroy(gameObject); 
		}
		
	}
	
}
