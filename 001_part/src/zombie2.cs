/*
 * Runs a simpler enemy with the same climb-then-chase movement: it climbs at a fixed 0.3 units per
 * second until y = 5. It then steps sideways when a 5-unit raycast to the left or right hits the
 * player. Any bullet or explosion trigger kills it at once, adds one to prefs.kills and swaps in
 * the deadz or deadze prefab. A "deadzone" trigger sets prefs.endline. It changes neither
 * prefs.gold nor prefs.Zombiescreen.
 */
using System;
using UnityEngine;

[Serializable]
public class zombie2 : MonoBehaviour
{
    public float move;

    public Transform deadz;

    public Transform deadze;

    private float deHeight;

    public bool zwalk;

    public bool zleft;

    public bool zright;

    public Animator anim;

    public zombie2()
    {
        move = 0.3f;
        deHeight = 5;
    }

    public virtual void Start()
    {
        anim = (Animator)GetComponent(typeof(Animator));
    }

    public virtual void Update()
    {
        // Destroy is deferred, so the rest of this Update still runs after the zombie is marked
        // for removal.
        if (prefs.deathcontinue == true)
        {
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
        // Below y = 5 the zombie only climbs; at or above it only the raycasts can move it.
        if (transform.position.y < 5)
        {
            zwalk = true;
            zright = false;
            zleft = false;
            transform.Translate(Vector3.up * move * Time.deltaTime);
        }

        if (transform.position.y >= 5)
        {
            // Raycast returns only the first collider within deHeight, so the chase needs a clear
            // line to the player.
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
        GameObject zdeadAudio = GameObject.Find("zdeadAudio");
        GameObject breakAudio = GameObject.Find("breakAudio");
        // There are no hit points here: one bullet is enough.
        if (other.gameObject.tag == "bullet")
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            prefs.kills++;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, Quaternion.identity);
        }

        if (other.gameObject.tag == "explode")
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            prefs.kills++;
            // Explosions play breakAudio after the death sound.
            breakAudio.GetComponent<AudioSource>().Play();
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, Quaternion.identity);
        }

        if (other.gameObject.tag == "deadzone")
        {
            prefs.endline = true;
        }
    }

    public virtual void Main()
    {
    }
}
