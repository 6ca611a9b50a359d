using UnityEngine;
using System.Collections;

/// <summary>
/// Warning marker that, after 1 s, is replaced by a claw strike at the same spot.
/// </summary>
public class fezclawwarning : MonoBehaviour {
	public Transform clawhit;
	private bool started;

	public virtual void  Update (){
	Vector3 pos = transform.position;
	pos.z = -0.5f;
	transform.position = pos;
	pos = transform.position;
	pos.y = 4;
	transform.position = pos;
	// Started only once, so a single clawhit is spawned before the object is
	// gone.
	if (!started) { started = true; StartCoroutine("DestroyAfter"); }
	}
	
	
	public virtual IEnumerator DestroyAfter(){
		yield return new WaitForSeconds(1);
		Instantiate(clawhit, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
	
	
}
