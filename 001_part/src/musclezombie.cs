/*
 * Drives a zombie that walks up its local y axis until y passes -0.2 and then switches to its
 * attack animation. Its health comes from prefs.storynum, and bullets wear it down. The fz flags,
 * set in Update, OnTriggerEnter and the Hit coroutine, are copied each frame into Animator
 * parameters of matching names. Spawning increments prefs.Zombiescreen. Death by bullet or
 * explosion decrements both prefs.Zombiescreen and prefs.smusclekills and spawns a corpse prefab.
 * Entering the deadzone sets prefs.endline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class musclezombie : MonoBehaviour
{
    /// <summary>
    /// Upward speed in units per second while the zombie is below the attack line.
    /// </summary>
    public float move = 1f;

    /// <summary>
    /// Corpse spawned for a bullet kill; deadze is the one spawned for an explosion kill.
    /// </summary>
    public Transform deadz;

    public Transform deadze;

    /// <summary>
    /// Default health, kept when prefs.storynum is outside 1 to 12.
    /// </summary>
    public int life = 3;

    /// <summary>
    /// Every path that sets one fz flag true also clears the others, so at most one is true at a
    /// time.
    /// </summary>
    public bool fzwalk;

    public bool fzhit1;

    public bool fzhit2;

    public bool fzdead;

    public bool fzright;

    public bool fzleft;

    public bool fzattack;

    private float deHeight = 5f;

    public Animator anim;

    /// <summary>
    /// Set once the zombie crosses y -0.2 and never cleared in this class; Hit reads it to return
    /// to attacking instead of walking.
    /// </summary>
    public bool attack;

    /// <summary>
    /// True from a bullet hit until Hit finishes 0.1 seconds later; during that time Update does
    /// not force the attack animation.
    /// </summary>
    public bool gothit;

    public void Start()
    {
        // Story stages map to health 3 for stages 1-3, 4 for 4-6, 5 for 7-8, 6 for 9-10, 7 for 11
        // and 8 for 12.
        switch (prefs.storynum)
        {
            case 12:
                this.life = 8;
                break;
            case 11:
                this.life = 7;
                break;
            case 10:
                this.life = 6;
                break;
            case 9:
                this.life = 6;
                break;
            case 8:
                this.life = 5;
                break;
            case 7:
                this.life = 5;
                break;
            case 6:
                this.life = 4;
                break;
            case 5:
                this.life = 4;
                break;
            case 4:
                this.life = 4;
                break;
            case 3:
                this.life = 3;
                break;
            case 2:
                this.life = 3;
                break;
            case 1:
                this.life = 3;
                break;
        }
        // Counts this zombie as on screen; each death path below decrements it once.
        prefs.Zombiescreen++;
        // The Animator must be on the same object, because Update uses it every frame.
        this.anim = (Animator)base.GetComponent(typeof(Animator));
    }

    public void Update()
    {
        // If several flags were true, later blocks would overwrite earlier ones and fzattack would
        // win; keeping the flags exclusive means each block sets a definite state.
        if (this.fzwalk)
        {
            this.anim.SetBool("walk", true);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("dead", false);
            this.anim.SetBool("right", false);
            this.anim.SetBool("left", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzhit1)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", true);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("dead", false);
            this.anim.SetBool("right", false);
            this.anim.SetBool("left", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzhit2)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", true);
            this.anim.SetBool("dead", false);
            this.anim.SetBool("right", false);
            this.anim.SetBool("left", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzdead)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("dead", true);
            this.anim.SetBool("right", false);
            this.anim.SetBool("left", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzleft)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("dead", false);
            this.anim.SetBool("right", false);
            this.anim.SetBool("left", true);
            this.anim.SetBool("attack", false);
        }
        if (this.fzright)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("dead", false);
            this.anim.SetBool("right", true);
            this.anim.SetBool("left", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzattack)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("dead", false);
            this.anim.SetBool("right", false);
            this.anim.SetBool("left", false);
            this.anim.SetBool("attack", true);
        }
        RaycastHit raycastHit = default(RaycastHit);
        Ray ray = new Ray(base.transform.position, new Vector3(1f, 0f, 0f));
        Ray ray2 = new Ray(base.transform.position, new Vector3(-1f, 0f, 0f));
        // Because the test is written as a negation, the zombie still moves at exactly -0.2 and
        // stops only once y exceeds it.
        if (!(base.transform.position.y > -0.2f))
        {
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        // After the crossing, attack is set again every frame; while gothit is true, the hit
        // animation is left in place.
        if (base.transform.position.y > -0.2f)
        {
            this.attack = true;
            if (this.attack && !this.gothit)
            {
                this.fzwalk = false;
                this.fzhit1 = false;
                this.fzhit2 = false;
                this.fzdead = false;
                this.fzright = false;
                this.fzleft = false;
                this.fzattack = true;
            }
        }
    }

    public void OnTriggerEnter(Collider other)
    {
        // The two bullet checks run in order on the same call, so the bullet that drops life from
        // 1 to 0 also triggers the death block. With life 3, the third bullet kills: 3 to 2, then
        // 2 to 1, then 1 to 0 plus destruction.
        if (other.gameObject.tag == "bullet" && this.life > 0)
        {
            this.life--;
            this.gothit = true;
            StartCoroutine(this.Hit());
        }
        if (other.gameObject.tag == "bullet" && this.life <= 0)
        {
            this.life = 0;
            prefs.Zombiescreen--;
            prefs.smusclekills--;
            this.gothit = true;
            Destroy(base.gameObject);
            // Destroy is deferred to the end of the frame, so transform.position is still valid
            // for placing the corpse.
            Instantiate(this.deadz, base.transform.position, Quaternion.identity);
        }
        // An explosion kills outright, whatever health remains.
        if (other.gameObject.tag == "explode")
        {
            this.life = 0;
            prefs.Zombiescreen--;
            prefs.smusclekills--;
            this.gothit = true;
            Destroy(base.gameObject);
            Instantiate(this.deadze, base.transform.position, Quaternion.identity);
        }
        // Reaching the deadzone only raises prefs.endline; the zombie itself is not removed.
        if (other.gameObject.tag == "deadzone")
        {
            prefs.endline = true;
        }
    }

    /// <summary>
    /// Picks a flinch animation from the health left: even values 2-10 use hit1 and odd values 1-9
    /// use hit2, so consecutive hits alternate. A value of 0 or less shows the dead pose, and
    /// values above 10 leave the flags unchanged.
    /// </summary>
    public IEnumerator Hit()
    {
        if (this.life == 10)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 9)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 8)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 7)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 6)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 5)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 4)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 3)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 2)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life == 1)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life <= 0)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzdead = true;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        // After 0.1 seconds the zombie returns to walking, or to attacking if it has reached the
        // line. When the hit was fatal, OnTriggerEnter destroys the object in the same frame, so
        // this part does not resume.
        yield return new WaitForSeconds(0.1f);
        if (this.life >= 1 && !this.attack)
        {
            this.fzwalk = true;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = false;
        }
        if (this.life >= 1 && this.attack)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzdead = false;
            this.fzright = false;
            this.fzleft = false;
            this.fzattack = true;
        }
        // Clearing gothit lets Update resume forcing the attack animation.
        this.gothit = false;
    }
}
