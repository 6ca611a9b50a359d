/*
 * Gives a turret hit points from prefs.plvl and wears them down on contact with enemies and
 * obstacles. When the turret is destroyed it updates prefs.score and prefs.turretnum. Contact with
 * a Boss destroys it at once; each other listed tag costs one hit point. Destruction spawns an
 * explosion at the turret and the destroy prefab at the same x and y with z fixed at −6.
 */
using System;
using UnityEngine;

[Serializable]
public class turretobje : MonoBehaviour
{
	public int life;
	public Transform blood;
	public Transform explosion;
	public Transform destroy;
	public turretobje()
	{
	}
	
	public virtual void  Start()
	{
		// Hit points rise by one per five levels, from 2 below level 5 to 8 for levels 30–34, then
		// jump to 10 from level 35; plvl 12 gives 4.
		if (prefs.plvl < 5) life = 2;
		if (prefs.plvl < 10 && prefs.plvl >= 5) life = 3;
		if (prefs.plvl < 15 && prefs.plvl >= 10) life = 4;
		if (prefs.plvl < 20 && prefs.plvl >= 15) life = 5;
		if (prefs.plvl < 25 && prefs.plvl >= 20) life = 6;
		if (prefs.plvl < 30 && prefs.plvl >= 25) life = 7;
		if (prefs.plvl < 35 && prefs.plvl >= 30) life = 8;
		if (prefs.plvl >= 35) life = 10;
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual void  OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Boss" )
		{
			prefs.score += 100;
			prefs.turretnum--;
			Instantiate (explosion, transform.position, Quaternion.identity);
			Instantiate (destroy, new Vector3(transform.position.x, transform.position.y, -6), Quaternion.identity);
			Destroy(gameObject);
		}
		
		// The damage and destroy checks run back to back, so the hit that brings life to 0
		// destroys the turret in the same call: with 2 hit points it survives one hit and falls on
		// the second. Score is added only on destruction.
		if (other.gameObject.tag == "Zombie" && life > 0)
		{
			life--;
			
			Instantiate (explosion, transform.position, Quaternion.identity);
		}
		
		if (other.gameObject.tag == "Zombie" && life <= 0)
		{
			prefs.score += 10;
			prefs.turretnum--;
			Instantiate (explosion, transform.position, Quaternion.identity);
			Instantiate (destroy, new Vector3(transform.position.x, transform.position.y, -6), Quaternion.identity);
			
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "obstacle" && life > 0)
		{
			life--;
			
			Instantiate (explosion, transform.position, Quaternion.identity);
		}
		
		if (other.gameObject.tag == "obstacle" && life <= 0)
		{
			prefs.score += 5;
			prefs.turretnum--;
			Instantiate (explosion, transform.position, Quaternion.identity);
			Instantiate (destroy, new Vector3(transform.position.x, transform.position.y, -6), Quaternion.identity);
			
			Destroy(gameObject);
		}
		if (other.gameObject.tag == "obstacle2" && life > 0)
		{
			life--;
			
			Instantiate (explosion, transform.position, Quaternion.identity);
		}
		
		if (other.gameObject.tag == "obstacle2" && life <= 0)
		{
			prefs.score += 5;
			prefs.turretnum--;
			Instantiate (explosion, transform.position, Quaternion.identity);
			Instantiate (destroy, new Vector3(transform.position.x, transform.position.y, -6), Quaternion.identity);
			
			Destroy(gameObject);
		}
		
		if (other.gameObject.tag == "Zombie2" && life > 0)
		{
			life--;
			
			Instantiate (explosion, transform.position, Quaternion.identity);
		}
		
		if (other.gameObject.tag == "Zombie2" && life <= 0)
		{
			prefs.score += 10;
			prefs.turretnum--;
			Instantiate (explosion, transform.position, Quaternion.identity);
			Instantiate (destroy, new Vector3(transform.position.x, transform.position.y, -6), Quaternion.identity);
			
			Destroy(gameObject);
		}
	}
	
	public virtual void  MoveJav()
	{
	}
	
	public virtual void  Main()
	{
	}
}
