/*
 * Spawns zombie enemies on timers in a Unity scene and, at scene start, shows the turrets that the
 * shared prefs flags turn on. Start enables the sprite and animation of up to four turret objects
 * that it finds by name. Update runs two independent timers against Time.time. A wave timer fires
 * every 7 seconds, spawns a random group of zombie prefabs at named respawn points and adds 5 to
 * prefs.timep. A boss timer fires every 50 seconds while prefs.bzcount is false, and spawns a boss
 * only when prefs.plvl is a multiple of ten from 10 to 100. Both timers start at zero, so the
 * first wave and the first boss check happen on the first frame where Time.time is above zero.
 */
using System;
using UnityEngine;

[Serializable]
public class theendingfortressrespawn : MonoBehaviour {
	public Transform MafiaRespawn;
	public Transform SpySupport;
	public Transform MilitiaRespawn;
	public Transform Deya;
	/// <summary>
	/// The helper intervals are copied from prefs once, when the component instance is created, so
	/// later changes to prefs.helper1spawn through helper4spawn do not reach these fields.
	/// </summary>
	float DeyaInterval = prefs.helper4spawn;
	/// <summary>
	/// Deyaspawn and Militiaspawn start at 5, while Mafiaspawn and Spyspawn keep the float default
	/// of 0.
	/// </summary>
	float Deyaspawn = 5;
	float MafiaInterval = prefs.helper3spawn;
	float Mafiaspawn;
	float SpyInterval = prefs.helper2spawn;
	float Spyspawn;
	float MilitiaInterval = prefs.helper1spawn;
	float Militiaspawn = 5;
	public int randomSpyS;
	public int randomMafiaP;
	/// <summary>
	/// Zombie prefabs cloned by the wave switch in Update; Instantiate is called directly on these
	/// fields with no null check.
	/// </summary>
	public Transform zombie;
	public Transform zombie2;
	public Transform fatzombie;
	public Transform femalezombie;
	public Transform musclezombie;
	public Transform crawlerzombie;
	public Transform explodingzombie;

	/// <summary>
	/// Cloned both by the boss timer and by the wave cases 0, 1, 4 and 5 whenever prefs.bzcount is
	/// false.
	/// </summary>
	public Transform Bosszombie;
	/// <summary>
	/// Seconds between waves. With 7, a wave fired at 20.0 s allows the next wave only once
	/// Time.time passes 27.0 s, so the real gap is 7 s plus up to one frame.
	/// </summary>
	float zmbInterval = 7.0f;
	/// <summary>
	/// Next time a wave may fire; it starts at 0, so the first frame with Time.time above zero
	/// fires a wave.
	/// </summary>
	float spawn;

	/// <summary>
	/// Seconds between boss checks; the timer resets after each check whether or not a boss
	/// actually spawned.
	/// </summary>
	float bosszmbInterval = 50.0f;
	/// <summary>
	/// Next time the boss check may run; it starts at 0 like spawn, so the first check happens on
	/// the same early frame as the first wave.
	/// </summary>
	float bossspawn;
	/// <summary>
	/// Holds the last wave roll. It is public, so the current roll is visible in the Inspector.
	/// </summary>
	public int random;
	/// <summary>
	/// Holds the last boss spawn-point roll, kept public like random.
	/// </summary>
	public int rannum;
	/// <summary>
	/// Runs once before the first Update and only turns turrets on. A turret whose flag is not 1
	/// keeps whatever enabled state its components have in the scene.
	/// </summary>
	public virtual void  Start (){
		var turret1 = GameObject.Find("turret1");
		var turret2 = GameObject.Find("turret2");
		var turret4 = GameObject.Find("turret4");
		var turret5 = GameObject.Find("turret5");
		// If a named turret object is absent, GameObject.Find returns null, and the GetComponent
		// call throws only when that turret's flag is 1.
		if(prefs.turret1 == 1){
			turret1.GetComponent<SpriteRenderer>().enabled = true;
			turret1.GetComponent<Animator>().enabled = true;
		}
		if(prefs.turret2 == 1){
			turret2.GetComponent<SpriteRenderer>().enabled = true;
			turret2.GetComponent<Animator>().enabled = true;
		}
		// prefs.turret3 controls the object named turret4 and prefs.turret4 controls turret5; no
		// object named turret3 is looked up.
		if(prefs.turret3 == 1){
			turret4.GetComponent<SpriteRenderer>().enabled = true;
			turret4.GetComponent<Animator>().enabled = true;
		}
		if(prefs.turret4 == 1){
			turret5.GetComponent<SpriteRenderer>().enabled = true;
			turret5.GetComponent<Animator>().enabled = true;
		}
	}
	/// <summary>
	/// Every name lookup here runs on every frame, even when neither timer fires, so the cost of
	/// GameObject.Find is paid each frame.
	/// </summary>
	public virtual void  Update (){
		var helperspawn1 = GameObject.Find("helperrespawn1");
		var helperspawn2 = GameObject.Find("helperrespawn2");
		var helperspawn3 = GameObject.Find("helperrespawn3");
		var helperspawn4 = GameObject.Find("helperrespawn4");
		var helperspawn5 = GameObject.Find("helperrespawn5");
		var helperspawn6 = GameObject.Find("helperrespawn6");
		var helperspawn = GameObject.Find("HelperRespawn");
		var mhelperspawn1 = GameObject.Find("mhelperrespawn1");
		var mhelperspawn2 = GameObject.Find("mhelperrespawn2");
		var mhelperspawn3 = GameObject.Find("mhelperrespawn3");
		var mhelperspawn4 = GameObject.Find("mhelperrespawn4");
		var mhelperspawn5 = GameObject.Find("mhelperrespawn5");
		var mhelperspawn6 = GameObject.Find("mhelperrespawn6");		
		// The five spawn points used by both timers below. A missing one only throws when a chosen
		// case reads its transform.
		var zombierespawn1 = GameObject.Find("respawn1");
		var zombierespawn2 = GameObject.Find("respawn2");
		var zombierespawn3 = GameObject.Find("respawn3");
		var zombierespawn4 = GameObject.Find("respawn4");
		var zombierespawn5 = GameObject.Find("respawn5");
		// While prefs.bzcount is true, the boss timer is skipped entirely and bossspawn is not
		// advanced. When the flag turns false, a boss check can therefore run on that same frame.
		if(!prefs.bzcount){
			if(Time.time > bossspawn){
				// Only plvl values 10, 20, 30 and so on up to 100 reach a spawn. Any other value
				// falls through every branch, spawns nothing, and still resets the boss timer.
				var locper = prefs.plvl;
				// Every level branch below uses an identical roll-to-spawn-point table, so the
				// level only decides whether a boss appears at all, not where it appears.
				if (locper == 100) {
					// With int arguments, Range excludes the upper bound, so rannum is 1 to 9.
					// Rolls 1, 4, 6 and 9 pick respawn4, rolls 2, 5, 7 and 8 pick respawn3, and
					// roll 3 picks respawn2. That gives respawn4 and respawn3 each 4 chances in 9
					// and respawn2 1 chance in 9.
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				} else if (locper == 90) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 80) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 70) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 60) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 50) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 40) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 30) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 20) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				else if (locper == 10) {
					rannum = UnityEngine.Random.Range(1, 10);
					switch (rannum) {
						case 10:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 9:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 8:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 7:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 6:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 5:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 4:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
						case 3:
							Instantiate(Bosszombie, zombierespawn2.transform.position, Quaternion.identity);
							break;
						case 2:
							Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
							break;
						case 1:
							Instantiate(Bosszombie, zombierespawn4.transform.position, Quaternion.identity);
							break;
					}
				}
				// Set after any branch runs, or none. A check at 12.3 s means the next check
				// cannot run before 62.3 s.
				bossspawn = Time.time + bosszmbInterval;
			}
		}

		// The wave timer runs whether or not the boss timer fired this frame, so a boss and a wave
		// can spawn on the same frame.
		if(Time.time > spawn){
			// Adds 5 per wave, so with the 7 s interval prefs.timep grows by about 5 every 7
			// seconds of play.
			prefs.timep+=5;
			// Range(0, 10) yields 0 to 9, so each listed case from 0 to 9 has a 1 in 10 chance.
			random = UnityEngine.Random.Range(0, 10);
			switch (random) {
			case 10:
				// Cases 0, 1, 4 and 5 follow this same pattern: a lone boss at respawn3 while
				// bzcount is false, and a group of regular zombies once it is true. With bzcount
				// false, 4 rolls in 10 give a wave boss on top of the timed one.
				if(!prefs.bzcount) Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
				if(prefs.bzcount){
					Instantiate(crawlerzombie, zombierespawn4.transform.position, Quaternion.identity);
					Instantiate(musclezombie, zombierespawn5.transform.position, Quaternion.identity);
				}
				break;
			case 9:
				// Cases 2, 3 and 6 to 9 spawn the same pair regardless of bzcount.
				Instantiate(femalezombie, zombierespawn3.transform.position, Quaternion.identity);
				Instantiate(musclezombie, zombierespawn5.transform.position, Quaternion.identity);
				
				break;
			case 8:
				Instantiate(explodingzombie, zombierespawn1.transform.position, Quaternion.identity);
				Instantiate(fatzombie, zombierespawn2.transform.position, Quaternion.identity);
				
				break;
			case 7:
				Instantiate(musclezombie, zombierespawn1.transform.position, Quaternion.identity);
				// Two muscle zombies at different points, so the two clones do not start on the
				// same spot.
				Instantiate(musclezombie, zombierespawn3.transform.position, Quaternion.identity);
				break;
			case 6:
				Instantiate(crawlerzombie, zombierespawn4.transform.position, Quaternion.identity);
				Instantiate(musclezombie, zombierespawn5.transform.position, Quaternion.identity);
				break;
			case 5:
				if(!prefs.bzcount) Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
				if(prefs.bzcount){
					Instantiate(femalezombie, zombierespawn3.transform.position, Quaternion.identity);
					Instantiate(musclezombie, zombierespawn4.transform.position, Quaternion.identity);
					Instantiate(fatzombie, zombierespawn2.transform.position, Quaternion.identity);
				}
				break;
			case 4:
				if(!prefs.bzcount) Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
				if(prefs.bzcount){
					// When bzcount is true, a female zombie appears at respawn1 and a crawler at
					// respawn4.
					Instantiate(femalezombie, zombierespawn1.transform.position, Quaternion.identity);	
					Instantiate(crawlerzombie, zombierespawn4.transform.position, Quaternion.identity);
				}
				break;
			case 3:
				Instantiate(musclezombie, zombierespawn4.transform.position, Quaternion.identity);
				Instantiate(zombie2, zombierespawn2.transform.position, Quaternion.identity);
				
				break;
			case 2:
				Instantiate(fatzombie, zombierespawn3.transform.position, Quaternion.identity);
				Instantiate(musclezombie, zombierespawn5.transform.position, Quaternion.identity);
				break;
			case 1:
				if(!prefs.bzcount) Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
				if(prefs.bzcount){ 
					// The only case that clones two crawlers in one wave, at respawn1 and
					// respawn4, with a fat zombie between them at respawn2.
					Instantiate(crawlerzombie, zombierespawn1.transform.position, Quaternion.identity);
					Instantiate(fatzombie, zombierespawn2.transform.position, Quaternion.identity);
					Instantiate(crawlerzombie, zombierespawn4.transform.position, Quaternion.identity);
				}
				break;
			case 0:
				if(!prefs.bzcount) Instantiate(Bosszombie, zombierespawn3.transform.position, Quaternion.identity);
				if(prefs.bzcount){
					// Two exploding zombies, one at respawn1 and one at respawn3.
					Instantiate(explodingzombie, zombierespawn1.transform.position, Quaternion.identity);
					Instantiate(explodingzombie, zombierespawn3.transform.position, Quaternion.identity);
				}
				break;
				}
			// Measured from the frame that fired, not from the previous deadline, so any frame
			// delay pushes every later wave back by the same amount.
			spawn = (Time.time + zmbInterval);
			}
	}
	/// <summary>
	/// Has an empty body, so calling it does nothing.
	/// </summary>
	public virtual void Main (){}
}
