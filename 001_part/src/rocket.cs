/*
 * Moves a projectile downward and handles each hit by tag. Hits on enemies and obstacles add
 * score, spawn explode and remove the rocket. Hits on pickup tags change the weapon and ammo state
 * in prefs. A collider has one tag, so at most one branch runs per hit.
 */
using System;
using UnityEngine;

[Serializable]
public class rocket : MonoBehaviour
{
    public int move;
    public Transform explode;
    
    public rocket()
    {
        move = 5;
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
        // Translate works in local space by default, so the fall follows the rocket's rotation, at
        // 5 units per second.
        transform.Translate(Vector3.down * move * Time.deltaTime);
    }
    
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Zombie")
        {
            prefs.score += 100;
            Instantiate(explode, transform.position, transform.rotation);
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "Boss")
        {
            prefs.score += 110;
            Instantiate(explode, transform.position, transform.rotation);
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "obstacle")
        {
            prefs.score += 50;
            Instantiate(explode, transform.position, transform.rotation);
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "obstacle2")
        {
            prefs.score += 50;
            Instantiate(explode, transform.position, transform.rotation);
            Destroy(gameObject);
        }
        // Hits on bomb and lifeup remove the rocket without an explosion.
        if (other.gameObject.tag == "bomb")
        {
            prefs.score += 50;
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "lifeup")
        {
            prefs.score += 50;
            Destroy(gameObject);
        }
        // Selects weapon 2 with three rockets and clears rifle ammo. The rifle branch below does
        // the reverse, with 50 rounds.
        if (other.gameObject.tag == "rocket")
        {
            prefs.score += 20;
            prefs.weapon3stop = true;
            prefs.weapon = 2;
            prefs.rocketammo = 3;
            prefs.rifleammo = 0;
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "rifle")
        {
            prefs.score += 10;
            prefs.weapon2stop = true;
            prefs.weapon = 1;
            prefs.rifleammo = 50;
            prefs.rocketammo = 0;
            Destroy(gameObject);
        }
        // Resets to weapon 0 with no ammo and adds no score.
        if (other.gameObject.tag == "pistol")
        {
            prefs.idle = true;
            prefs.rifleammo = 0;
            prefs.rocketammo = 0;
            prefs.weapon = 0;
            Destroy(gameObject);
        }
    }
}
