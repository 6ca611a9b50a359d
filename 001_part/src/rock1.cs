/*
 * Moves a rock toward the target transform at a speed picked once in Start from a random roll and
 * the level bracket in prefs.plvl. A "top" or "explode" trigger, or touching the player, ends the
 * rock and spawns destroyrock in its place. Touching the player also plays the ouchAudio source
 * found by name and lowers prefs.plife by one. Each frame, the top flag picks the z depth; settop
 * holds it false for 0.2 seconds and then sets it true.
 */
using System;
using UnityEngine;

[Serializable]
public class rock1 : MonoBehaviour
{
    public Transform target;

    public Transform destroyrock;

    public bool top;

    private float speed;

    private float move;

    private int random;

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so the roll is 0 to 4. For plvl ≤
    /// 30, rolls 0..4 give speeds 2, 2.5, 3, 2.5, 3. For 31..60 they give 4, 3, 4, 3, 5, and above
    /// 60 they give 4, 6, 4, 4, 5. The three brackets cover every plvl value, so speed is always
    /// set.
    /// </summary>
    public virtual void Start()
    {
        if (prefs.plvl <= 30)
        {
            random = UnityEngine.Random.Range(0, 5);
            int roll = random;
            if (roll == 5)
            {
                speed = 2;
            }
            else if (roll == 4)
            {
                speed = 3;
            }
            else if (roll == 3)
            {
                speed = 2.5f;
            }
            else if (roll == 2)
            {
                speed = 3;
            }
            else if (roll == 1)
            {
                speed = 2.5f;
            }
            else
            {
                speed = 2;
            }
        }

        if (prefs.plvl <= 60 && prefs.plvl > 30)
        {
            random = UnityEngine.Random.Range(0, 5);
            int roll2 = random;
            if (roll2 == 5)
            {
                speed = 3;
            }
            else if (roll2 == 4)
            {
                speed = 5;
            }
            else if (roll2 == 3)
            {
                speed = 3;
            }
            else if (roll2 == 2)
            {
                speed = 4;
            }
            else if (roll2 == 1)
            {
                speed = 3;
            }
            else
            {
                speed = 4;
            }
        }

        if (prefs.plvl > 60)
        {
            random = UnityEngine.Random.Range(0, 5);
            int roll3 = random;
            if (roll3 == 5)
            {
                speed = 5;
            }
            else if (roll3 == 4)
            {
                speed = 5;
            }
            else if (roll3 == 3)
            {
                speed = 4;
            }
            else if (roll3 == 2)
            {
                speed = 4;
            }
            else if (roll3 == 1)
            {
                speed = 6;
            }
            else
            {
                speed = 4;
            }
        }
    }

    public virtual void Update()
    {
        // The depth is reapplied every frame before MoveTowards, which moves in all three axes and
        // so pulls z toward the target's z again within the same step.
        if (!top)
        {
            float depth = 0.1f;
            Vector3 position = transform.position;
            position.z = depth;
            transform.position = position;
        }

        if (top)
        {
            float depth2 = -0.5f;
            Vector3 position2 = transform.position;
            position2.z = depth2;
            transform.position = position2;
        }

        // MoveTowards never overshoots, so the rock stops exactly on the target; for example,
        // speed 3 at 60 fps moves 0.05 units per frame.
        move = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, target.position, move);
    }

    /// <summary>
    /// Sets the rock to the z = 0.1 depth, waits 0.2 seconds, then switches it to z = -0.5.
    /// </summary>
    public virtual System.Collections.IEnumerator settop() 
    {
        top = false;
        yield return new WaitForSeconds(0.2f);
        top = true;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "top")
        {
            UnityEngine.Object.Instantiate(destroyrock, transform.position, Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }

        if (other.gameObject.tag == "explode")
        {
            UnityEngine.Object.Instantiate(destroyrock, transform.position, Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }

        if (other.gameObject.tag == "Player")
        {
            // Needs an active object named ouchAudio with an AudioSource; GameObject.Find returns
            // null otherwise, and the next line would throw.
            GameObject ouchAudio = GameObject.Find("ouchAudio");
            ouchAudio.GetComponent<AudioSource>().Play();
            // Only the player tag costs a life; all three tags otherwise end the rock the same
            // way.
            prefs.plife--;
            UnityEngine.Object.Instantiate(destroyrock, transform.position, Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
