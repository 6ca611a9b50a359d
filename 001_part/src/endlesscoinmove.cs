/*
 * Credits gold once when spawned, then pulls the object toward gold-tagged objects and destroys it
 * on touching one. Start adds prefs.goldearned to both prefs.gold and prefs.agold, so the reward
 * is paid as the coin appears, not when it arrives.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class endlesscoinmove : MonoBehaviour
{
	public float speed;
	public float lookAtDistance;
	public float attackRange;
	private float moveSpeed;
	public float Damping;
	public bool Hit;
	public Transform targetObj;
	public endlesscoinmove()
	{
		speed = 20f;
		lookAtDistance = 100f;
		attackRange = 100f;
		moveSpeed = 12f;
		Damping = 6f;
	}
	
	public virtual void  Start()
	{
		 prefs.gold += prefs.goldearned;
		 prefs.agold += prefs.goldearned;
	}
	
	public virtual void  Update()
	{
		GameObject[] golds  = GameObject.FindGameObjectsWithTag("gold");
		GameObject closest  =  null;
		 var distance  =  Mathf.Infinity;
		foreach (GameObject gold in golds) {
			var curDir  = gold.transform.position - transform.position;
			curDir =  curDir.normalized;
			
			// Moves at moveSpeed (12), not speed (20), taking one unit-length step per gold
			// object, so two targets in the same direction double the pace.
			transform.position =  transform.position +  curDir *  moveSpeed *  Time.deltaTime;
		}
	}
	
	public virtual void  lookAt()
	{
		// look at
		GameObject go  = GameObject.Find("goldicon");
		Vector3 difference  = go.transform.position - transform.position;
		 difference.y = 0;
		 difference.x = 0;
		Quaternion rotation  = Quaternion.LookRotation(difference);
		 // Only the z offset to goldicon survives, so the coin turns to face along the z axis,
		 // eased by Slerp.
		 transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime *  Damping);
	}
	
	public virtual void  attack()
	{
		transform.Translate(Vector3.forward *  moveSpeed *  Time.deltaTime);
	}
	
	public virtual void  OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "gold") Destroy(gameObject);
	}
	
	public virtual IEnumerator Destroy()
	{
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}
	
	public virtual void  Main()
	{
	}
}
