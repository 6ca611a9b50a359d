/*
 * When prefs.doneshoot is raised, the script clears it and spawns the pistol prefab at pistolbox's
 * pose one second later. call blocks a new wait until that spawn happens, so a doneshoot raised in
 * the meantime stays set and is handled afterwards.
 */
using UnityEngine;
using System.Collections;

public class pistoltimer : MonoBehaviour {
	public bool call;
	public Transform pistol;
	public pistoltimer()
    {
        call = true;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
      

		  if (prefs.doneshoot && call)
	 {
	     call = false;
       StartCoroutine(Wait());
		 prefs.doneshoot = false;
           Debug.Log("doneshoot = false");
		 
	 }
	}
	
	    public virtual IEnumerator Wait()
   {
       GameObject pp = GameObject.Find ("pistolbox");
       yield return new WaitForSeconds(1);
       Instantiate(pistol,pp.transform.position,pp.transform.rotation);
       call = true;
   }
}
