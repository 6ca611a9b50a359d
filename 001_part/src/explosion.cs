/*
 * Plays the attached AudioSource, then destroys the object 0.8 seconds later; calldead starts true
 * and is cleared before the coroutine starts, so only one coroutine runs.
 */
using UnityEngine;
using System.Collections;

public class explosion : MonoBehaviour
{
	
	public bool calldead;

	    public explosion()
    {
        calldead = true;
    }

    public virtual void Update()
    {
		
		 if (calldead)
         {
			 calldead = false;
        StartCoroutine(dead());
		 }
		
    }
	
	public virtual IEnumerator dead()
	{
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.8f);
		Destroy(gameObject);
		calldead = true;
	}
}
