/*
 * Turns toward the nearest gold-tagged object, moves forward, and destroys itself on touching
 * gold.
 */
using System;
using UnityEngine;

[Serializable]
public class coindestroy : MonoBehaviour
{
	public Transform Target;
	private float lookAtDistance;
	private float attackRange;
	public float moveSpeed;
	public float Damping;
	public bool Hit;
	public float fighterlife;
	public coindestroy()
	{
		lookAtDistance = 1000f;
		attackRange = 1000f;
		moveSpeed = 5f;
		Damping = 6f;
		fighterlife = 3f;
	}
	
	public virtual void  Update()
	{
		GameObject[] golds  = GameObject.FindGameObjectsWithTag("gold");
		GameObject closest  =  null;
		 // Squared distances pick the same nearest object without a square root. attack() runs
		 // each time a nearer object is found, so the number of forward steps per frame depends on
		 // the order the objects are returned.
		 var distance  =  Mathf.Infinity;
		foreach (GameObject gold in golds) {
			Vector3 diff  = transform.position - gold.transform.position;
			var curDistance  = diff.sqrMagnitude;
			if ( curDistance < distance) {
				closest = gold;
				distance = curDistance;
				attack();
			}
		}
		 // Facing is set after moving, so this frame's steps used the previous frame's
		 // orientation.
		 transform.LookAt(closest.transform);
	}
	
	public virtual void  lookAt()
	{
		transform.Translate(Vector3.up *  moveSpeed *  Time.deltaTime);
		
	}
	
	public virtual void  attack()
	{
		transform.Translate(Vector3.forward *  moveSpeed *  Time.deltaTime);
		
	}
	
	public virtual void  OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "gold") Destroy(gameObject);
	}
	
	public virtual void  Main()
	{
	}
}
