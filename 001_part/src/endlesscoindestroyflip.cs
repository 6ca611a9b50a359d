/*
 * Half a second after appearing, it spawns the coin prefab at its own position and destroys
 * itself; calldead makes Update start the timer only once.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class endlesscoindestroyflip : MonoBehaviour
{
	public bool calldead;
	public Transform coin;
	
	public endlesscoindestroyflip()
	{
		calldead = true;
	}
	
	public virtual void  Update()
	{
		if (calldead == true)
		{
			calldead = false;
			StartCoroutine(dead());
		}
	}
	
	public virtual IEnumerator dead()
	{
		yield return new WaitForSeconds(0.5f);
		Instantiate(coin, transform.position, Quaternion.identity);
		Destroy(gameObject);
		calldead = true;
	}
	
	public virtual void  Main()
	{
	}
}
