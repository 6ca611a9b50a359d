/// <summary>
/// Runs a female zombie that walks up its local axis and takes its starting life from the stage
/// type and survival level. It starts random attack cycles while y is between -3.8 and -1.9. Update
/// maps the walk, hit and attack flags onto Animator bools; gothit, set by Hit, and attack both
/// stop its movement. Bullets do different damage depending on whether it is attacking, and the
/// kill branches check the life left after that damage in the same trigger. Every removal path
/// updates the shared prefs counters and decrements Zombiescreen.
/// </summary>
[System.Serializable]
public class femalesurvival : UnityEngine.MonoBehaviour {
    public float move = 0.1f;
    public UnityEngine.Transform deadz;
    public UnityEngine.Transform deadze;
    public UnityEngine.Transform blood;
    public UnityEngine.Transform pblood;
    public int life = 2;
    public bool fzwalk;
    public bool fzhit;
    public bool fzdead;
    public bool fzattack;
    public bool attack;
    public bool gothit;
    private float deHeight = 5;
    public bool call = true;
    public int rannum;
    public UnityEngine.Animator anim;
    public int atkpower;

    /// <summary>
    /// Life by survival level, indexed by level minus 1. Stage types 0, 2 and 3 use toughLife and
    /// type 1 uses weakLife; any other type keeps the inspector value.
    /// </summary>
    private static readonly int[] toughLife = { 10, 15, 15, 20, 30, 40, 50, 60, 79 };
    private static readonly int[] weakLife = { 2, 3, 4, 5, 6, 7, 8, 9, 10 };
    /// <summary>
    /// Bullet damage bonus during an attack, chosen by prefs.plvl / 5 and capped at the last entry.
    /// For example, plvl 7 gives index 1, so each bullet does 1 + 1 = 2.
    /// </summary>
    private static readonly int[] attackPowers = { 0, 1, 2, 3, 5, 7, 9, 10 };

    public void Start() {
        prefs.Zombiescreen++;
        anim = GetComponent<UnityEngine.Animator>();
        switch (prefs.stagetype) {
            case 0:
            case 2:
            case 3:
                SetLife(toughLife);
                break;
            case 1:
                SetLife(weakLife);
                break;
        }
    }

    /// <summary>
    /// A level outside 1 to the table length keeps the current life. From level 3 on, plvl and
    /// survivallvl are added: weakLife at level 4 with plvl 1 gives 5 + 1 + 4 = 10.
    /// </summary>
    private void SetLife(int[] table) {
        int level = prefs.survivallvl;
        if (level < 1 || level > table.Length) return;
        life = table[level - 1];
        if (level >= 3) life += prefs.plvl + prefs.survivallvl;
    }

    public void Update() {
        if (prefs.deathcontinue) {
            prefs.Zombiescreen--;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, UnityEngine.Quaternion.identity);
        }
        if (fzwalk) {
            anim.SetBool("walk", true);
            anim.SetBool("hit", false);
            anim.SetBool("attack", false);
        }
        if (fzhit) {
            anim.SetBool("walk", false);
            anim.SetBool("hit", true);
            anim.SetBool("attack", false);
        }
        if (fzattack) {
            anim.SetBool("walk", false);
            anim.SetBool("hit", false);
            anim.SetBool("attack", true);
        }
        // While gothit is set, neither block runs, so a hit stops the walk for the length of Hit.
        if (attack && !gothit) {
            fzwalk = false;
            fzhit = false;
            fzattack = true;
        }
        if (!attack && !gothit) {
            fzwalk = true;
            fzhit = false;
            fzattack = false;
            transform.Translate(UnityEngine.Vector3.up * move * UnityEngine.Time.deltaTime);
        }
        if (transform.position.y < -3.8f) attack = false;
        // The call flag keeps a second cycle from starting while one is still running.
        if (transform.position.y < -1.9f && transform.position.y >= -3.8f && call) {
            call = false;
            StartCoroutine(attackwalk());
        }

        UnityEngine.GameObject breakAudio = UnityEngine.GameObject.Find("breakAudio");
        // A break-through pays 40 gold, costs a player life and spawns pblood at the world origin.
        if (transform.position.y > 4.5f) {
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            UnityEngine.Object.Instantiate(pblood, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity);
            prefs.Zombiescreen--;
            prefs.kills++;
            prefs.femalekills++;
            prefs.sfemalekills--;
            prefs.gold += 40;
            prefs.plife--;
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    public void OnTriggerEnter(UnityEngine.Collider other) {
        UnityEngine.GameObject hitAudio = UnityEngine.GameObject.Find("z2Audio");
        UnityEngine.GameObject breakAudio = UnityEngine.GameObject.Find("breakAudio");
        bool wasAlive = life > 0;
        // Outside an attack, a bullet deals 1 + plvl and plays the hit animation. During an
        // attack, it deals 1 + atkpower and spawns blood without stopping the attack. The kill
        // checks below see the new life: life 2 hit with plvl 1 drops to 0 and pays 30 gold.
        if (other.gameObject.tag == "bullet" && life > 0 && !attack) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life -= 1 + prefs.plvl;
            gothit = true;
            StartCoroutine(Hit());
        }
        if (other.gameObject.tag == "bullet" && life > 0 && attack) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            atkpower = attackPowers[UnityEngine.Mathf.Clamp(prefs.plvl / 5, 0, attackPowers.Length - 1)];
            life -= 1 + atkpower;
            UnityEngine.Object.Instantiate(blood, transform.position, UnityEngine.Quaternion.identity);
        }
        if (other.gameObject.tag == "bullet" && wasAlive && life <= 0 && !attack) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.Zombiescreen--;
            prefs.kills++;
            prefs.femalekills++;
            prefs.sfemalekills--;
            prefs.gold += 30;
            UnityEngine.Object.Instantiate(deadz, transform.position, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }
        // A death while attacking pays no gold and leaves the object for 0.3 s through waitdie.
        // wasAlive keeps later bullets in that time from counting the kill again.
        if (other.gameObject.tag == "bullet" && wasAlive && life <= 0 && attack) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.kills++;
            prefs.femalekills++;
            prefs.sfemalekills--;
            prefs.Zombiescreen--;
            StartCoroutine(waitdie());
        }
        // Player contact kills at any life for 40 gold and costs a player life. An explosion also
        // kills at any life for 40 gold.
        if (other.gameObject.tag == "Player") {
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.Zombiescreen--;
            prefs.kills++;
            prefs.femalekills++;
            prefs.sfemalekills--;
            prefs.gold += 40;
            prefs.plife--;
            UnityEngine.Object.Instantiate(pblood, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }
        if (other.gameObject.tag == "explode") {
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.Zombiescreen--;
            prefs.kills++;
            prefs.femalekills++;
            prefs.sfemalekills--;
            prefs.gold += 40;
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    /// <summary>
    /// Delays removal for a kill made during an attack: the corpse appears where the zombie stands
    /// 0.3 s later.
    /// </summary>
    public System.Collections.IEnumerator waitdie() {
        yield return new UnityEngine.WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(deadz, transform.position, UnityEngine.Quaternion.identity);
        UnityEngine.Object.Destroy(gameObject);
    }

    /// <summary>
    /// Shows the hit animation only while life remains. After 0.2 s it returns to walking and
    /// clears gothit, so Update moves the zombie again.
    /// </summary>
    public System.Collections.IEnumerator Hit() {
        if (life >= 1) {
            fzwalk = false;
            fzhit = true;
            fzattack = false;
        }
        yield return new UnityEngine.WaitForSeconds(0.2f);
        if (life >= 1) {
            fzwalk = true;
            fzhit = false;
            fzattack = false;
        }
        gothit = false;
    }

    /// <summary>
    /// Random.Range with int bounds yields 0 to 4. Every draw except 3 attacks for 3.3 s and then
    /// rests 1.7, 2 or 3 s. All draws end with a 3 s wait before call is reset, so draw 4 takes 3.3
    /// + 3 + 3 = 9.3 s.
    /// </summary>
    public System.Collections.IEnumerator attackwalk() {
        rannum = UnityEngine.Random.Range(0, 5);
        float rest = -1f;
        switch (rannum) {
            case 5: rest = 1.5f; break;
            case 4: rest = 3f; break;
            case 2: rest = 2f; break;
            case 1: rest = 1.7f; break;
            case 0: rest = 1.7f; break;
            case 3:
                attack = false;
                break;
        }
        if (rest >= 0) {
            attack = true;
            yield return new UnityEngine.WaitForSeconds(3.3f);
            attack = false;
            yield return new UnityEngine.WaitForSeconds(rest);
        }
        yield return new UnityEngine.WaitForSeconds(3f);
        call = true;
    }
}
