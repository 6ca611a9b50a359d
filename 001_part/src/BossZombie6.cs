/*
 * Drives a boss enemy that jitters sideways inside x from -2 to 2, keeps attack cycles running at
 * any height, and despawns once it climbs above y 4.5. Start sets life from the stage type and
 * registers the boss in prefs.Zombiescreen, and every removal path decrements that counter. Update
 * maps attack and gothit onto three pose flags and copies them into Animator bools. attackwalk
 * toggles attack in timed cycles, and OnTriggerEnter reads attack to decide how bullets hurt the
 * boss. A boss shot while attacking takes table-based damage without a hit pose; if that shot
 * kills it, it is marked dying and removed 0.3 seconds later by waitdie.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
 public class BossZombie6 : MonoBehaviour {

/// <summary>
/// Vertical step speed. Only cases 1 and 5 of the movement switch use it, so vertical drift is far
/// slower than the sideways steps of 6 to 8 units per second.
/// </summary>
float move=0.1f;
public Transform deadz;
public Transform deadze;
public Transform blood;
public Transform pblood;
/// <summary>
/// Start replaces this for stage types 0 to 3.
/// </summary>
int life=2;
/// <summary>
/// Set when a bullet kills the boss mid-attack, so later triggers during the 0.3-second wait in
/// waitdie do not repeat that kill block.
/// </summary>
bool dying;
public bool fzwalk;
public bool fzhit;
public bool fzdead;
public bool fzattack;
public bool attack;
public bool gothit;
float deHeight=5;
public bool call=true;
public int rannum;
public Animator anim;
public int atkpower;
/// <summary>
/// Seconds between movement steps. Update moves the boss only on the frame where Time.time passes
/// thesspawn.
/// </summary>
float thesInterval = 0.2f;
float thesspawn = 0.1f;
int randomove;

void Start () {
  // Registers the boss as on screen; each removal path below decrements the counter once.
  prefs.Zombiescreen++;
  anim = GetComponent(typeof(Animator)) as Animator;
  Vector3 pos = transform.position;
  pos.y=-1.2f;
  transform.position=pos;
  int stagetype=prefs.stagetype;
  // Example: stage type 1 with plvl 3 and survivallvl 0 gives life 500 + 3 + 0 = 503.
  if(stagetype==0){life=860+prefs.plvl+prefs.survivallvl;}
  if(stagetype==1){life=500+prefs.plvl+prefs.survivallvl;}
  if(stagetype==2){life=1660+prefs.plvl+prefs.survivallvl;}
  if(stagetype==3){life=1660+prefs.plvl+prefs.survivallvl;}
}

void Update () {
    

 // The assignment after the Translate leaves the boss exactly at x 2; the next block does the same
 // at -2.
 if(transform.position.x > 2){
     transform.Translate(Vector3.left * 25 * Time.deltaTime);
     transform.position = new Vector3(2,  transform.position.y,  transform.position.z);
 }


 if(transform.position.x < -2){
     transform.Translate(Vector3.right * 25 * Time.deltaTime);
     transform.position = new Vector3(-2,  transform.position.y,  transform.position.z);
 }

  // Destroy is deferred to the end of the frame, so the Instantiate after it still reads the
  // current position.
  if(prefs.deathcontinue){
     prefs.Zombiescreen--;
     Destroy(gameObject);
     Instantiate(deadz, transform.position, Quaternion.identity);
 }


    // Each true pose flag writes all three Animator bools. The checks run in order, so attack wins
    // if several flags are true.
    if(fzwalk){
         anim.SetBool("walk",true);
         anim.SetBool("hit",false);
         anim.SetBool("attack",false);   
        }
    
    if(fzhit){
        anim.SetBool("walk",false);
        anim.SetBool("hit",true);
        anim.SetBool("attack",false);
    }

    if(fzattack){
        anim.SetBool("walk",false);
        anim.SetBool("hit",false);
        anim.SetBool("attack",true); 
    }


   RaycastHit hit;
   Ray rload = new Ray(transform.position, Vector3.right);
   Ray rload1 = new Ray(transform.position, Vector3.left);
   
 

    
    // While gothit is true neither branch runs, so Hit owns the pose and the boss stands still.
    if(attack==true && gothit==false){
        fzwalk=false;
        fzhit=false;
        fzattack=true; 
    }
        if(attack==false && gothit==false){
        fzwalk=true;
        fzhit=false;
        fzattack=false;

        // Movement takes one frame's step every 0.2 seconds. With move at 0.1 and 60 fps, a case 1
        // step raises y by only about 0.0017 units.
        if(Time.time> thesspawn){
              randomove= Random.Range(1,10);
              
               // Translate moves along local axes. Left of centre most cases push left, and right
               // of centre most push right, so the boss drifts toward the nearer edge until the
               // clamp holds it.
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

                // The next step is allowed 0.2 seconds after this one.
                thesspawn = Time.time + thesInterval;
        }

       }


     // There is no height check here, so a new attackwalk starts as soon as the previous one sets
     // call back to true. Clearing call first keeps only one running.
     if(call==true){
        call=false;
        StartCoroutine(attackwalk());
   
     }



      // breakAudio must exist when the branch below runs, because GetComponent on a null result
      // throws.
      GameObject zombieDead = GameObject.Find("zdeadAudio");
      GameObject breakzombieSfx2=GameObject.Find("breakAudio");
          // Above y 4.5 the boss counts as having reached the player. It awards 40 gold,
          // costs one player life and despawns.
          if(transform.position.y > 4.5f){
              breakzombieSfx2.GetComponent<AudioSource>().Play();
              life=0;
              // pblood is placed at the world origin rather than at the boss.
              Instantiate(pblood, new Vector3(0,0,0), Quaternion.identity);
              prefs.Zombiescreen--;
              prefs.kills++;
               prefs.femalekills++;
               prefs.sfemalekills--;
               prefs.gold+=40;
               prefs.plife--;
               Instantiate(deadze, transform.position, Quaternion.identity);
               Destroy(gameObject);
        }


 }

 /// <summary>
 /// The blocks are checked in sequence against the same life and attack values, so a bullet that
 /// drops life to 0 or below falls through to the matching kill block in the same call.
 /// </summary>
 void OnTriggerEnter(Collider other){
         GameObject zombieDead = GameObject.Find("z2Audio");
         GameObject breakzombieSfx2=GameObject.Find("breakAudio");

     // While the boss is not attacking, damage is 1 + plvl with no table, so plvl 12 removes 13
     // life. Hit then shows the hit pose for 0.2 seconds.
     if(other.gameObject.tag == "bullet" && life > 0 && attack==false){
     
            zombieDead.GetComponent<AudioSource>().Play();
            life=life-1-prefs.plvl; 
            gothit=true;
            StartCoroutine(Hit());

            
 
          
    }

         // While attacking, the boss takes the same table damage as explosions, gets a blood
         // effect at its position and shows no hit pose. Example: plvl 12 gives atkpower 2 and a
         // loss of 3.
         if(other.gameObject.tag == "bullet" && life > 0 && attack==true){
     
            zombieDead.GetComponent<AudioSource>().Play();
            if(prefs.plvl < 5 ){atkpower=0;}
            if(prefs.plvl<10&&prefs.plvl>=5){atkpower=1;}
            if(prefs.plvl<15&&prefs.plvl>=10){atkpower=2;}
            if(prefs.plvl<20&&prefs.plvl>=15){atkpower=3;}
            if(prefs.plvl<25&&prefs.plvl>=20){atkpower=5;}
            if(prefs.plvl<30&&prefs.plvl>=25){atkpower=7;}
            if(prefs.plvl<35&&prefs.plvl>=30){atkpower=9;}
            if(prefs.plvl>=35){atkpower=10;}
            life=life-1-atkpower;
        
          
            Instantiate(blood, transform.position, Quaternion.identity);
 
          
    }      
    
     // A boss killed outside an attack pays 30 gold and is removed at once.
     if(other.gameObject.tag == "bullet" && life<=0 &&attack== false){
           zombieDead.GetComponent<AudioSource>().Play();

           life=0;
          
           prefs.Zombiescreen--;
           prefs.kills++;
           prefs.femalekills++;
           prefs.sfemalekills--;
            prefs.gold+=30;
           Instantiate(deadz, transform.position, Quaternion.identity);
           Destroy(gameObject);
        }


            // The kill-while-attacking case awards no gold and despawns through waitdie.
            if(other.gameObject.tag == "bullet" && life<=0 &&attack && !dying){
           // Setting dying first stops further bullets during the delay from repeating these
           // counter updates.
           dying=true;
           zombieDead.GetComponent<AudioSource>().Play();
           life=0;
           prefs.kills++;
           prefs.femalekills++;
           prefs.sfemalekills--;
           prefs.Zombiescreen--;
           StartCoroutine(waitdie());
        }


    // Player contact kills the boss regardless of life or attack state, pays 40 gold and takes one
    // player life.
    if(other.gameObject.tag == "Player"){
          breakzombieSfx2.GetComponent<AudioSource>().Play();
          life=0;
          prefs.Zombiescreen--;
          prefs.kills++;
          prefs.femalekills++;
          prefs.sfemalekills--;
          prefs.gold+=40;
          prefs.plife--;
          Instantiate(pblood, new Vector3(0,0,0), Quaternion.identity);
          Instantiate(deadze, transform.position, Quaternion.identity);
          Destroy(gameObject);
    }

     // Explosion damage uses a table: below plvl 5 atkpower is 0, then 1, 2, 3, 5, 7 and 9 for
     // each band of five levels, and 35 or more gives 10. Each blast pays 10 gold and starts no
     // Hit.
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

    // A killing blast pays 10 here after the 10 above, for 20 in total, and counts normalkills
    // rather than femalekills.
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
 /// Delays removal by 0.3 seconds, then spawns deadz where the boss stands.
 /// </summary>
 IEnumerator waitdie () {

     yield return new WaitForSeconds(0.3f);
     Instantiate(deadz, transform.position, Quaternion.identity);
     Destroy(gameObject);
 }


/// <summary>
/// Shows the hit pose only while life is at least 1. A dead boss keeps its current flags, and the
/// Animator keeps its last bools.
/// </summary>
IEnumerator Hit (){
        if(life >= 1){
            fzwalk=false;
            fzhit=true;
            fzattack=false;
        }
      
         yield return new WaitForSeconds(0.2f);



                // A surviving boss walks again, and clearing gothit lets Update resume choosing
                // between attack and walk.
                if(life >=1){
                   
                    fzwalk=true;
                    fzhit=false;
                    fzattack=false;

                }
                
                   gothit=false;
  }

/// <summary>
/// Cases 0, 1, 2 and 4 hold attack for 3.3 seconds, then rest for 1.7, 1.7, 2 or 3 seconds
/// respectively; case 3 skips the attack.
/// </summary>
IEnumerator attackwalk() {
     rannum = Random.Range (0, 5);
     switch(rannum){
            case 5 :
            attack=true;
            yield return new WaitForSeconds(3.3f);
            attack=false;
            yield return new WaitForSeconds(1.5f);
            break;
            case 4 :
            attack=true;
            yield return new WaitForSeconds(3.3f);
            attack=false;
            yield return new WaitForSeconds(3);
            break;
            case 3:
            attack=false;
            break;
            case 2:
            attack=true;
            yield return new WaitForSeconds(3.3f);
            attack=false;
            yield return new WaitForSeconds(2);
            break;
            case 1 :
            attack=true;
            yield return new WaitForSeconds(3.3f);
            attack=false;
            yield return new WaitForSeconds(1.7f);
            break;
            case 0:
            attack=true;
            yield return new WaitForSeconds(3.3f);
            attack=false;
            yield return new WaitForSeconds(1.7f);
            break;
     }
         // A fixed 3-second pause follows every case. Example: case 0 takes 3.3 + 1.7 + 3 = 8
         // seconds before call reopens.
         yield return new WaitForSeconds(3);
     

     call=true;
}

}
