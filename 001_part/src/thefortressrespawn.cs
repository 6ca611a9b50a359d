/*
 * Spawns zombies in a Unity scene by checking two timers against Time.time on every frame and
 * instantiating prefabs at the scene objects named respawn1 to respawn5. Start turns on turret
 * visuals according to flags in prefs. The constructor sets the spawn intervals. Update then runs
 * a boss timer and a regular wave timer. Both timers read prefs.bzcount, and the wave timer also
 * adds to prefs.timep. prefs is the only channel this component uses to share state with other
 * code.
 */
using UnityEngine;
[System.Serializable]
public class thefortressrespawn : MonoBehaviour {
//***********************************************************//
private float DeyaInterval;
public Transform MafiaRespawn;
public Transform SpySupport;
public Transform MilitiaRespawn;
public Transform Deya;
private float Deyaspawn;
private float MafiaInterval;
private float Mafiaspawn;
private float SpyInterval;
private float Spyspawn;
private float MilitiaInterval;
private float Militiaspawn;
/// <summary>
/// randomSpyS and randomMafiaP are public and so show in the Inspector. Nothing in this class
/// writes or reads them.
/// </summary>
public int randomSpyS;
public int randomMafiaP;
//************************************************************//
//****************************************************************//
public Transform zombie;
public Transform zombie2;
public Transform fatzombie;
public Transform femalezombie;
public Transform musclezombie;
public Transform crawlerzombie;
public Transform explodingzombie;
public Transform Bosszombie;
/// <summary>
/// zmbInterval is the gap in seconds between regular waves. spawn is the Time.time after which the
/// next wave fires. Because spawn starts at 0, the first wave comes on the first frame where
/// Time.time is above zero.
/// </summary>
float zmbInterval;
float spawn;
/// <summary>
/// bosszmbInterval is the gap in seconds between boss checks. bossspawn starts at 0, so a boss
/// check can run on the first frame.
/// </summary>
float bosszmbInterval;
float bossspawn;
//******************************************************************//
public int random;
public int rannum;
/// <summary>
/// Runs once before the first Update. It sets prefs.Zombiespawn to 1000 and shows each turret whose
/// prefs flag equals 1.
/// </summary>
void Start() {
prefs.Zombiespawn = 1000;
// The flags and object names are offset: prefs.turret3 controls the object named "turret4", and
// prefs.turret4 controls "turret5". GameObject.Find returns null for a missing name, so a flag of
// 1 needs its object present and active in the scene, or GetComponent throws.
var t1 = GameObject.Find("turret1");
var t2 = GameObject.Find("turret2");
var t3 = GameObject.Find("turret4");
var t4 = GameObject.Find("turret5");
// Only a value of exactly 1 counts. Any other value leaves the renderer and animator as they are,
// without disabling them.
if(prefs.turret1 == 1) {
t1.GetComponent<SpriteRenderer>().enabled=true;
t1.GetComponent<Animator>().enabled=true;
}
if(prefs.turret2 == 1) {
t2.GetComponent<SpriteRenderer>().enabled=true;
t2.GetComponent<Animator>().enabled=true;
}
if(prefs.turret3 == 1) {
t3.GetComponent<SpriteRenderer>().enabled=true;
t3.GetComponent<Animator>().enabled=true;
}
if(prefs.turret4 == 1) {
t4.GetComponent<SpriteRenderer>().enabled=true;
t4.GetComponent<Animator>().enabled=true;
}
}
//HelperStart
//***************************************************//
public thefortressrespawn() {
DeyaInterval = prefs.helper4spawn;
// Deyaspawn and Militiaspawn start at 5. Mafiaspawn and Spyspawn keep the float default of 0.
Deyaspawn = 5;
MafiaInterval = prefs.helper3spawn;
SpyInterval = prefs.helper2spawn;
MilitiaInterval = prefs.helper1spawn;
Militiaspawn = 5;
// These give a regular wave every 6 seconds and a boss check every 50 seconds. For example, waves
// fire after roughly 0, 6, 12 and 18 seconds, and boss checks after 0, 50 and 100 seconds.
zmbInterval = 6;
bosszmbInterval = 50;
}
//**************************************************//
//*************************************************//
void Update () {
// Each of these lookups searches the scene by name on every frame. None of the results from b1 to
// b13 or ziap is used later in this method.
var b1 = GameObject.Find("helperrespawn1");
var b2 = GameObject.Find("helperrespawn2");
var b3 = GameObject.Find("helperrespawn3");
var b4 = GameObject.Find("helperrespawn4");
var b5 = GameObject.Find("helperrespawn5");
var b6 = GameObject.Find("helperrespawn6");
var ziap = GameObject.Find("HelperRespawn");
var b8 = GameObject.Find("mhelperrespawn1");
var b9 = GameObject.Find("mhelperrespawn2");
var b10 = GameObject.Find("mhelperrespawn3");
var b11 = GameObject.Find("mhelperrespawn4");
var b12 = GameObject.Find("mhelperrespawn5");
var b13 = GameObject.Find("mhelperrespawn6");
//big
var respawn = GameObject.Find("respawn1");//Big1
var respawn2 = GameObject.Find("respawn2");//Big2
var respawn3 = GameObject.Find("respawn3");//Big3
var respawn4 = GameObject.Find("respawn4");//Big4
var respawn5 = GameObject.Find("respawn5");//Big5
// The boss check runs only when prefs.bzcount is false and its timer has passed. While bzcount is
// true, bossspawn is not advanced, so a boss can appear on the first frame after bzcount turns
// false.
if(!prefs.bzcount && Time.time > bossspawn) {
// A boss spawns only when prefs.plvl is exactly 10, 20, ..., or 100. Any other level, such as 55
// or 110, matches none of the blocks, yet the timer is still reset below.
var bossplvl = prefs.plvl;
if(bossplvl == 100) {
// The integer overload of Random.Range excludes its maximum, so rannum is 1 to 9. From the cases:
// respawn4 is picked for 1, 4, 6 and 9; respawn3 for 2, 5, 7 and 8; respawn2 only for 3. That
// gives probabilities of 4/9, 4/9 and 1/9.
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
// Every level block below repeats the same roll and case-to-spawn-point table as the block for
// 100. A change to the placement must be made in all ten blocks to keep the levels alike.
if(bossplvl == 90) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 80) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 70) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 60) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 50) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 40) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 30) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 20) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
if(bossplvl == 10) {
rannum = Random.Range(1, 10);
switch(rannum) {
case 10:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 9:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 5:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 4:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
case 3:
Instantiate(Bosszombie, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
break;
case 1:
Instantiate(Bosszombie, respawn4.transform.position, Quaternion.identity);
break;
}
}
// The boss timer is reset only inside the bzcount-false branch, whether or not a boss was placed.
// The next check is therefore 50 seconds from now.
bossspawn = Time.time + bosszmbInterval;
}
// The regular wave timer runs independently of the boss timer. On the same frame, both a boss and
// a wave group can be spawned.
if(Time.time > spawn) {
// Each wave adds 5 to prefs.timep, matching no interval here. With a 6-second interval, about one
// minute of play adds 50.
prefs.timep += 5;
// The roll is 0 to 9 with equal chance. Cases 0, 1, 4 and 5 depend on prefs.bzcount, and the other
// six always spawn a fixed group.
random = Random.Range(0, 10);
switch(random) {
// When bzcount is false, cases 0, 1, 4 and 5 spawn a single Bosszombie at respawn3 instead of
// their pair. That gives a 4 in 10 chance of a boss on each wave, on top of the boss timer.
case 10:
if(!prefs.bzcount) {
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
}
// The second test reads prefs.bzcount again after the first branch. These two branches are written
// as separate ifs, not as an if/else.
if(prefs.bzcount) {
Instantiate(fatzombie, respawn2.transform.position, Quaternion.identity);
Instantiate(crawlerzombie, respawn4.transform.position, Quaternion.identity);
Instantiate(musclezombie, respawn5.transform.position, Quaternion.identity);
}
break;
// Cases 9, 8, 7, 6, 3 and 2 spawn two or three zombies at fixed points. Case 8 is the only one
// that uses respawn, respawn3 and respawn4 together.
case 9:
Instantiate(femalezombie, respawn3.transform.position, Quaternion.identity);
Instantiate(musclezombie, respawn5.transform.position, Quaternion.identity);
break;
case 8:
Instantiate(explodingzombie, respawn.transform.position, Quaternion.identity);
Instantiate(fatzombie, respawn3.transform.position, Quaternion.identity);
Instantiate(crawlerzombie, respawn4.transform.position, Quaternion.identity);
break;
case 7:
Instantiate(fatzombie, respawn2.transform.position, Quaternion.identity);
Instantiate(musclezombie, respawn3.transform.position, Quaternion.identity);
break;
case 6:
Instantiate(crawlerzombie, respawn.transform.position, Quaternion.identity);
Instantiate(fatzombie, respawn2.transform.position, Quaternion.identity);
break;
case 5:
if(!prefs.bzcount) {
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
}
if(prefs.bzcount) {
Instantiate(femalezombie, respawn3.transform.position, Quaternion.identity);
Instantiate(musclezombie, respawn4.transform.position, Quaternion.identity);
}
break;
case 4:
if(!prefs.bzcount) {
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
}
if(prefs.bzcount) {
Instantiate(femalezombie, respawn.transform.position, Quaternion.identity);
Instantiate(fatzombie, respawn2.transform.position, Quaternion.identity);
}
break;
// This case is the only one that spawns zombie2.
case 3:
Instantiate(musclezombie, respawn4.transform.position, Quaternion.identity);
Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
break;
case 2:
Instantiate(fatzombie, respawn3.transform.position, Quaternion.identity);
Instantiate(musclezombie, respawn5.transform.position, Quaternion.identity);
break;
case 1:
if(!prefs.bzcount) {
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
}
if(prefs.bzcount) {
Instantiate(crawlerzombie, respawn.transform.position, Quaternion.identity);
Instantiate(crawlerzombie, respawn4.transform.position, Quaternion.identity);
}
break;
// When bzcount is true, this case pairs the exploding zombie at respawn with a fat zombie at
// respawn2.
case 0:
if(!prefs.bzcount) {
Instantiate(Bosszombie, respawn3.transform.position, Quaternion.identity);
}
if(prefs.bzcount) {
Instantiate(explodingzombie, respawn.transform.position, Quaternion.identity);
Instantiate(fatzombie, respawn2.transform.position, Quaternion.identity);
}
break;
}
// The next wave is scheduled from the current time rather than from the previous deadline. A slow
// frame therefore delays every later wave instead of being made up.
spawn = Time.time + zmbInterval;
}
}
}
