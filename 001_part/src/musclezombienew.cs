/*
 * Runs a zombie that walks up its local y axis; while its y is between -3.8 and 5, it keeps
 * rolling random attack pauses through attackwalk. Its health comes from prefs.plvl. Update copies
 * the fz flags into Animator parameters, moves the zombie only while it is neither attacking nor
 * flinching, and removes it when prefs.deathcontinue is set. Bullet and explosion kills update
 * prefs counters and gold and play sounds from named scene objects. Entering the deadzone sets
 * prefs.endline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class musclezombienew : MonoBehaviour
{
    public float move = 1f;

    public Transform deadz;

    public Transform deadze;

    public int life = 3;

    public bool fzwalk;

    public bool fzhit1;

    public bool fzhit2;

    public bool fzattack;

    private float deHeight = 5f;

    public Animator anim;

    public bool attack;

    public bool gothit;

    /// <summary>
    /// Lets only one attackwalk run at a time: Update clears it when starting one, and attackwalk
    /// sets it again at its end.
    /// </summary>
    public bool call = true;

    /// <summary>
    /// Last roll from attackwalk, 0 to 4.
    /// </summary>
    public int rannum;

    public void Start()
    {
        this.anim = (Animator)base.GetComponent(typeof(Animator));
        prefs.Zombiescreen++;
        // Level bands: up to 10 gives 3 health, 11-20 gives 4, 21-30 gives 5 and above 30 gives 6.
        // For example, level 25 takes five bullets.
        if (prefs.plvl <= 10)
        {
            this.life = 3;
        }
        else if (prefs.plvl <= 20 && prefs.plvl > 10)
        {
            this.life = 4;
        }
        else if (prefs.plvl <= 30 && prefs.plvl > 20)
        {
            this.life = 5;
        }
        else if (prefs.plvl > 30)
        {
            this.life = 6;
        }
    }

    public void Update()
    {
        // No return follows, so the rest of Update still runs this frame; the object is removed at
        // the end of the frame.
        if (prefs.deathcontinue)
        {
            prefs.Zombiescreen--;
            Destroy(base.gameObject);
            Instantiate(this.deadze, base.transform.position, Quaternion.identity);
        }
        if (this.fzwalk)
        {
            this.anim.SetBool("walk", true);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzhit1)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", true);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("attack", false);
        }
        if (this.fzhit2)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", true);
            this.anim.SetBool("attack", false);
        }
        if (this.fzattack)
        {
            this.anim.SetBool("walk", false);
            this.anim.SetBool("hit1", false);
            this.anim.SetBool("hit2", false);
            this.anim.SetBool("attack", true);
        }
        RaycastHit raycastHit = default(RaycastHit);
        Ray ray = new Ray(base.transform.position, new Vector3(1f, 0f, 0f));
        Ray ray2 = new Ray(base.transform.position, new Vector3(-1f, 0f, 0f));
        // While gothit is true neither branch runs, so the zombie stands still during the
        // 0.1-second flinch.
        if (this.attack && !this.gothit)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzattack = true;
        }
        if (!this.attack && !this.gothit)
        {
            this.fzwalk = true;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzattack = false;
            base.transform.Translate(new Vector3(0f, 1f, 0f) * this.move * Time.deltaTime);
        }
        // Below -3.8 any attack is cancelled and no attackwalk is started, so the zombie keeps
        // walking.
        if (base.transform.position.y < -3.8f)
        {
            this.attack = false;
        }
        // From y -3.8 up to just below 5, a new attackwalk starts as soon as the previous one has
        // finished.
        if (base.transform.position.y < 5f && base.transform.position.y >= -3.8f && this.call)
        {
            this.call = false;
            StartCoroutine(this.attackwalk());
        }
    }

    public void OnTriggerEnter(Collider other)
    {
        // The three audio objects are looked up by name on every trigger contact, including ones
        // that match no tag below. Find returns null for a missing name, and playing that object's
        // AudioSource would then throw.
        GameObject gameObject = GameObject.Find("mzdeadAudio");
        GameObject gameObject2 = GameObject.Find("mzfzhitAudio");
        GameObject gameObject3 = GameObject.Find("breakAudio");
        // A bullet that takes life from 1 to 0 also satisfies the next check in the same call, so
        // that bullet kills.
        if (other.gameObject.tag == "bullet" && this.life > 0)
        {
            gameObject2.GetComponent<AudioSource>().Play();
            this.life--;
            this.gothit = true;
            StartCoroutine(this.Hit());
        }
        // A bullet kill adds one to prefs.kills and prefs.musclekills, subtracts one from
        // prefs.smusclekills and prefs.Zombiescreen, and pays 50 gold.
        if (other.gameObject.tag == "bullet" && this.life <= 0)
        {
            gameObject.GetComponent<AudioSource>().Play();
            this.life = 0;
            prefs.kills++;
            prefs.musclekills++;
            prefs.smusclekills--;
            prefs.Zombiescreen--;
            prefs.gold += 50;
            this.gothit = true;
            Destroy(base.gameObject);
            Instantiate(this.deadz, base.transform.position, Quaternion.identity);
        }
        // Explosions kill at any health and pay 60 gold instead of 50.
        if (other.gameObject.tag == "explode")
        {
            gameObject2.GetComponent<AudioSource>().Play();
            gameObject3.GetComponent<AudioSource>().Play();
            this.life = 0;
            prefs.kills++;
            prefs.musclekills++;
            prefs.smusclekills--;
            prefs.Zombiescreen--;
            prefs.gold += 60;
            this.gothit = true;
            Destroy(base.gameObject);
            Instantiate(this.deadze, base.transform.position, Quaternion.identity);
        }
        if (other.gameObject.tag == "deadzone")
        {
            prefs.endline = true;
        }
    }

    /// <summary>
    /// Even health values from 6 down pick hit1 and odd ones pick hit2, so the flinch alternates;
    /// at 0 every flag is cleared while the object is destroyed in the same frame.
    /// </summary>
    public IEnumerator Hit()
    {
        if (this.life == 6)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzattack = false;
        }
        if (this.life == 5)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzattack = false;
        }
        if (this.life == 4)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzattack = false;
        }
        if (this.life == 3)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzattack = false;
        }
        if (this.life == 2)
        {
            this.fzwalk = false;
            this.fzhit1 = true;
            this.fzhit2 = false;
            this.fzattack = false;
        }
        if (this.life == 1)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = true;
            this.fzattack = false;
        }
        if (this.life <= 0)
        {
            this.fzwalk = false;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzattack = false;
        }
        // After 0.1 seconds a survivor goes back to the walk flags; if attack is set, Update
        // switches to the attack flags on its next frame.
        yield return new WaitForSeconds(0.1f);
        if (this.life >= 1)
        {
            this.fzwalk = true;
            this.fzhit1 = false;
            this.fzhit2 = false;
            this.fzattack = false;
        }
        this.gothit = false;
    }

    /// <summary>
    /// Random.Range(0, 5) gives 0 to 4. Rolls 0 and 3 skip attacking; rolls 1, 2 and 4 attack for 1
    /// second and then pause for 1.7, 2 or 3 seconds. Each of cases 0 to 4 leaves attack false, so
    /// the 3-second wait follows. As a result, call is restored after 3, 5.7, 6 or 7 seconds in
    /// total.
    /// </summary>
    public IEnumerator attackwalk()
    {
        this.rannum = UnityEngine.Random.Range(0, 5);
        switch (this.rannum)
        {
            case 5:
                this.attack = true;
                yield return new WaitForSeconds(1f);
                this.attack = false;
                yield return new WaitForSeconds(1.5f);
                break;
            case 4:
                this.attack = true;
                yield return new WaitForSeconds(1f);
                this.attack = false;
                yield return new WaitForSeconds(3f);
                break;
            case 3:
                this.attack = false;
                break;
            case 2:
                this.attack = true;
                yield return new WaitForSeconds(1f);
                this.attack = false;
                yield return new WaitForSeconds(2f);
                break;
            case 1:
                this.attack = true;
                yield return new WaitForSeconds(1f);
                this.attack = false;
                yield return new WaitForSeconds(1.7f);
                break;
            case 0:
                this.attack = false;
                break;
        }
        if (this.attack)
        {
            yield return new WaitForSeconds(1.5f);
        }
        if (!this.attack)
        {
            yield return new WaitForSeconds(3f);
        }
        this.call = true;
    }
}
