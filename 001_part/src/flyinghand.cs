/*
 * Moves a thrown object diagonally across the screen in one of seven fixed direction patterns. It
 * switches pattern when it touches "end" or "endr" triggers. It is removed when it hits a bullet,
 * an explosion or the player, when it leaves the deadzone, or after a timeout. Start picks the
 * first pattern through Startmove, and Update turns motion and move into a per-frame translation.
 * Update also sets the z depth from the top flag, which DestroyAfter and zombie contacts change.
 * Every removal path decrements the shared prefs.thrown counter once, and all except the timeout
 * spawn destroyhand at the object's position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class flyinghand : MonoBehaviour
{
    /// <summary>
    /// Speed multiplier for the current pattern; Startmove and the trigger handlers always
    /// overwrite it together with motion.
    /// </summary>
    public float move;

    public Transform destroyhand;

    /// <summary>
    /// Selects the direction pattern applied in Update, 0 to 6: patterns 0-2 head left and up, 3-6
    /// head right and up.
    /// </summary>
    public int motion;

    /// <summary>
    /// Chooses the z depth in Update: false gives 0.1, true gives -0.1.
    /// </summary>
    public bool top;

    public int rannum1;

    public int rannum2;

    /// <summary>
    /// Start then calls Startmove, which replaces this speed with one tied to the chosen pattern.
    /// </summary>
    public flyinghand()
    {
        this.move = 0.5f;
    }

    public void Start()
    {
        this.Startmove();
    }

    public void Update()
    {
        Vector3 position;
        // Only z is rewritten here; x and y keep whatever earlier Translate calls produced.
        if (!this.top)
        {
            float num = 0.1f;
            position = base.transform.position;
            float num2 = position.z = num;
            base.transform.position = position;
        }
        if (this.top)
        {
            float num3 = -0.1f;
            position = base.transform.position;
            float num4 = position.z = num3;
            base.transform.position = position;
        }
        // Each pattern sums unit steps, so the velocity per second is move times the step counts:
        // motion 0 is (-2, 3), 1 is (-2, 2), 2 is (-3, 1), 3 is (3, 2), 4 is (2, 3), 5 is (2, 2)
        // and 6 is (3, 1). Translate works along the object's local axes. For example, move 1 with
        // motion 2 gives 3 units left and 1 up per second.
        if (this.motion == 0)
        {
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        if (this.motion == 1)
        {
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        if (this.motion == 2)
        {
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(-1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        if (this.motion == 3)
        {
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        if (this.motion == 4)
        {
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        if (this.motion == 5)
        {
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        if (this.motion == 6)
        {
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(1f, 0f, 0f) * this.move * Time.deltaTime);
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        // This runs every frame, so each frame starts another DestroyAfter; the one started on the
        // first frame reaches Destroy earliest, about 21 seconds after spawn.
        StartCoroutine(this.DestroyAfter());
    }

    /// <summary>
    /// Called once from Start to choose the opening pattern and speed.
    /// </summary>
    public void Startmove()
    {
        // The int overload excludes the upper bound, so rannum1 is 0 to 5. Rolls 0 and 3 both give
        // motion 0 at different speeds, and rolls 1 and 4 both give motion 1.
        this.rannum1 = UnityEngine.Random.Range(0, 6);
        switch (this.rannum1)
        {
            case 0:
                this.move = 0.7f;
                this.motion = 0;
                break;
            case 1:
                this.move = 0.5f;
                this.motion = 1;
                break;
            case 2:
                this.move = 1f;
                this.motion = 2;
                break;
            case 3:
                this.move = 0.5f;
                this.motion = 0;
                break;
            case 4:
                this.move = 0.8f;
                this.motion = 1;
                break;
            case 5:
                this.move = 0.6f;
                this.motion = 5;
                break;
            case 6:
                this.move = 1f;
                this.motion = 6;
                break;
        }
    }

    /// <summary>
    /// Keeps top false for the first second and then sets it true; after 20 more seconds it
    /// decrements prefs.thrown and destroys the object without spawning destroyhand.
    /// </summary>
    public IEnumerator DestroyAfter()
    {
        this.top = false;
        yield return new WaitForSeconds(1f);
        this.top = true;
        yield return new WaitForSeconds(20f);
        prefs.thrown--;
        Destroy(base.gameObject);
    }

    public void OnTriggerEnter(Collider other)
    {
        // An "end" trigger sends the object rightward: Range(3, 6) yields 3 to 5, which map to
        // motion 3 at 0.5, motion 4 at 0.8 or motion 5 at 0.7.
        if (other.gameObject.tag == "end")
        {
            this.rannum1 = UnityEngine.Random.Range(3, 6);
            switch (this.rannum1)
            {
                case 3:
                    this.move = 0.5f;
                    this.motion = 3;
                    break;
                case 4:
                    this.move = 0.8f;
                    this.motion = 4;
                    break;
                case 5:
                    this.move = 0.7f;
                    this.motion = 5;
                    break;
                case 6:
                    this.move = 1f;
                    this.motion = 6;
                    break;
            }
        }
        // An "endr" trigger turns it back left: Range(0, 2) yields 0 or 1, which map to motion 0
        // at 0.5 or motion 1 at 0.7.
        if (other.gameObject.tag == "endr")
        {
            this.rannum2 = UnityEngine.Random.Range(0, 2);
            switch (this.rannum2)
            {
                case 0:
                    this.move = 0.5f;
                    this.motion = 0;
                    break;
                case 1:
                    this.move = 0.7f;
                    this.motion = 1;
                    break;
                case 2:
                    this.move = 0.6f;
                    this.motion = 2;
                    break;
            }
        }
        // Touching a zombie switches the object to the top z depth of -0.1.
        if (other.gameObject.tag == "Zombie")
        {
            this.top = true;
        }
        // Bullets, explosions, the player and deadzone exits all remove the object the same way:
        // decrement prefs.thrown, spawn destroyhand at the current position, then destroy.
        if (other.gameObject.tag == "bullet")
        {
            prefs.thrown--;
            Instantiate(this.destroyhand, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
        if (other.gameObject.tag == "explode")
        {
            prefs.thrown--;
            Instantiate(this.destroyhand, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
        if (other.gameObject.tag == "Player")
        {
            // Find returns null if no object is named "ouchAudio", and the next line would then
            // throw.
            GameObject gameObject = GameObject.Find("ouchAudio");
            gameObject.GetComponent<AudioSource>().Play();
            // The player loses one point of prefs.plife for each hit.
            prefs.plife--;
            prefs.thrown--;
            Instantiate(this.destroyhand, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
    }

    /// <summary>
    /// This fires when the object leaves the deadzone collider, not when it enters it.
    /// </summary>
    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "deadzone")
        {
            prefs.thrown--;
            Instantiate(this.destroyhand, base.transform.position, Quaternion.identity);
            Destroy(base.gameObject);
        }
    }
}
