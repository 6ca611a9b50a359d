/*
 * Every frame this sets the Animator's mg parameter to the opposite of prefs.iidle, using the
 * Animator fetched in Start.
 */
using UnityEngine;

public class idleanimplayer : MonoBehaviour {
	
	public Animator anim;
    public virtual void Start()
    {
	        anim = GetComponent(typeof(Animator)) as Animator;
    }

    public virtual void Update()
    {
		if(prefs.iidle)
			anim.SetBool("mg",false);
		
		if (!prefs.iidle)
			anim.SetBool("mg", true);

	}
}
