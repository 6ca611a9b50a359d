/*
 * Moves an object straight up its local y axis at a speed picked in Start from the level band in
 * prefs.plvl. It is removed on contact with a "top" or "explode" trigger or the player, or after a
 * timeout. Update also pins z to 0.1 or -0.5 from the top flag, which DestroyAfter and zombie
 * contacts set. No removal path changes a counter; only a player hit touches shared state, by
 * lowering prefs.plife.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class flyingrock : MonoBehaviour
{
    /// <summary>
    /// Upward speed in units per second, set once in Start.
    /// </summary>
    private float move;

    public Transform destroyrock;

    public bool top;

    private int random;

    public void Start()
    {
        // Random.Range(0, 5) yields 0 to 4. Up to level 30 this gives speeds 4 to 6, levels 31-60
        // give 5 to 8, and levels above 60 give 4 to 6. For example, level 45 with a roll of 3
        // gives a speed of 8.
        if (prefs.plvl <= 30)
        {
            this.random = UnityEngine.Random.Range(0, 5);
            switch (this.random)
            {
                case 0:
                    this.move = 4f;
                    break;
                case 1:
                    this.move = 5f;
                    break;
                case 2:
                    this.move = 6f;
                    break;
                case 3:
                    this.move = 5f;
                    break;
                case 4:
                    this.move = 6f;
                    break;
                case 5:
                    this.move = 4f;
                    break;
                default:
                    this.move = 4f;
                    break;
            }
        }
        if (prefs.plvl <= 60 && prefs.plvl > 30)
        {
            this.random = UnityEngine.Random.Range(0, 5);
            switch (this.random)
            {
                case 0:
                    this.move = 6f;
                    break;
                case 1:
                    this.move = 6f;
                    break;
                case 2:
                    this.move = 7f;
                    break;
                case 3:
                    this.move = 8f;
                    break;
                case 4:
                    this.move = 5f;
                    break;
                case 5:
                    this.move = 8f;
                    break;
                default:
                    this.move = 6f;
                    break;
            }
        }
        if (prefs.plvl > 60)
        {
            this.random = UnityEngine.Random.Range(0, 5);
            switch (this.random)
            {
                case 0:
                    this.move = 4f;
                    break;
                case 1:
                    this.move = 6f;
                    break;
                case 2:
                    this.move = 4f;
                    break;
                case 3:
                    this.move = 4f;
                    break;
                case 4:
                    this.move = 5f;
                    break;
                case 5:
                    this.move = 5f;
                    break;
                default:
                    this.move = 4f;
                    break;
            }
        }
    }

    public void Update()
    {
        Vector3 position;
        if (!this.top)
        {
            float num = 0.1f;
            position = base.transform.position;
            float num2 = position.z = num;
            base.transform.position = position;
        }
        if (this.top)
        {
            float num3 = -0.5f;
            position = base.transform.position;
            float num4 = position.z = num3;
            base.transform.position = position;
        }
        // Each frame starts another DestroyAfter; the first one destroys the rock about 12 seconds
        // after spawn.
        base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        StartCoroutine(this.DestroyAfter());
    }

    /// <summary>
    /// Keeps top false for 2 seconds and then true for 10 more before destroying the object; no
    /// destroyrock effect is spawned on this path.
    /// </summary>
    public IEnumerator DestroyAfter()
    {
        this.top = false;
        yield return new WaitForSeconds(2f);
        this.top = true;
        yield return new WaitForSeconds(10f);
        Destroy(base.gameObject);
    }

    public void OnTriggerEnter(Collider other)
    {
        // Both "top" and "explode" triggers break the rock: they spawn destroyrock at its position
        // and destroy it.
        if (other.gameObject.tag == "top")
        {
            Instantiate(this.destroyrock, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
        if (other.gameObject.tag == "explode")
        {
            Instantiate(this.destroyrock, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
        if (other.gameObject.tag == "Player")
        {
            // Find returns null if no object is named "ouchAudio", and the next line would then
            // throw.
            GameObject gameObject = GameObject.Find("ouchAudio");
            gameObject.GetComponent<AudioSource>().Play();
            prefs.plife--;
            Instantiate(this.destroyrock, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
        // Zombie contact switches the z depth to -0.5 through top.
        if (other.gameObject.tag == "Zombie")
        {
            this.top = true;
        }
    }
}
