/*
 * Drives one boss enemy that jitters sideways inside x from -2 to 2 and switches between walking
 * and attacking poses, while bullets, explosions and player contact drain its life and update the
 * shared prefs counters. Start sets life from the stage type and registers the boss in
 * prefs.Zombiescreen, and every removal path decrements that counter again. Update turns the
 * attack and gothit flags into pose flags, copies those flags into Animator bools, and starts
 * attackwalk whenever call is true and y is in range. OnTriggerEnter applies damage and starts
 * Hit, which keeps gothit true for 0.1 seconds so Update neither overrides the pose nor moves the
 * boss.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
 public class BossZombie5 : MonoBehaviour {

public float move = 1f;
public Transform deadz;
public Transform deadze;
public Transform pblood;
/// <summary>
/// Start overwrites this for stage types 0 to 3, so the 300 only remains for any other stage type.
/// </summary>
int life = 300;
public bool fzwalk;
public bool fzhit1;
public bool fzhit2;
public bool fzattack;
float deHeight = 5;
public Animator anim;
public bool attack;
public bool gothit;
public bool call =true;
public int rannum;
public int atkpower;
/// <summary>
/// Seconds between movement steps. Update moves the boss only on the frame where Time.time passes
/// thesspawn, then pushes thesspawn this far ahead.
/// </summary>
float thesInterval = 0.2f;
float thesspawn = 0.1f;
int randomove;

void Start () {
        anim = GetComponent(typeof(Animator)) as Animator;
        // Counts the boss as on screen; each despawn path in Update and OnTriggerEnter decrements
        // this counter once.
        prefs.Zombiescreen=prefs.Zombiescreen+1;
      Vector3 pos = transform.position;
      // Every boss starts at y -1.2, inside the -3.8 to 5 band where Update starts attack cycles.
      pos.y=-1.2f;
      transform.position=pos;


     int stagetype=prefs.stagetype;
     // Example: stage type 0 with plvl 10 and survivallvl 5 gives life 860 + 10 + 5 = 875.
     if(stagetype==0){life=860+prefs.plvl+prefs.survivallvl;}
     if(stagetype==1){life=300+prefs.plvl+prefs.survivallvl;}
     if(stagetype==2){life=1660+prefs.plvl+prefs.survivallvl;}
     if(stagetype==3){life=1660+prefs.plvl+prefs.survivallvl;}
}

void Update () {
    

 // The hard assignment after the Translate leaves the boss exactly at x 2 this frame; the matching
 // block below pins the left edge at -2.
 if(transform.position.x > 2){
     transform.Translate(Vector3.left * 25 * Time.deltaTime);
     transform.position = new Vector3(2,  transform.position.y,  transform.position.z);
 }


if(transform.position.x < -2){
     transform.Translate(Vector3.right * 25 * Time.deltaTime);
     transform.position = new Vector3(-2,  transform.position.y,  transform.position.z);
 }

      // Destroy is deferred to the end of the frame, so the Instantiate after it still reads the
      // current position, and the rest of Update still runs this frame.
      if(prefs.deathcontinue){
     prefs.Zombiescreen--;
     Destroy(gameObject);
     Instantiate(deadze, transform.position, Quaternion.identity);
     }

    // Each true pose flag writes all four Animator bools. The checks run in order, so if several
    // flags are true the later one wins, with attack last.
    if(fzwalk){
         anim.SetBool("walk",true);
         anim.SetBool("hit1",false);
         anim.SetBool("hit2",false);
         anim.SetBool("attack",false);
        }
    
    if(fzhit1){
        anim.SetBool("walk",false);
		anim.SetBool("hit1",true);
		anim.SetBool("hit2",false);
		anim.SetBool("attack",false);
    }

    if(fzhit2){
        anim.SetBool("walk",false);
		anim.SetBool("hit1",false);
		anim.SetBool("hit2",true);
		anim.SetBool("attack",false);
    }

    if(fzattack){
        anim.SetBool("walk",false);
		anim.SetBool("hit1",false);
		anim.SetBool("hit2",false);
		anim.SetBool("attack",true);
    }


   RaycastHit hit;
   Ray rload = new Ray(transform.position, Vector3.right);
   Ray rload1 = new Ray(transform.position, Vector3.left);
   
 

    
    // While gothit is true neither branch runs, so the pose set by Hit and the boss position stay
    // untouched until Hit clears gothit.
    if(attack==true && gothit==false){
        fzwalk=false;
        fzhit1=false;
        fzhit2=false;
        fzattack=true;
    }
        if(attack==false && gothit==false){
        fzwalk=true;
        fzhit1=false;
        fzhit2=false;
        fzattack=false;

        // Movement happens in a single frame every 0.2 seconds, so each step covers one frame's
        // distance; at 60 fps a case 4 step moves 8 × 0.0167 ≈ 0.13 units.
        if(Time.time> thesspawn){
              randomove= Random.Range(1,10);
               // Translate moves along the object's local axes. Left of centre most cases push
               // further left, and right of centre most push further right, so the boss drifts
               // toward the nearer edge until the clamp above holds it. Cases 1 and 5 move it up
               // or down by move units per second.
               if(transform.position.x <=0){
                        switch(randomove){
                            case 1 :
                         transform.Translate(Vector3.up * move * Time.deltaTime); break;
                            case 2 :
                         transform.Translate(Vector3.left * 6 * Time.deltaTime); break;
                            case 3 :
                         transform.Translate(Vector3.left * 6 * Time.deltaTime);   break;
                            case 4 :
                        transform.Translate(Vector3.left * 8 * Time.deltaTime); break;
                            case 5 :
                         transform.Translate(Vector3.down * move * Time.deltaTime); break; 
                            case 6 :
                         transform.Translate(Vector3.left * 8 * Time.deltaTime); break;
                            case 7 :
                         transform.Translate(Vector3.right * 6 * Time.deltaTime); break; 
                            case 8 :
                         transform.Translate(Vector3.left * 6 * Time.deltaTime); break;
                            case 9 :
                         transform.Translate(Vector3.left * 7 * Time.deltaTime); break; 
                            case 10 :
                         transform.Translate(Vector3.left * 7 * Time.deltaTime); break;
                            }
                }
                            if(transform.position.x > 0){
                                switch (randomove)
                                {
                            case 1 :
                        transform.Translate(Vector3.up * move * Time.deltaTime); break;
                            case 2 :
                        transform.Translate(Vector3.right * 6 * Time.deltaTime); break;
                            case 3 :
                        transform.Translate(Vector3.right * 6 * Time.deltaTime);  break;
                            case 4 :
                        transform.Translate(Vector3.right * 8 * Time.deltaTime); break;
                            case 5 :
                        transform.Translate(Vector3.down * move * Time.deltaTime); break;
                            case 6 :
                        transform.Translate(Vector3.left * 8 * Time.deltaTime); break;
                            case 7 :
                        transform.Translate(Vector3.right * 6 * Time.deltaTime); break;
                            case 8 :
                        transform.Translate(Vector3.right * 6 * Time.deltaTime); break;
                            case 9 :
                        transform.Translate(Vector3.right * 7 * Time.deltaTime); break;
                            case 10 :
                        transform.Translate(Vector3.left * 7 * Time.deltaTime); break;
                            }
                }
            // The next step is scheduled only after a step, so stepping resumes 0.2 seconds after
            // this frame whatever the frame rate.
            thesspawn = Time.time + thesInterval;
        }
       }

    // attack is forced off whenever y is below -3.8.
    if(transform.position.y < -3.8f){
        attack=false;
    }


     // Attack cycles start only while -3.8 <= y < 5. Clearing call before StartCoroutine keeps
     // only one attackwalk running, and attackwalk sets call back when its cycle ends.
     if(transform.position.y >= 5){

     }else{
        if(transform.position.y >= -3.8f &&call==true){
        call=false;
        StartCoroutine(attackwalk());
   
     }
    }


        // These objects are looked up by name each frame. mzfzhitAudio and breakAudio must exist
        // when the branch below runs, because GetComponent on a null result throws.
        GameObject zombieDead = GameObject.Find("mzdeadAudio");
      GameObject zfzhit=GameObject.Find("mzfzhitAudio");
      GameObject breakzombieSfx2=GameObject.Find("breakAudio");

          // This branch runs on any frame where prefs.enemySpawnboss equals 6 and kills the boss
          // without a bullet, paying 10 gold and hurting the player. Example: plife 4 drops by 5
          // to -1, and because the second check then also holds it drops again to -2; plife 1
          // skips the first check and becomes 0.
          if(prefs.enemySpawnboss==6){
              // pblood is spawned at the world origin, not at the boss.
              Instantiate(pblood, new Vector3(0,0,0), Quaternion.identity);
              zfzhit.GetComponent<AudioSource>().Play();
          breakzombieSfx2.GetComponent<AudioSource>().Play();
              life=0;
               prefs.kills++;
               prefs.musclekills++;
               prefs.smusclekills--;
               prefs.Zombiescreen--;
               prefs.gold+=10;
              if(prefs.plife>1) prefs.plife=prefs.plife-5;
              if(prefs.plife<=1) prefs.plife--;
              gothit=true;
              Destroy(gameObject);
              Instantiate(deadze, transform.position, Quaternion.identity);
        }


 }

 /// <summary>
 /// The checks run in sequence against the same life value, so a hit that drops life to 0 or below
 /// is followed in the same call by the matching kill block.
 /// </summary>
 void OnTriggerEnter(Collider other){
    GameObject zombieDead = GameObject.Find("mzdeadAudio");
    GameObject zfzhit=GameObject.Find("mzfzhitAudio");
    GameObject breakzombieSfx2=GameObject.Find("breakAudio");

     // Bullet damage is 1 + atkpower. atkpower steps up with plvl: below 5 gives 0, each further
     // band of five levels raises it, and 35 or more gives 9. Example: plvl 12 gives atkpower 2,
     // so life falls by 3.
     if(other.gameObject.tag == "bullet" && life>0){
         zfzhit.GetComponent<AudioSource>().Play();
          if(prefs.plvl < 5 ){atkpower=0;}
          if(prefs.plvl<10&&prefs.plvl>=5){atkpower=1;}
          if(prefs.plvl<15&&prefs.plvl>=10){atkpower=2;}
          if(prefs.plvl<20&&prefs.plvl>=15){atkpower=3;}
          if(prefs.plvl<25&&prefs.plvl>=20){atkpower=4;}
          if(prefs.plvl<30&&prefs.plvl>=25){atkpower=6;}
          if(prefs.plvl<35&&prefs.plvl>=30){atkpower=7;}
          if(prefs.plvl>=35){atkpower=9;}
          life = life-1-atkpower;
          gothit=true;
          // Hit keeps gothit true for 0.1 seconds. If the kill block below destroys the object in
          // this same call, the coroutine stops along with it.
          StartCoroutine(Hit());
        }



    // Example: life 5 with plvl 40 becomes 5 - 1 - 9 = -5 in the block above, so this block fires
    // on the same bullet and pays 20 gold.
    if(other.gameObject.tag == "bullet" && life <= 0){
           zombieDead.GetComponent<AudioSource>().Play();
           life = 0;
           prefs.kills++;
           prefs.musclekills++;
           prefs.smusclekills--;
           prefs.Zombiescreen--;
            prefs.gold+=20;
           gothit=true;
           Destroy(gameObject);
           Instantiate(deadz, transform.position, Quaternion.identity);
        }

    // Contact with the player kills the boss whatever its life, pays 10 gold and takes one player
    // life.
    if(other.gameObject.tag == "Player"){
         zfzhit.GetComponent<AudioSource>().Play(); 
          breakzombieSfx2.GetComponent<AudioSource>().Play();
          life=0;
               prefs.kills++;
               prefs.musclekills++;
               prefs.smusclekills--;
               prefs.Zombiescreen--;
               prefs.gold+=10;
               prefs.plife--;
               gothit=true;
               Destroy(gameObject);
                Instantiate(pblood, new Vector3(0,0,0), Quaternion.identity);
              Instantiate(deadze, transform.position, Quaternion.identity);
        }

    // From plvl 20 up, explosions use a stronger table than bullets (5, 7, 9 and 10 instead of 4,
    // 6, 7 and 9). Each blast pays 10 gold and neither sets gothit nor starts Hit.
    if(other.gameObject.tag == "explode" && life> 0){
         zombieDead.GetComponent<AudioSource>().Play();
          if(prefs.plvl < 5 ){atkpower=0;}
          if(prefs.plvl<10&&prefs.plvl>=5){atkpower=1;}
          if(prefs.plvl<15&&prefs.plvl>=10){atkpower=2;}
          if(prefs.plvl<20&&prefs.plvl>=15){atkpower=3;}
          if(prefs.plvl<25&&prefs.plvl>=20){atkpower=5;}
          if(prefs.plvl<30&&prefs.plvl>=25){atkpower=7;}
          if(prefs.plvl<35&&prefs.plvl>=30){atkpower=9;}
          if(prefs.plvl>=35){atkpower=10;}
          life = life-1-atkpower;
          prefs.gold+=10;
    }

    // A killing explosion pays 10 here on top of the 10 from the damage block above, so a blast
    // that takes life from positive to 0 or below pays 20. This path counts normalkills rather
    // than musclekills.
    if(other.gameObject.tag == "explode" && life <= 0){
        zombieDead.GetComponent<AudioSource>().Play();
        prefs.kills++;
        prefs.normalkills++;
        prefs.gold+=10;
		prefs.Zombiescreen--;
        Destroy(gameObject);
        Instantiate(deadz, transform.position, Quaternion.identity);
      }
		

}

/// <summary>
/// Chooses the hit pose from remaining life: 2 or more shows hit1, exactly 1 shows hit2, and 0 or
/// below clears every pose flag. In that last case the Animator keeps its previous bools, since
/// Update only writes them when a flag is true.
/// </summary>
IEnumerator Hit (){
        if(life >= 2){
            fzwalk=false;
            fzhit1=true;
            fzhit2=false;
            fzattack=false;
        }

        if(life ==1 ){
            fzwalk=false;
            fzhit1=false;
            fzhit2=true;
            fzattack=false;
        }


         if(life <= 0 ){
            fzwalk=false;
            fzhit1=false;
            fzhit2=false;
            fzattack=false; 
        }


         yield return new WaitForSeconds(0.1f);



                // After the 0.1-second pause a surviving boss returns to walking. Clearing gothit
                // lets Update's attack and walk logic take over again.
                if(life >=1){
                   
                    fzwalk=true;
                    fzhit1=false;
                    fzhit2=false;
                    fzattack=false;

                }
                
                   gothit=false;
  }

/// <summary>
/// Cases 1, 2 and 4 attack for 1 second and then rest for 1.7, 2 or 3 seconds; cases 0 and 3 skip
/// the attack.
/// </summary>
IEnumerator attackwalk() {
     rannum = Random.Range (0, 5);
     switch(rannum){
            case 5 :
            attack=true;
            yield return new WaitForSeconds(1);
            attack=false;
            yield return new WaitForSeconds(1.5f);
            break;
            case 4 :
            attack=true;
            yield return new WaitForSeconds(1);
            attack=false;
            yield return new WaitForSeconds(3);
            break;
            case 3:
            attack=false;
            break;
            case 2:
            attack=true;
            yield return new WaitForSeconds(1);
            attack=false;
            yield return new WaitForSeconds(2);
            break;
            case 1 :
            attack=true;
            yield return new WaitForSeconds(1);
            attack=false;
            yield return new WaitForSeconds(1.7f);
            break;
            case 0:
            attack=false;
            break;
     }

     if(attack==true){
         yield return new WaitForSeconds(1.5f);
     }


      // Every case leaves attack false, so unless attack was set elsewhere this 3-second pause
      // follows. Example: case 2 gives 1 s of attack, 2 s of rest and 3 s here, so call reopens 6
      // seconds after the cycle began.
      if(attack==false){
         yield return new WaitForSeconds(3f);
     }


     // Reopening call lets Update start the next cycle, provided y is still in range.
     call=true;
}

}
