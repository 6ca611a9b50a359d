/// <summary>
/// Runs a fat zombie that walks up its local axis, sets its speed and life on Start from the stage
/// type and survival level, and pauses for attacks while inside a y band. Update turns the four
/// state flags into Animator bools each frame; the attack and gothit flags decide whether it moves.
/// Bullets and explosions subtract life and start Hit for a short hit animation. The trigger
/// handler then removes the zombie at once when life reaches 0, updating the shared prefs counters
/// and gold.
/// </summary>
[System.Serializable]
public class fatzombiesurvival : UnityEngine.MonoBehaviour {
    public float move = 0.5f;
    public UnityEngine.Transform deadz;
    public UnityEngine.Transform deadze;
    public UnityEngine.Transform pblood;
    public int life = 3;
    public bool fzwalk;
    public bool fzhit1;
    public bool fzhit2;
    public bool fzattack;
    private float deHeight = 5;
    public UnityEngine.Animator anim;
    public bool attack;
    public bool gothit;
    /// <summary>
    /// True only while no attackwalk cycle is running. Update clears it before starting one and
    /// attackwalk sets it back at the end, so cycles never overlap.
    /// </summary>
    public bool call = true;
    public int rannum;
    public int atkpower;

    /// <summary>
    /// Life by survival level, indexed by level minus 1.
    /// </summary>
    private static readonly int[] toughLife = { 15, 30, 40, 50, 60, 70, 100, 120, 150 };
    private static readonly int[] weakLife = { 2, 3, 4, 5, 6, 7, 10, 12, 15 };
    /// <summary>
    /// Extra bullet damage, chosen by prefs.plvl / 5 and capped at the last entry. For example,
    /// plvl 12 gives index 2, so each bullet does 1 + 2 = 3.
    /// </summary>
    private static readonly int[] attackPowers = { 0, 1, 2, 3, 4, 7, 8, 9 };

    public void Start() {
        prefs.Zombiescreen++;
        anim = GetComponent<UnityEngine.Animator>();
        // Stage types outside 0 to 3 keep the inspector values for move and life.
        switch (prefs.stagetype) {
            case 0:
                move = 0.2f;
                SetLife(toughLife);
                break;
            case 1:
                move = 0.5f;
                SetLife(weakLife);
                break;
            case 2:
                move = 0.3f;
                SetLife(toughLife);
                break;
            case 3:
                move = 0.2f;
                SetLife(toughLife);
                break;
        }
    }

    /// <summary>
    /// A level outside 1 to the table length leaves life unchanged. From level 3 on, the player
    /// level and survival level are added: toughLife at level 3 with plvl 2 gives 40 + 2 + 3 = 45.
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
        // Each block writes all four bools, so if several flags were set, the last block wins.
        if (fzwalk) {
            anim.SetBool("walk", true);
            anim.SetBool("hit1", false);
            anim.SetBool("hit2", false);
            anim.SetBool("hand", false);
        }
        if (fzhit1) {
            anim.SetBool("walk", false);
            anim.SetBool("hit1", true);
            anim.SetBool("hit2", false);
            anim.SetBool("hand", false);
        }
        if (fzhit2) {
            anim.SetBool("walk", false);
            anim.SetBool("hit1", false);
            anim.SetBool("hit2", true);
            anim.SetBool("hand", false);
        }
        if (fzattack) {
            anim.SetBool("walk", false);
            anim.SetBool("hit1", false);
            anim.SetBool("hit2", false);
            anim.SetBool("hand", true);
        }
        // While gothit is set, neither block runs, so the zombie stands still during a hit.
        if (attack && !gothit) {
            fzwalk = false;
            fzhit1 = false;
            fzhit2 = false;
            fzattack = true;
        }
        if (!attack && !gothit) {
            fzwalk = true;
            fzhit1 = false;
            fzhit2 = false;
            fzattack = false;
            transform.Translate(UnityEngine.Vector3.up * move * UnityEngine.Time.deltaTime);
        }
        if (transform.position.y < -3.8f) attack = false;
        // Below y -3.8, attack is forced off and no new cycle starts. Between -3.8 and 5, a new
        // cycle starts as soon as the last one ends.
        if (transform.position.y < 5 && transform.position.y >= -3.8f && call) {
            call = false;
            StartCoroutine(attackwalk());
        }

        UnityEngine.GameObject hitAudio = UnityEngine.GameObject.Find("mzfzhitAudio");
        UnityEngine.GameObject breakAudio = UnityEngine.GameObject.Find("breakAudio");
        // A break-through pays 10 gold, costs a player life and spawns pblood at the world origin.
        if (transform.position.y > 4.5f) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            UnityEngine.Object.Instantiate(pblood, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity);
            prefs.kills++;
            prefs.fatkills++;
            prefs.sfatkills--;
            prefs.gold += 10;
            prefs.Zombiescreen--;
            prefs.plife--;
            gothit = true;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
        }
    }

    public void OnTriggerEnter(UnityEngine.Collider other) {
        UnityEngine.GameObject deadAudio = UnityEngine.GameObject.Find("mzdeadAudio");
        UnityEngine.GameObject hitAudio = UnityEngine.GameObject.Find("mzfzhitAudio");
        UnityEngine.GameObject breakAudio = UnityEngine.GameObject.Find("breakAudio");
        // This check and the next run in order on the same trigger, so a bullet that drops life to
        // 0 also takes the kill branch at once. For example, life 3 with atkpower 2 ends at 0,
        // which pays 20 gold.
        if (other.gameObject.tag == "bullet" && life > 0) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            atkpower = attackPowers[UnityEngine.Mathf.Clamp(prefs.plvl / 5, 0, attackPowers.Length - 1)];
            life -= 1 + atkpower;
            gothit = true;
            StartCoroutine(Hit());
        }
        if (other.gameObject.tag == "bullet" && life <= 0) {
            deadAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.kills++;
            prefs.fatkills++;
            prefs.sfatkills--;
            prefs.gold += 20;
            prefs.Zombiescreen--;
            gothit = true;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, UnityEngine.Quaternion.identity);
        }
        if (other.gameObject.tag == "Player") {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.kills++;
            prefs.fatkills++;
            prefs.sfatkills--;
            prefs.gold += 10;
            prefs.Zombiescreen--;
            prefs.plife--;
            gothit = true;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(pblood, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
        }
        // Explosion damage is 1 + plvl + survivallvl. A killing explosion pays 40 gold.
        if (other.gameObject.tag == "explode" && life > 0) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life -= 1 + prefs.plvl + prefs.survivallvl;
            gothit = true;
            StartCoroutine(Hit());
        }
        if (other.gameObject.tag == "explode" && life <= 0) {
            hitAudio.GetComponent<UnityEngine.AudioSource>().Play();
            breakAudio.GetComponent<UnityEngine.AudioSource>().Play();
            life = 0;
            prefs.kills++;
            prefs.fatkills++;
            prefs.sfatkills--;
            prefs.gold += 40;
            prefs.Zombiescreen--;
            gothit = true;
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, UnityEngine.Quaternion.identity);
        }
    }

    /// <summary>
    /// Picks a hit animation from the remaining life. At 10 or more it shows hit1; below that, odd
    /// life shows hit2 and even life hit1, so life 7 gives hit2. After 0.1 s it walks again if
    /// still alive, and it clears gothit.
    /// </summary>
    public System.Collections.IEnumerator Hit() {
        fzwalk = false;
        fzattack = false;
        if (life >= 10) {
            fzhit1 = true;
            fzhit2 = false;
        } else if (life >= 1) {
            bool odd = life % 2 == 1;
            fzhit1 = !odd;
            fzhit2 = odd;
        } else {
            fzhit1 = false;
            fzhit2 = false;
        }
        yield return new UnityEngine.WaitForSeconds(0.1f);
        if (life >= 1) {
            fzwalk = true;
            fzhit1 = false;
            fzhit2 = false;
            fzattack = false;
        }
        gothit = false;
    }

    /// <summary>
    /// Random.Range with int bounds yields 0 to 4. Draws 1, 2 and 4 attack for 1 s and then rest
    /// 1.7, 2 or 3 s; 0 and 3 skip the attack. Since attack is false afterwards, a 3 s wait
    /// follows, so draw 2 takes 1 + 2 + 3 = 6 s.
    /// </summary>
    public System.Collections.IEnumerator attackwalk() {
        rannum = UnityEngine.Random.Range(0, 5);
        float rest = -1f;
        switch (rannum) {
            case 5: rest = 1.5f; break;
            case 4: rest = 3f; break;
            case 2: rest = 2f; break;
            case 1: rest = 1.7f; break;
            case 3:
            case 0:
                attack = false;
                break;
        }
        if (rest >= 0) {
            attack = true;
            yield return new UnityEngine.WaitForSeconds(1f);
            attack = false;
            yield return new UnityEngine.WaitForSeconds(rest);
        }
        if (attack) yield return new UnityEngine.WaitForSeconds(1.5f);
        if (!attack) yield return new UnityEngine.WaitForSeconds(3f);
        call = true;
    }
}
