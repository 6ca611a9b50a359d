/*
 * Spawns allied helpers, boss zombies and waves of regular zombies on separate timers in a Unity
 * scene, and at startup reveals the turrets that the shared static prefs settings have unlocked.
 * Start runs once and enables the sprite and animator components of up to four named turret
 * objects. Update runs every frame. It first looks up every spawn point by object name, then
 * compares each spawner's next-spawn time against Time.time. A spawner that is due picks a random
 * point, instantiates its prefab there with no rotation, and moves its own next time forward by
 * its interval. The Deya and mafia spawners both write the shared randomMafiaP field.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using Array = System.Array;
using Char = System.Char;
using Exception = System.Exception;
using Int32 = System.Int32;
using String = System.String;

/// <summary>
/// Attach to a scene object. The public Transforms are prefab and point references set in the
/// Inspector, while the timers and intervals are private and last only as long as this component.
/// </summary>
[Serializable]
public class meetinglararespawn : MonoBehaviour 
{
	
	/// <summary>
	/// Prefab placed at an mhelperrespawn point when prefs.helper3 equals 1.
	/// </summary>
	public Transform MafiaRespawn;
	/// <summary>
	/// Prefab placed at a helperrespawn point when prefs.helper2 equals 1.
	/// </summary>
	public Transform SpySupport;   
	public Transform MilitiaRespawn;  
	  

	   
 	   
 	/// <summary>
 	/// Prefab placed at an mhelperrespawn point when prefs.helper4 equals 1, using the same point
 	/// table as the mafia spawner.
 	/// </summary>
 	public Transform Deya;
	/// <summary>
	/// Field initializers copy this interval from prefs when the component is constructed, so a
	/// later change to prefs.helper4spawn does not affect this spawner until a new instance is
	/// created.
	/// </summary>
	private float DeyaInterval = prefs.helper4spawn;  
 	/// <summary>
 	/// Next Time.time at which Deya may spawn. Starting at 5 keeps the first Deya spawn at least
 	/// five seconds into play.
 	/// </summary>
 	private float Deyaspawn=5.0f;
	
	/// <summary>
	/// The mafia and spy intervals are copied from prefs the same way. Their next-spawn times start
	/// at 0, so each fires on the first Update in which Time.time is above zero and its flag is
	/// set.
	/// </summary>
	private float MafiaInterval = prefs.helper3spawn;  	
	private float Mafiaspawn=0.0f;
	private float SpyInterval = prefs.helper2spawn;	
	private float Spyspawn=0.0f;
	private float MilitiaInterval = prefs.helper1spawn;
	private float Militiaspawn=5.0f;

 
 	
 	
	/// <summary>
	/// Holds the spy spawner's most recent draw, which is overwritten on every spy attempt.
	/// </summary>
	public int randomSpyS;
	
	
	/// <summary>
	/// Shared by the Deya and mafia spawners: each overwrites it with its own draw before switching
	/// on it. When both fire in one frame, the mafia draw is what remains.
	/// </summary>
	public int randomMafiaP; 


		

	
    public Transform zombie;
	public Transform zombie2;
    /// <summary>
    /// Zombie prefabs chosen by the wave table: fat, female, muscle, crawler and exploding zombies
    /// appear in its cases.
    /// </summary>
    public Transform fatzombie;
    public Transform femalezombie;
    public Transform musclezombie;
    public Transform crawlerzombie;
    public Transform explodingzombie;
	
	
	/// <summary>
	/// Boss prefab placed on the 50-second timer while prefs.bzcount is false.
	/// </summary>
	public Transform Bosszombie;
	  
	/// <summary>
	/// Seconds between regular waves. The spawn field holds the next wave time and starts at 0, so
	/// the first wave comes on the first frame past time zero.
	/// </summary>
	private float zmbInterval = 6.0f; 
	private float spawn=0.0f;
	
	 
 	/// <summary>
 	/// Seconds between boss attempts. bossspawn is advanced after every attempt, including levels
 	/// that place no boss.
 	/// </summary>
 	private float bosszmbInterval = 50.0f; 
	private float bossspawn=0.0f;
	
	/// <summary>
	/// Most recent wave draw, from 0 to 9.
	/// </summary>
	public int random;
	/// <summary>
	/// Most recent boss spawn-point draw, from 1 to 9.
	/// </summary>
	public int rannum;
	
	
	
	
    /// <summary>
    /// Runs once before the first Update. Each turret object is found by name and, when its prefs
    /// flag equals 1, has its SpriteRenderer and Animator enabled. Nothing is disabled here, so a
    /// turret whose flag is not 1 keeps whatever state the scene gave it.
    /// </summary>
    public virtual void  Start (){  		
		
		GameObject Turret1 = GameObject.Find("turret1");
		GameObject Turret2 = GameObject.Find("turret2");
		// The third and fourth flags control the objects named turret4 and turret5.
		GameObject Turret3 = GameObject.Find("turret4");
		GameObject Turret4 = GameObject.Find("turret5");
		
		// When a flag equals 1, its named object must exist in the scene, because its components
		// are read without a null check.
		if(prefs.turret1==1){
			Turret1.GetComponent<UnityEngine.SpriteRenderer>().enabled=true;
			Turret1.GetComponent<Animator>().enabled=true;
		
			}
		if(prefs.turret2==1){
			Turret2.GetComponent<UnityEngine.SpriteRenderer>().enabled=true;
			Turret2.GetComponent<Animator>().enabled=true;
		
			}
		if(prefs.turret3==1){
			Turret3.GetComponent<UnityEngine.SpriteRenderer>().enabled=true;
			Turret3.GetComponent<Animator>().enabled=true;
		
			}
		if(prefs.turret4==1){
			Turret4.GetComponent<UnityEngine.SpriteRenderer>().enabled=true;
			Turret4.GetComponent<Animator>().enabled=true;
		
			}
	}
	


    /// <summary>
    /// Runs every frame. All spawn points are looked up first. The spawners are then checked in a
    /// fixed order: Deya, spy, mafia, boss, then regular waves. Several spawners can fire in the
    /// same frame. Each one sets its next time to Time.time plus its interval after firing, so a
    /// late frame pushes later spawns back instead of catching up.
    /// </summary>
    public virtual void  Update (){
		
		
		// Spy spawn points. A chosen point's transform is read directly, so the object that a
		// drawn case uses must exist when that spawner fires.
		GameObject helper1 = GameObject.Find("helperrespawn1");
		GameObject helper2 = GameObject.Find("helperrespawn2");
		GameObject helper3 = GameObject.Find("helperrespawn3");
		GameObject helper4 = GameObject.Find("helperrespawn4");
		GameObject helper5 = GameObject.Find("helperrespawn5");
		GameObject helper6 = GameObject.Find("helperrespawn6");
		
		
		
		// Points for the Deya and mafia spawners, which use mhelperrespawn1 to mhelperrespawn6.
		GameObject hopenp = GameObject.Find("HelperRespawn");
		GameObject hopenm1 = GameObject.Find("mhelperrespawn1");
		GameObject hopenm2 = GameObject.Find("mhelperrespawn2");
		GameObject hopenm3 = GameObject.Find("mhelperrespawn3");
		GameObject hopenm4 = GameObject.Find("mhelperrespawn4");
		GameObject hopenm5 = GameObject.Find("mhelperrespawn5");
		GameObject hopenm6 = GameObject.Find("mhelperrespawn6");
		
		
		
		// Enemy points shared by the boss and wave spawners. Bosses use only respawn2 to respawn4,
		// while waves use all five.
		GameObject respawn1 = GameObject.Find("respawn1");
		GameObject respawn2 = GameObject.Find("respawn2");
		GameObject respawn3 = GameObject.Find("respawn3");
		GameObject respawn4 = GameObject.Find("respawn4");
		GameObject respawn5 = GameObject.Find("respawn5");
		
		
			
		
		
		// Deya needs prefs.helper4 equal to 1 and its start delay passed. While the flag is off,
		// Deyaspawn does not move, so switching the flag on after five seconds gives a spawn on
		// that same frame.
		if(prefs.helper4==1){
		if(Time.time > Deyaspawn){
		
		// Integer Random.Range excludes its upper bound, so the draw is 0 to 8. Traced through the
		// cases: mhelperrespawn1 gets draws 7 and 4, mhelperrespawn3 gets 8 and 2, and points 2,
		// 4, 5 and 6 get one draw each. A draw of 0 matches no case, so one attempt in nine places
		// nothing while the timer still resets.
		randomMafiaP = Random.Range(0,9);
   		switch (randomMafiaP ){
	    case 10:
    	Instantiate (Deya,hopenm2.transform.position ,Quaternion.identity);
       	break;
      	case 9:
    	Instantiate (Deya,hopenm4.transform.position ,Quaternion.identity);
       	break;
        case 8:
		Instantiate (Deya,hopenm3.transform.position ,Quaternion.identity);
		break;
		case 7:
		Instantiate (Deya,hopenm1.transform.position ,Quaternion.identity);
		break;
		case 6:
		Instantiate (Deya,hopenm5.transform.position ,Quaternion.identity);
		break;
		case 5:
		Instantiate (Deya,hopenm6.transform.position ,Quaternion.identity);
		break;
		case 4:
    	Instantiate (Deya,hopenm1.transform.position ,Quaternion.identity);
       	break;
      	case 3:
    	Instantiate (Deya,hopenm2.transform.position ,Quaternion.identity);
       	break;
        case 2:
		Instantiate (Deya,hopenm3.transform.position ,Quaternion.identity);
		break;
		case 1:
		Instantiate (Deya,hopenm4.transform.position ,Quaternion.identity);
		break;
		}
  	
		// Set after the switch whether or not anything spawned, which gives one attempt per
		// DeyaInterval seconds.
		Deyaspawn=Time.time+DeyaInterval;
		
		}
		}
			
		// Spy spawning is gated by prefs.helper2 and uses its own timer, independent of the other
		// helpers.
		if(prefs.helper2==1){
		if(Time.time > Spyspawn){
	
		
		// Same 0-to-8 draw. helperrespawn3 gets draws 7 and 2, helperrespawn4 gets 6 and 4,
		// helperrespawn1, 2, 5 and 6 get one draw each, and 0 places nothing.
		randomSpyS = Random.Range(0,9);
   		 switch (randomSpyS ){
      	case 10:
     	Instantiate (SpySupport,helper2.transform.position ,Quaternion.identity);
		 break;
       	case 9:
     	Instantiate (SpySupport,helper1.transform.position ,Quaternion.identity);
        break;
    	case 8:
		Instantiate (SpySupport,helper6.transform.position ,Quaternion.identity);
		break;
		case 7:
		Instantiate (SpySupport,helper3.transform.position ,Quaternion.identity);
		break;
		case 6:
		Instantiate (SpySupport,helper4.transform.position ,Quaternion.identity);
		break;
		case 5:
		Instantiate (SpySupport,helper5.transform.position ,Quaternion.identity);
		break;
		case 4:
     	Instantiate (SpySupport,helper4.transform.position ,Quaternion.identity);
       	break;
    	case 3:
		Instantiate (SpySupport,helper2.transform.position ,Quaternion.identity);
		break;
		case 2:
		Instantiate (SpySupport,helper3.transform.position ,Quaternion.identity);
		break;
		case 1:
		Instantiate (SpySupport,helper1.transform.position ,Quaternion.identity);
		break;
		}
  	
		// Measured from this attempt, so the gap between spy attempts is SpyInterval plus however
		// late the frame was.
		Spyspawn=Time.time+SpyInterval;
		}
		}
		
		// Uses the Deya point table with its own timer and prefs.helper3, so the two can place
		// units on the same points in the same frame.
		if(prefs.helper3==1){
		if(Time.time > Mafiaspawn){
		
		// Overwrites the value the Deya spawner may have written earlier in this frame.
		randomMafiaP = Random.Range(0,9);
   		switch (randomMafiaP ){
	    case 10:
    	Instantiate (MafiaRespawn,hopenm2.transform.position ,Quaternion.identity);
       	break;
      	case 9:
    	Instantiate (MafiaRespawn,hopenm4.transform.position ,Quaternion.identity);
       	break;
        case 8:
		Instantiate (MafiaRespawn,hopenm3.transform.position ,Quaternion.identity);
		break;
		case 7:
		Instantiate (MafiaRespawn,hopenm1.transform.position ,Quaternion.identity);
		break;
		case 6:
		Instantiate (MafiaRespawn,hopenm5.transform.position ,Quaternion.identity);
		break;
		case 5:
		Instantiate (MafiaRespawn,hopenm6.transform.position ,Quaternion.identity);
		break;
		case 4:
    	Instantiate (MafiaRespawn,hopenm1.transform.position ,Quaternion.identity);
       	break;
      	case 3:
    	Instantiate (MafiaRespawn,hopenm2.transform.position ,Quaternion.identity);
       	break;
        case 2:
		Instantiate (MafiaRespawn,hopenm3.transform.position ,Quaternion.identity);
		break;
		case 1:
		Instantiate (MafiaRespawn,hopenm4.transform.position ,Quaternion.identity);
		break;
		}
  	
		Mafiaspawn=Time.time+MafiaInterval;
		}
		}
		
		// Bosses spawn only while prefs.bzcount is false. bossspawn starts at 0, so the first boss
		// attempt happens on the first qualifying frame.
		if(prefs.bzcount==false){
		if(Time.time > bossspawn){
		// Only exact prefs.plvl values from 10 to 100 in steps of 10 have a case, and every one of
		// those levels uses the same point table. Any other level places no boss, but bossspawn is
		// still advanced, so the next check waits another 50 seconds.
		switch (prefs.plvl){
	    case 100:
				// Random.Range(1,10) gives 1 to 9. respawn4 is used on 1, 4, 6 and 9, respawn3 on
				// 2, 5, 7 and 8, and respawn2 only on 3. A boss appears on every attempt at a
				// matching level, at respawn2 one time in nine.
				rannum = Random.Range(1,10);
  			switch (rannum){
      			case 10:
         		Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         		break;
   			    case 9:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       			break;
        		case 8:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		    break;
          		case 7:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	    break;
				case 6:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	    break;
          		case 5:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	    break;
          		case 4:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	    break;
          		case 3:
			    Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	    break;
          		case 2:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	    break;
          		case 1:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	    break;
			
			}
	    break;
	   
	    // Same draw and point table as level 100.
	    case 90:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
	
	   case 80:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
	case 70:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
		case 60:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
		case 50:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
		case 40:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
		case 30:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
		
		case 20:
		rannum = Random.Range(1,10);
  		switch (rannum){
     		case 10:
         	Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         	break;
   			case 9:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       		break;
        	case 8:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		break;
          	case 7:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
			case 6:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 5:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 4:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
          	case 3:
			Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	break;
          	case 2:
			Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	break;
          	case 1:
			Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	break;
			
			}
	   
	   	break;
	   			
			// Lowest boss level, with the same draw and point table as the higher levels.
			case 10:
				rannum = Random.Range(1,10);
  			switch (rannum){
      			case 10:
         		Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
         		break;
   			    case 9:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
       			break;
        		case 8:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
    		    break;
          		case 7:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	    break;
				case 6:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	    break;
          		case 5:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	    break;
          		case 4:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	    break;
          		case 3:
			    Instantiate(Bosszombie,respawn2.transform.position ,Quaternion.identity);
        	    break;
          		case 2:
			    Instantiate(Bosszombie,respawn3.transform.position ,Quaternion.identity);
        	    break;
          		case 1:
			    Instantiate(Bosszombie,respawn4.transform.position ,Quaternion.identity);
        	    break;
			
			}
	    break;
	   } 
		
		// Reached for every level value, whether or not a case matched.
		bossspawn=Time.time+bosszmbInterval;
		}
		}
		
	
		// Regular waves check no prefs flag and fire every zmbInterval seconds from the first
		// frame onward.
		if(Time.time > spawn){
		// prefs.timep rises by 5 per wave. Waves come about six seconds apart starting near zero,
		// so the tenth wave, roughly 54 seconds in, brings the total increase to 50.
		prefs.timep+=5;
		
		// The draw is 0 to 9 because the upper bound is excluded. Every value from 0 to 9 has a
		// case, so each wave places one or two zombies: draw 2 gives a single crawler, draw 9 a
		// single muscle zombie, and the rest two each.
		random = Random.Range(0,10);
  		switch (random){
         case 10:
		 	Instantiate(explodingzombie,respawn1.transform.position ,Quaternion.identity);
			Instantiate(fatzombie,respawn2.transform.position ,Quaternion.identity);
            break;
        case 9:
			Instantiate(musclezombie,respawn4.transform.position ,Quaternion.identity);
            break;
        case 8:
			Instantiate(musclezombie,respawn5.transform.position ,Quaternion.identity);
			Instantiate(femalezombie,respawn2.transform.position ,Quaternion.identity);
            break;
        case 7:
			Instantiate(explodingzombie,respawn4.transform.position ,Quaternion.identity);
			Instantiate(explodingzombie,respawn5.transform.position ,Quaternion.identity);
            break;
        case 6:
			Instantiate(femalezombie,respawn3.transform.position ,Quaternion.identity);
			Instantiate(musclezombie,respawn2.transform.position ,Quaternion.identity);
            break;	
		case 5:
			Instantiate(crawlerzombie,respawn1.transform.position ,Quaternion.identity);
			Instantiate(musclezombie,respawn3.transform.position ,Quaternion.identity);
            break;
        case 4:
			Instantiate(explodingzombie,respawn5.transform.position ,Quaternion.identity);
			Instantiate(femalezombie,respawn2.transform.position ,Quaternion.identity);
            break;
        case 3:
			Instantiate(musclezombie,respawn4.transform.position ,Quaternion.identity);
			Instantiate(explodingzombie,respawn2.transform.position ,Quaternion.identity);
            break;
        case 2:
			Instantiate(crawlerzombie,respawn1.transform.position ,Quaternion.identity);
            break;
        case 1:
			Instantiate(fatzombie,respawn2.transform.position ,Quaternion.identity);
			Instantiate(explodingzombie,respawn3.transform.position ,Quaternion.identity);
            break;
        case 0:
			Instantiate(musclezombie,respawn1.transform.position ,Quaternion.identity);
			Instantiate(femalezombie,respawn4.transform.position ,Quaternion.identity);
            break;			
					
        }	
  	
		// The next wave comes six seconds after the frame in which this one fired.
		spawn=Time.time+zmbInterval;
		}
	}
}
