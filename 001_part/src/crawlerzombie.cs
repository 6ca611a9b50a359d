/*
 * Runs one crawling zombie. Start counts it into prefs.Zombiescreen and picks its hit points from
 * prefs.plvl and prefs.storynum. Update crawls it up its local y axis until height 5, and a
 * repeated timer later sets jump so that it is swapped for a left or right jump prefab.
 * OnTriggerEnter handles bullets, explosions and the deadzone, updating shared kill and gold
 * counters and spawning a death prefab.
 */
using System.Collections;
using UnityEngine;

public class crawlerzombie : MonoBehaviour {
    float move = 0.7f;
    public Transform deadz;
    public Transform deadze;
    public Transform czjright;
    public Transform czjleft;
    public int life = 2;
    public bool czwalk;
    public bool czhit;
    public int jump;
    public int rannum;
    float deHeight = 5f;
    public Animator anim;

    void Start() {
        prefs.Zombiescreen++;
        anim = GetComponent<Animator>();
        // For prefs.plvl up to 20 (this range and the next use the same table): storynum 1 gives 1
        // hit, 2 to 4 give 2, 5 to 8 give 3, 9 to 11 give 4 and 12 gives 5. For example, storynum
        // 7 gives life 3. Any other storynum keeps the default of 2.
        if (prefs.plvl <= 10){
            switch (prefs.storynum){
                case 12: life = 5;
                break;
                case 11: life = 4;
                break;
                case 10: life = 4;
                break;
                case 9: life = 4;
                break;
                case 8: life = 3;
                break;
                case 7: life = 3;
                break;
                case 6: life = 3;
                break;
                case 5: life = 3;
                break;
                case 4: life = 2;
                break;
                case 3: life = 2;
                break;
                case 2: life = 2;
                break;
                case 1: life = 1;
                break;
            }
        }else if (prefs.plvl <= 20 && prefs.plvl > 10){
            switch (prefs.storynum){
                case 12: life = 5;
                break;
                case 11: life = 4;
                break;
                case 10: life = 4;
                break;
                case 9: life = 4;
                break;
                case 8: life = 3;
                break;
                case 7: life = 3;
                break;
                case 6: life = 3;
                break;
                case 5: life = 3;
                break;
                case 4: life = 2;
                break;
                case 3: life = 2;
                break;
                case 2: life = 2;
                break;
                case 1: life = 1;
                break;
            }
        }else if (prefs.plvl <= 30 && prefs.plvl > 20){
            life = 4;
        }else if (prefs.plvl > 30){
            life = 5;
        }
    }

    void Update () {
            // Destroy is deferred to the end of the frame, so the rest of this Update still runs
            // once after the death prefab is spawned.
            if (prefs.deathcontinue == true) {
                prefs.Zombiescreen--;
                Destroy(gameObject);
                Instantiate(deadz, transform.position, Quaternion.identity);
            }
            if(czwalk){
                anim.SetBool("walk", true);
                anim.SetBool("hit", false);
            }
            // This block is applied after the walk block, so if both flags are true the hit
            // animation wins; with both flags false the animator is left as it was.
            if(czhit){
            anim.SetBool("walk", false);
            anim.SetBool("hit", true);
            }
            RaycastHit hit;
            Ray rightcast = new Ray(transform.position, Vector3.right);
            Ray leftcast = new Ray(transform.position, Vector3.left); 
            if (!(transform.position.y >= deHeight)){
                transform.Translate(Vector3.up * move * Time.deltaTime);
            // While jump stays 0, a fresh czwalker coroutine starts every frame, so many timers
            // run at once and the first to finish sets jump.
            if (jump == 0)
            StartCoroutine(czwalker());
            if (jump == 1)
            this.czjumpright();
            if (jump == 2)
            this.czjumpleft();
            }
    }
    IEnumerator czwalker(){
            // Random.Range with int arguments excludes the upper bound, so rannum is 0 to 4. Cases
            // 0, 2 and 3 wait 4 seconds, case 4 waits 5 and case 1 waits 6 before a direction is
            // chosen.
            rannum = Random.Range(0, 5);
            switch(rannum){
                case 5:
                yield return new WaitForSeconds(5);
                // The two checks are complementary: x below 1 sets jump to 1 (jump right), and x
                // of 1 or more sets it to 2 (jump left). For x = 0.5, the next Update spawns
                // czjright.
                if(!(transform.position.x >= 1))
                jump = 1;
                if(!(transform.position.x < 1))
                jump = 2;
                break;
                case 4:
                yield return new WaitForSeconds(5);
                if(!(transform.position.x >= 1))
                jump = 1;
                if(!(transform.position.x < 1))
                jump = 2;
                break;
                case 3:
                yield return new WaitForSeconds(4);
                if(!(transform.position.x >= 1))
                jump = 1;
                if(!(transform.position.x < 1))
                jump = 2;
                break;
                case 2:
                yield return new WaitForSeconds(4);
                if(!(transform.position.x >= 1))
                jump = 1;
                if(!(transform.position.x < 1))
                jump = 2;
                break;
                case 1:
                yield return new WaitForSeconds(6);
                if(!(transform.position.x >= 1))
                jump = 1;
                if(!(transform.position.x < 1))
                jump = 2;
                break;
                case 0:
                yield return new WaitForSeconds(4);
                if(!(transform.position.x >= 1))
                jump = 1;
                if(!(transform.position.x < 1))
                jump = 2;
                break;
            }
            transform.Translate(Vector3.up * move * Time.deltaTime);
    }
    void OnTriggerEnter(Collider other) {
                GameObject obj = GameObject.Find("z2Audio");
                GameObject obj2 = GameObject.Find("breakAudio");
                // The decrement happens before the next check reads life, so the bullet that takes
                // life from 1 to 0 also triggers the kill below. With life 2, the second bullet
                // kills.
                if (other.gameObject.tag == "bullet" && life > 0) {
                    obj.GetComponent<AudioSource>().Play();
                    life--;
                    StartCoroutine(Hit());
                }
                if (other.gameObject.tag == "bullet" && life <= 0) {
                    obj.GetComponent<AudioSource>().Play();
                    life = 0;
                    prefs.kills += 1;
                    prefs.crawlerkills += 1;
                    prefs.Zombiescreen--;
                    prefs.scrawlerkills--;
                    prefs.gold += 100;
                    Destroy(gameObject);
                    Instantiate(deadz, transform.position, Quaternion.identity);
                }
                // An explosion kills regardless of remaining life, pays 200 gold instead of 100
                // and leaves the deadze prefab.
                if (other.gameObject.tag == "explode"){
                    obj2.GetComponent<AudioSource>().Play();
                    life = 0;
                    prefs.kills += 1;
                    prefs.gold += 200;
                    prefs.crawlerkills += 1;
                    prefs.scrawlerkills--;
                    prefs.Zombiescreen--;
                    Destroy(gameObject);
                    Instantiate(deadze, transform.position, Quaternion.identity);
                }
                if (other.gameObject.tag == "deadzone") {
                prefs.endline = true;
                }
           }
    /// <summary>
    /// Shows the hit pose for 0.2 seconds. Both checks need life of at least 1, so a killing blow
    /// never restores walking.
    /// </summary>
    IEnumerator Hit(){
              if (life >= 1) {
                czwalk = false;
                czhit = true;
                }
                yield return new WaitForSeconds(0.2f);
                if (life >= 1) {
                czwalk = true;
                czhit = false;
                }   
    }
    public void czjumpright(){
            Instantiate(czjright, transform.position, Quaternion.identity);
            Destroy(gameObject);
    }
    public void czjumpleft(){
            Instantiate(czjleft, transform.position, Quaternion.identity);
            Destroy (gameObject);
    }
}
