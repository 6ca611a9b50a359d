/*
 * Walks a helper leftward until it reaches x = 0. After a 1.1 second wait it spawns a rocket where
 * it stands and removes itself. Movement only happens while the shared prefs.helper1 equals 1. The
 * helperwalk and helpershoot flags drive the Animator's "shoot" and "helper" booleans. The call
 * flag makes the goback coroutine start once on arrival rather than on every frame at x ≤ 0.
 */
using System;
using UnityEngine;

[Serializable]
public class helper1 : MonoBehaviour
{
    public Animator anim;

    private int move;

    public bool helperwalk;

    public bool helpershoot;

    public bool mactivate;

    public float shotInterval;

    private float shotTime;

    private bool call;

    public Transform rocket;

    public helper1()
    {
        // Speed in world units per second along -x.
        move = 3;
        mactivate = true;
        shotInterval = 1f;
        call = true;
    }

    public virtual void Start()
    {
        anim = (Animator)GetComponent(typeof(Animator));
    }

    public virtual void Update()
    {
        // These flags are read before this frame's position checks update them, so the Animator
        // shows the previous frame's state.
        if (helperwalk)
        {
            anim.SetBool("shoot", false);
            anim.SetBool("helper", true);
        }

        if (helpershoot)
        {
            anim.SetBool("shoot", true);
            anim.SetBool("helper", false);
        }

        // At exactly x = 0 both this block and the next one run in the same frame.
        if (transform.position.x >= 0 && prefs.helper1 == 1)
        {
            transform.Translate(Vector3.left * move * Time.deltaTime);
            helperwalk = true;
            helpershoot = false;
        }

        if (transform.position.x <= 0 && prefs.helper1 == 1)
        {
            helperwalk = false;
            helpershoot = true;
            if (call)
            {
                call = false;
                StartCoroutine(goback(1.1f));
                helperwalk = true;
                helpershoot = false;
            }
        }
    }

    public virtual System.Collections.IEnumerator goback(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // The rocket appears where the helper stood when the wait ended.
        UnityEngine.Object.Instantiate(rocket, transform.position, Quaternion.identity);
        UnityEngine.Object.Destroy(gameObject);
        call = true;
    }

    public virtual void Main()
    {
    }
}
