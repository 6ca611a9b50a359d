/*
 * Drives an enemy that climbs until y = 5, then steps sideways when a 5-unit raycast to the left
 * or right hits a collider tagged "Player". Start sets hit points from prefs.storynum and speed
 * from a random roll within the prefs.plvl bracket, and adds the zombie to prefs.Zombiescreen.
 * Bullet and explosion triggers update the shared prefs counters (kills, normalkills, gold,
 * Zombiescreen) and replace the zombie with a death prefab. A "deadzone" trigger sets
 * prefs.endline. While prefs.deathcontinue is true, each zombie removes itself on its next Update.
 */
using System;
using UnityEngine;

[Serializable]
public class zombie : MonoBehaviour
{
    public int life;

    private float move;

    public Transform deadz;

    public Transform deadze;

    public bool zwalk;

    public bool zleft;

    public bool zright;

    /// <summary>
    /// Length in world units of the sideways rays that look for the player.
    /// </summary>
    private float deHeight;

    public Animator anim;

    private int random;

    public zombie()
    {
        life = 1;
        deHeight = 5;
    }

    public virtual void Start()
    {
        int storynum = prefs.storynum;
        // Story 1 gives 1 hit point, 2 to 5 give 2, 6 to 8 give 3, 9 to 11 give 4, and 12 gives 5.
        // Any other value keeps the constructor's 1.
        switch (storynum)
        {
            case 12:
                life = 5;
                break;
            case 11:
                life = 4;
                break;
            case 10:
            case 9:
                life = 4;
                break;
            case 8:
            case 7:
            case 6:
                life = 3;
                break;
            case 5:
            case 4:
                life = 2;
                break;
            case 3:
            case 2:
                life = 2;
                break;
            case 1:
                life = 1;
                break;
        }

        // Incremented once per zombie here; each of the three removal paths below (deathcontinue,
        // bullet kill, explosion) decrements it once.
        prefs.Zombiescreen++;
        anim = (Animator)GetComponent(typeof(Animator));
        // Rolls 0..4 give speeds 0.4, 0.3, 0.3, 0.4, 0.3 for plvl ≤ 30. For 31 to 60 they give
        // 0.4, 0.3, 0.4, 0.3, 0.5, and above 60 they give 0.4, 0.6, 0.4, 0.3, 0.5.
        if (prefs.plvl <= 30)
        {
            random = UnityEngine.Random.Range(0, 5);
            int roll = random;
            if (roll == 5)
            {
                move = 0.2f;
            }
            else if (roll == 4)
            {
                move = 0.3f;
            }
            else if (roll == 3)
            {
                move = 0.4f;
            }
            else if (roll == 2)
            {
                move = 0.3f;
            }
            else if (roll == 1)
            {
                move = 0.3f;
            }
            else
            {
                move = 0.4f;
            }
        }

        if (prefs.plvl <= 60 && prefs.plvl > 30)
        {
            random = UnityEngine.Random.Range(0, 5);
            int roll2 = random;
            if (roll2 == 5)
            {
                move = 0.3f;
            }
            else if (roll2 == 4)
            {
                move = 0.5f;
            }
            else if (roll2 == 3)
            {
                move = 0.3f;
            }
            else if (roll2 == 2)
            {
                move = 0.4f;
            }
            else if (roll2 == 1)
            {
                move = 0.3f;
            }
            else
            {
                move = 0.4f;
            }
        }

        if (prefs.plvl > 60)
        {
            random = UnityEngine.Random.Range(0, 5);
            int roll3 = random;
            if (roll3 == 5)
            {
                move = 0.5f;
            }
            else if (roll3 == 4)
            {
                move = 0.5f;
            }
            else if (roll3 == 3)
            {
                move = 0.3f;
            }
            else if (roll3 == 2)
            {
                move = 0.4f;
            }
            else if (roll3 == 1)
            {
                move = 0.6f;
            }
            else
            {
                move = 0.4f;
            }
        }
    }

    public virtual void Update()
    {
        // Destroy is deferred to the end of the frame, so the rest of this Update still runs and
        // deadze spawns at the current position.
        if (prefs.deathcontinue == true)
        {
            prefs.Zombiescreen--;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, Quaternion.identity);
        }

        if (zwalk)
        {
            anim.SetBool("walk", true);
        }

        RaycastHit hitInfo = default(RaycastHit);
        Ray ray = new Ray(transform.position, Vector3.right);
        Ray ray2 = new Ray(transform.position, Vector3.left);
        // y = 5 is the switch point: below it the zombie only climbs, and at or above it only the
        // raycasts can move it.
        if (transform.position.y < 5)
        {
            zwalk = true;
            zright = false;
            zleft = false;
            transform.Translate(Vector3.up * move * Time.deltaTime);
        }

        if (transform.position.y >= 5)
        {
            // Raycast reports only the nearest collider, so anything between the zombie and the
            // player blocks the chase. If both rays find the player in one frame, the two equal
            // moves cancel out.
            if (Physics.Raycast(ray, out hitInfo, deHeight) && hitInfo.collider.tag == "Player")
            {
                zwalk = false;
                zright = true;
                zleft = false;
                transform.Translate(Vector3.right * move * Time.deltaTime);
            }

            if (Physics.Raycast(ray2, out hitInfo, deHeight) && hitInfo.collider.tag == "Player")
            {
                zwalk = false;
                zright = false;
                zleft = true;
                transform.Translate(Vector3.left * move * Time.deltaTime);
            }
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Both lookups run on every trigger entry, and the Play calls below need these objects to
        // exist.
        GameObject zdeadAudio = GameObject.Find("zdeadAudio");
        GameObject breakAudio = GameObject.Find("breakAudio");
        // A bullet that drops life to 0 here also passes the next check, so the zombie dies on
        // that same hit. For example, life 2 survives the first bullet (gold +10) and dies on the
        // second (gold +10, then +10 more on the kill).
        if (other.gameObject.tag == "bullet" && life > 0)
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            life--;
            prefs.gold += 10;
        }

        if (other.gameObject.tag == "bullet" && life <= 0)
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            prefs.kills++;
            prefs.normalkills++;
            prefs.gold += 10;
            prefs.Zombiescreen--;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, Quaternion.identity);
        }

        // Explosions kill regardless of remaining life, award 20 gold and also play breakAudio.
        if (other.gameObject.tag == "explode")
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            prefs.kills++;
            prefs.gold += 20;
            prefs.normalkills++;
            prefs.Zombiescreen--;
            breakAudio.GetComponent<AudioSource>().Play();
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, Quaternion.identity);
        }

        // Only sets the flag; the zombie stays alive and keeps moving.
        if (other.gameObject.tag == "deadzone")
        {
            Debug.Log("endline" + (object)prefs.endline);
            prefs.endline = true;
        }
    }

    public virtual void Main()
    {
    }
}
