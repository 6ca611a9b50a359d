/*
 * Pulls the object toward every gold-tagged object at once and destroys it when it touches one.
 * lookAt, attack and the two-second Destroy coroutine are not called within this class.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class coinmove : MonoBehaviour
{
	public float speed;
	public float lookAtDistance;
	public float attackRange;
	private float moveSpeed;
	public float Damping;
	public bool Hit;
	public Transform targetObj;
	public coinmove()
	{
		speed = 20f;
		lookAtDistance = 100f;
		attackRange = 100f;
		moveSpeed = 0.5f;
		Damping = 6f;
	}
	
	public virtual void  Update()
	{
		GameObject[] golds  = GameObject.FindGameObjectsWithTag("gold");
		GameObject closest  =  null;
		 var distance  =  Mathf.Infinity;
		foreach (GameObject gold in golds) {
			var curDir  = gold.transform.position - transform.position;
			curDir =  curDir.normalized;
			
			// Each gold object adds one step of speed × deltaTime (20 × 0.016 = 0.32 units at 60
			// fps), so several targets add up along their summed direction.
			transform.position =  transform.position +  curDir *  speed *  Time.deltaTime;
		}
	}
	
	public virtual void  lookAt()
	{
		// look at
		GameObject go  = GameObject.Find("goldicon");
		Vector3 difference  = go.transform.position - transform.position;
		 // Zeroing x and y leaves only the z offset, so the rotation faces along +z or −z toward
		 // goldicon; Slerp by deltaTime × Damping eases the turn over several frames.
		 difference.y = 0;
		 difference.x = 0;
		Quaternion rotation  = Quaternion.LookRotation(difference);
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
