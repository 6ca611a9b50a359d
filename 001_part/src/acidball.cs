/*
 * Moves a homing projectile toward target at 25 units per second. When it touches a collider
 * tagged topacid, it spawns acid at the Player object's position and destroys itself.
 */
using UnityEngine;

public class acidball:MonoBehaviour
{
	public Transform target;

	public Transform acid;

	float speed;

	float move;

	public acidball()
	{
		speed = 25;
	}

	public virtual void Update()
	{
		// The step scales with frame time: 25 × 0.02 s gives 0.5 units per frame, and MoveTowards
		// stops at the target instead of passing it.
		move = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards(transform.position, target.position, move);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		var plyp1 = GameObject.Find("Player");
		if (other.gameObject.tag == "topacid")
		{
			Instantiate(acid, plyp1.transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
