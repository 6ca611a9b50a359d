/*
 * Sets up a zombie-survival level, then runs two repeating spawn timers from Unity's per-frame
 * callback. Start writes the kill target into the shared static prefs class and switches on up to
 * four turrets whose saved flags equal 1. Each Update looks up the spawn points by name. On a
 * 50-second timer it places one boss at one of three points, but only when prefs.bzcount is false
 * and prefs.plvl is an exact multiple of ten from 10 to 100. On an 8-second timer it places a
 * random pair of ordinary zombies. Each timer keeps its next allowed time in a field of this
 * component, and the only other state it touches is in prefs.
 */
using UnityEngine;
 [System.Serializable]
 public class gettingreadytogowin : MonoBehaviour {

/// <summary>
/// Public Transform fields are serialized by Unity and assigned in the inspector rather than in
/// code.
/// </summary>
public Transform MafiaRespawn;
public Transform SpySupport;
public Transform MilitiaRespawn;
public Transform Deya;
/// <summary>
/// These field initializers copy the prefs values once, when the component instance is created, so
/// a later change to prefs.helper4spawn and the others does not reach these fields.
/// </summary>
private float DeyaInterval = prefs.helper4spawn;////создаем переменную для таймера
private float Deyaspawn = 5f; //первое время для подсчета в таймере
private float MafiaInterval = prefs.helper3spawn;////создаем переменную для таймера
private float Mafiaspawn;  //первое время для подсчета в таймере
private float SpyInterval = prefs.helper2spawn;
private float Spyspawn; //первое время для подсчета в таймере
private float MilitiaInterval = prefs.helper1spawn;//create variable of timer
private float Militiaspawn = 5f;  //time goin up for timer
public int randomSpyS; // creatiing the variable for getting a random number
public int randomMafiaP;
/// <summary>
/// Prefabs for the ordinary waves. Instantiate is called on them directly, so each one a roll can
/// pick must be assigned in the inspector.
/// </summary>
public  Transform zombie;
public  Transform zombie2;
public  Transform fatzombie;
public  Transform femalezombie;
public  Transform musclezombie;
public  Transform crawlerzombie;
public  Transform explodingzombie;
/// <summary>
/// The only prefab the boss branch places, at every level.
/// </summary>
public  Transform Bosszombie;
/// <summary>
/// Seconds between ordinary waves. A wave fires on the first frame where Time.time is past spawn,
/// so the real gap is 8 seconds plus up to one frame.
/// </summary>
private float zmbInterval = 8f;
/// <summary>
/// Time.time value after which the next ordinary wave may fire. It starts at 0, so the first wave
/// comes on the first frame after game time passes zero.
/// </summary>
private float spawn;
/// <summary>
/// Seconds between boss checks. The timer restarts after every passing check, even when no boss is
/// placed.
/// </summary>
private float bosszmbInterval = 50f;
/// <summary>
/// Time.time value after which the next boss check may run. Like spawn it starts at 0, so the first
/// check happens almost at once.
/// </summary>
private float bossspawn;
/// <summary>
/// Last roll of the ordinary wave. It is public, so the inspector shows its current value.
/// </summary>
public int random;
/// <summary>
/// Last roll of the boss placement, kept the same way as random.
/// </summary>
public int rannum;
 

 
/// <summary>
/// Unity calls Start once before the first Update, so the kill target and turret visibility are set
/// before any wave spawns.
/// </summary>
void Start() 
{
// This is written on every Start, so the target goes back to 50 each time this component starts in
// a scene.
prefs.Zombiespawn = 50; //говорим сколько зомби нужно убить для открытия входа в убежище
 
// GameObject.Find returns null when no active object has that name. The GetComponent calls below
// would then throw, so each turret object must exist and be active whenever its flag is 1.
GameObject turret1 = GameObject.Find("turret1");//создаем новую переменную
GameObject turret2 = GameObject.Find("turret2");//создаем новую переменную
GameObject turret4 = GameObject.Find("turret4");//создаем новую переменную
GameObject turret5 = GameObject.Find("turret5");//создаем новую переменную

// Only a flag of exactly 1 turns on both the renderer and the animator. Any other value leaves the
// turret in whatever state the scene gave it.
if (prefs.turret1 == 1) {//если да то видимым
    turret1.GetComponent<SpriteRenderer>().enabled = true;
    turret1.GetComponent<Animator>().enabled = true;}
if (prefs.turret2 == 1) {//если да то видимым
    turret2.GetComponent<SpriteRenderer>().enabled = true;
    turret2.GetComponent<Animator>().enabled = true;}
// The flags and object names are shifted from here on: flag turret3 drives the object named
// turret4, and flag turret4 drives turret5.
if (prefs.turret3 == 1) {//если да то видимым
    turret4.GetComponent<SpriteRenderer>().enabled = true;
    turret4.GetComponent<Animator>().enabled = true;}
if (prefs.turret4 == 1) {//если да то видимым
    turret5.GetComponent<SpriteRenderer>().enabled = true;
    turret5.GetComponent<Animator>().enabled = true;}
}
   
 
 /// <summary>
 /// Runs every frame. Each of the two blocks below does nothing until its own timer has expired, so
 /// most frames only perform the lookups.
 /// </summary>
 void Update () { //создаем обязательную функцию
 
// The spawn points are looked up again on every frame. The waves take positions from respawn1 to
// respawn5 (rspw to rspw4), and whichever point a roll picks must exist, or its .transform access
// throws.
GameObject rspwnzmb = GameObject.Find("helperrespawn1");//создаем новую переменную
GameObject rspwnzmb1 = GameObject.Find("helperrespawn2");//создаем новую переменную
GameObject rspwnzmb2 = GameObject.Find("helperrespawn3");//создаем новую переменную
GameObject rspwnzmb3 = GameObject.Find("helperrespawn4");//создаем новую переменную
GameObject rspwnzmb4 = GameObject.Find("helperrespawn5");//создаем новую переменную
GameObject rspwnzmb5 = GameObject.Find("helperrespawn6");//создаем новую переменную
GameObject rspwn = GameObject.Find("HelperRespawn");//создаем новую переменную
GameObject rspwn1 = GameObject.Find("mhelperrespawn1");//создаем новую переменную
GameObject rspwn2 = GameObject.Find("mhelperrespawn2");//создаем новую переменную
GameObject rspwn3 = GameObject.Find("mhelperrespawn3");//создаем новую переменную
GameObject rspwn4 = GameObject.Find("mhelperrespawn4");//создаем новую переменную
GameObject rspwn5 = GameObject.Find("mhelperrespawn5");//создаем новую переменную
GameObject rspwn6 = GameObject.Find("mhelperrespawn6");//создаем новую переменную
GameObject rspw = GameObject.Find("respawn1");//создаем новую переменную
GameObject rspw1 = GameObject.Find("respawn2");//создаем новую переменную
GameObject rspw2 = GameObject.Find("respawn3");//создаем новую переменную
GameObject rspw3 = GameObject.Find("respawn4");//создаем новую переменную
GameObject rspw4 = GameObject.Find("respawn5");//создаем новую переменную
	    // The boss check passes only when prefs.bzcount is false and the boss timer has run out.
	    // Both sides of the single & are evaluated each frame.
	    if ((!prefs.bzcount) &(Time.time > bossspawn)) {       
            // каждые 10 уровней смотрим и спавним боссиков
            if (prefs.plvl==100) {
            // Random.Range with int arguments excludes the upper bound, so rannum is 1 to 9. Roll
            // 3 picks respawn2 (rspw1). Rolls 2, 5, 7 and 8 pick respawn3 (rspw2). Rolls 1, 4, 6
            // and 9 pick respawn4 (rspw3). That gives odds of 1/9, 4/9 and 4/9.
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 	       
            else if (prefs.plvl==90) 
            {
            // This branch uses the same roll and the same point table as level 100, so a level-90
            // boss has the same placement odds. The same holds for every tens level below.
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==80) 

            {
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==70) 
            {
            // Exactly one boss is placed per passing check, whichever tens level matches.
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==60) 
            {
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==50) 
            {
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==40) 
            {
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==30) 
            {
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==20) 
            {
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            } 
            else if (prefs.plvl==10) 
            {
            // Level 10 is the last branch. For any other value of prefs.plvl, such as 15 or 110,
            // no branch matches and no boss is placed.
            rannum = Random.Range (1, 10);
            switch (rannum)
            {
            case 10:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 9:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 8:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 7:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 6:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 5:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 4:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;
            case 3:
            Instantiate (Bosszombie, rspw1.transform.position, Quaternion.identity);  break;
            case 2:
            Instantiate (Bosszombie, rspw2.transform.position, Quaternion.identity);  break;
            case 1:
            Instantiate (Bosszombie, rspw3.transform.position, Quaternion.identity);  break;      
            }
            }
          
      	// The boss timer is reset after the level chain whether or not a boss was placed, so at a
      	// level that does not match, the next check is still 50 seconds away. For example, a check
      	// at 12 seconds on level 15 places nothing and sets bossspawn to 62.
      	bossspawn = Time.time + bosszmbInterval;
      	}   
	 
//спавним зомби
	    if ((Time.time > spawn)) 
	    {
// Every ordinary wave adds 5 to prefs.timep. For example, the first five waves take a little over
// 32 seconds and add 25 in total.
prefs.timep += 5;
// The roll runs from 0 to 9, with the upper bound excluded. Every roll places exactly two zombies.
// Every roll except 0 includes at least one musclezombie, and rolls 2 and 5 place two of them.
random = Random.Range(0,10);
switch(random){
case 10:
Instantiate (musclezombie, rspw2.transform.position, Quaternion.identity);
Instantiate (femalezombie, rspw1.transform.position, Quaternion.identity); break;
 
case 9:
Instantiate (musclezombie, rspw3.transform.position, Quaternion.identity);
Instantiate (fatzombie, rspw1.transform.position, Quaternion.identity); break;
 
 
case 8:
Instantiate (musclezombie, rspw4.transform.position, Quaternion.identity);
Instantiate (femalezombie, rspw1.transform.position, Quaternion.identity); break;
 
case 7:
Instantiate (crawlerzombie, rspw2.transform.position, Quaternion.identity);
Instantiate (musclezombie, rspw1.transform.position, Quaternion.identity); break;
 
case 6:
Instantiate (musclezombie, rspw1.transform.position, Quaternion.identity);
// Roll 6 is the only roll that places zombie2, at respawn1 (rspw).
Instantiate (zombie2, rspw.transform.position, Quaternion.identity); break;
 
case 5:
// For example, a roll of 5 places two musclezombies, one at respawn5 (rspw4) and one at respawn2
// (rspw1).
Instantiate (musclezombie, rspw4.transform.position, Quaternion.identity);
Instantiate (musclezombie, rspw1.transform.position, Quaternion.identity); break;
 
case 4:
// Roll 4 places a crawler at respawn2 (rspw1). A crawler also comes from rolls 7 and 0, so over
// the ten rolls it appears in three pairs.
Instantiate (musclezombie, rspw.transform.position, Quaternion.identity);
Instantiate (crawlerzombie, rspw1.transform.position, Quaternion.identity); break;
 
case 3:
Instantiate (musclezombie, rspw3.transform.position, Quaternion.identity);
Instantiate (fatzombie, rspw.transform.position, Quaternion.identity); break;
 
 
case 2:
Instantiate (musclezombie, rspw.transform.position, Quaternion.identity);
Instantiate (musclezombie, rspw2.transform.position, Quaternion.identity); break;
 
case 1:
Instantiate (musclezombie, rspw.transform.position, Quaternion.identity);
// Roll 1 is the only roll that places the plain zombie prefab, at respawn2 (rspw1).
Instantiate (zombie, rspw1.transform.position, Quaternion.identity); break;
 
case 0:
// Roll 0 is the only pair without a musclezombie: a crawler at respawn2 (rspw1) and a female at
// respawn4 (rspw3).
Instantiate (crawlerzombie, rspw1.transform.position, Quaternion.identity);
Instantiate (femalezombie, rspw3.transform.position, Quaternion.identity); break;
 
}
 
	        // The timer is reset after the pair is placed, so at most one wave fires per 8-second
	        // period at any frame rate. A long frame delays the wave rather than doubling it.
	        spawn = Time.time + zmbInterval; 
	    } 
   
   
  }
 }
