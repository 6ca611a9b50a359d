/*
 * Moves a short-lived object down at a fixed speed while pinning its world x to 0 and z to 0.1,
 * and removes it about three seconds after its first frame. When it enters a trigger, it adds
 * score by the other object's tag. Some tags also switch the weapon and ammo held in static fields
 * on prefs.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class slash : MonoBehaviour
{
    /// <summary>
    /// Speed in units per second, set to 10 by the constructor.
    /// </summary>
    private int move;

    public Transform blood;

    public slash() => move = 10;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        float targetZ = 0.1f;
        Vector3 position = this.transform.position;
        int targetX;
        Vector3 position2;
        float assignedZ;
        // The position is reset every frame, so drift from the previous Translate is undone on
        // both axes.
        position.z = assignedZ = targetZ;
        Vector3 assignedPosition;
        this.transform.position = assignedPosition = position;
        targetX = 0;
        position2 = this.transform.position;
        float assignedX;
        position2.x = assignedX = targetX;
        Vector3 assignedPosition2;
        this.transform.position = assignedPosition2 = position2;
        this.transform.Translate(Vector3.down * (float)(move) * Time.deltaTime);
        // A new coroutine starts on every frame; the earliest one destroys the object three
        // seconds after the first Update.
        StartCoroutine(MoveJav());
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Each tag is tested separately, so only the branch for this object's tag takes effect.
        if (other.gameObject.tag == "Boss")
        {
            prefs.score += 100;
            Instantiate(blood, this.transform.position, Quaternion.identity);
        }
        if (other.gameObject.tag == "Zombie") prefs.score += 10;
        if (other.gameObject.tag == "obstacle") prefs.score += 5;
        if (other.gameObject.tag == "obstacle2") prefs.score += 5;
        if (other.gameObject.tag == "bomb") prefs.score += 5;
        if (other.gameObject.tag == "lifeup") prefs.score += 5;
        if (other.gameObject.tag == "Zombie2") prefs.score += 10;
        if (other.gameObject.tag == "rocket")
        {
            prefs.score += 5;
            prefs.weapon3stop = true;
            prefs.weapon = 2;
            prefs.rocketammo = 3;
            prefs.rifleammo = 0;
        }
        // A rifle pickup takes its ammo from prefs.mgmoreammo and clears the rocket ammo.
        if (other.gameObject.tag == "rifle")
        {
            prefs.score += 5;
            prefs.weapon2stop = true;
            prefs.weapon = 1;
            prefs.rifleammo = prefs.mgmoreammo;
            prefs.rocketammo = 0;
        }
        // A pistol pickup adds no score.
        if (other.gameObject.tag == "pistol")
        {
            prefs.idle = true;
            prefs.rifleammo = 0;
            prefs.rocketammo = 0;
            prefs.weapon = 0;
        }
    }

    public virtual IEnumerator MoveJav()
    {
        yield return new WaitForSeconds(3f);
        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
