/*
 * Runs a timed spawn loop for a survival scene. Each frame, Update compares Time.time with several
 * stored deadlines. When a deadline has passed, it instantiates prefabs at the positions of named
 * scene objects and then pushes that deadline forward by its interval. Start runs once beforehand
 * to set prefs.Zombiespawn and to reveal the turrets that prefs flags enable. Spawn points are
 * picked by a Random.Range draw mapped through a switch. The prefs members are the only state
 * shared with other code: this script reads flags and intervals from them and writes Zombiespawn
 * and timep.
 */
using UnityEngine;

/// <summary>
/// Spawns regular enemies every zmbInterval seconds, a boss every bosszmbInterval seconds while
/// prefs.bzcount is false (no boss alive), and each unlocked helper on its own prefs-driven interval. Every spawn point
/// is looked up by name, so the scene must contain active objects with exactly these names.
/// </summary>
[System.Serializable]
public class surroundedrespawnzombies : MonoBehaviour
{

	/// <summary>
	/// Prefab instantiated by the helper3 block at one of the mhelperrespawn points; the block
	/// shares its random draw field with Deya.
	/// </summary>
	public Transform MafiaRespawn;
	public Transform SpySupport;
	public  Transform  MilitiaRespawn;
	/// <summary>
	/// Prefab for the helper4 block; it uses the same mhelperrespawn points and the same
	/// case-to-point mapping as MafiaRespawn.
	/// </summary>
	public  Transform  Deya;

	/// <summary>
	/// The interval fields are initialised from prefs when the component instance is created, so
	/// later changes to prefs.helperNspawn do not reach an instance that already exists.
	/// </summary>
	float DeyaInterval = prefs.helper4spawn;
	/// <summary>
	/// Starting at 5 delays the first Deya spawn until Time.time passes 5 seconds. Spyspawn and
	/// Mafiaspawn default to 0, so those two can fire on the first frame where Time.time is above
	/// 0.
	/// </summary>
	float Deyaspawn = 5.0F;
	
	float  MafiaInterval = prefs.helper3spawn;
	float  Mafiaspawn;
	float  SpyInterval = prefs.helper2spawn;
	float  Spyspawn;
	float  MilitiaInterval = prefs.helper1spawn;
	/// <summary>
	/// Like Deyaspawn, this holds back the first militia spawn for 5 seconds.
	/// </summary>
	float  Militiaspawn = 5.0F;

	/// <summary>
	/// Public fields that keep the last helper draw visible in the Inspector. randomMafiaP is
	/// written by both the Deya and the Mafia blocks, so within one frame it ends up holding
	/// whichever of the two ran last.
	/// </summary>
	public int randomSpyS;
	public int randomMafiaP;

	/// <summary>
	/// zombie and zombie2 are the only regular enemies the timer below instantiates. The other
	/// enemy fields, apart from Bosszombie, are assigned in the Inspector but not read in this
	/// class.
	/// </summary>
	public  Transform zombie;
	public  Transform zombie2;
	public  Transform  femalezombie;
	public  Transform  fatzombie;
	public  Transform  musclezombie;
	public  Transform  crawlerzombie;
	public  Transform  explodingzombie;
	public  Transform  Bosszombie;
	
	/// <summary>
	/// Seconds between regular spawn rounds; each round instantiates one to three enemies.
	/// </summary>
	float zmbInterval = 3.0F;
	/// <summary>
	/// Deadline for the next regular round. It starts at 0, so the first round fires as soon as
	/// Time.time exceeds 0.
	/// </summary>
	float spawn;
	
	/// <summary>
	/// The boss timer is only re-armed inside the !bzcount branch. While a boss is alive the
	/// timer is left alone, so a new boss can appear on the first frame after bzcount turns false.
	/// </summary>
	float bosszmbInterval = 50.0F;
	/// <summary>
	/// Boss deadline; like spawn, it starts at 0.
	/// </summary>
	float bossspawn;
	
	/// <summary>
	/// Last regular draw (0 to 9), kept public for inspection.
	/// </summary>
	public int random;
	/// <summary>
	/// Last boss draw (1 to 9), kept public for inspection.
	/// </summary>
	public int rannum;
	
	/// <summary>
	/// Runs once before the first Update, so the turret visibility set here is in place before any
	/// spawning happens.
	/// </summary>
	void  Start (){
	// Written unconditionally on every scene start, overwriting whatever value prefs.Zombiespawn
	// held before.
	prefs.Zombiespawn = 100;
	
	// GameObject.Find only returns active objects, so each turret object must be active even while
	// its renderer is disabled. The third and fourth flags map to objects named turret4 and
	// turret5, not turret3 and turret4.
	GameObject Turret1 = GameObject.Find("turret1");
	GameObject Turret2 = GameObject.Find("turret2");
	GameObject Turret3 = GameObject.Find("turret4");
	GameObject Turret4 = GameObject.Find("turret5");
	
		
		// A flag equal to 1 enables both the sprite and its animation. Any other value leaves the
		// turret as it was, because this code never disables a turret.
		if (prefs.turret1 == 1){

		Turret1.GetComponent<SpriteRenderer>().enabled = true;
		Turret1.GetComponent<Animator>().enabled = true;
		}
			
		if (prefs.turret2 == 1){
		
		Turret2.GetComponent<SpriteRenderer>().enabled = true;
		Turret2.GetComponent<Animator>().enabled = true;
		}
		
		if (prefs.turret3 == 1){
			
		Turret3.GetComponent<SpriteRenderer>().enabled = true;
		Turret3.GetComponent<Animator>().enabled = true;
		}
			
		if (prefs.turret4 == 1){

		Turret4.GetComponent<SpriteRenderer>().enabled = true;
		Turret4.GetComponent<Animator>().enabled = true;
		}
	}

	/// <summary>
	/// All spawn points are looked up by name on every frame. A lookup that finds nothing yields
	/// null, and that only matters when a case that uses the point actually fires.
	/// </summary>
	void  Update (){
	
	// helperrespawn1 to 6 serve SpySupport, mhelperrespawn1 to 6 serve Deya and MafiaRespawn, and
	// HelperRespawn serves the militia.
	GameObject helperrespawn1 = GameObject.Find("helperrespawn1");
	GameObject helperrespawn2 = GameObject.Find("helperrespawn2");
	GameObject helperrespawn3 = GameObject.Find("helperrespawn3");
	GameObject helperrespawn4 = GameObject.Find("helperrespawn4");
	GameObject helperrespawn5 = GameObject.Find("helperrespawn5");
	GameObject helperrespawn6 = GameObject.Find("helperrespawn6");
	GameObject HelperRespawn = GameObject.Find("HelperRespawn");
	GameObject mhelperrespawn1 = GameObject.Find("mhelperrespawn1");
	GameObject mhelperrespawn2 = GameObject.Find("mhelperrespawn2");
	GameObject mhelperrespawn3 = GameObject.Find("mhelperrespawn3");
	GameObject mhelperrespawn4 = GameObject.Find("mhelperrespawn4");
	GameObject mhelperrespawn5 = GameObject.Find("mhelperrespawn5");
	GameObject mhelperrespawn6 = GameObject.Find("mhelperrespawn6");
	
	    // The inner check fires once Time.time passes Deyaspawn, then re-arms the deadline. The
	    // outer flag gate means the deadline is not advanced while helper4 is off, so a pending
	    // spawn fires at once when the flag turns on again.
	    if (prefs.helper4 == 1) {  if (Time.time > Deyaspawn){
		
      // Integer Random.Range excludes its upper bound, so this draw is 0 to 8. A 0 matches no case
      // and spawns nothing, yet the deadline is still re-armed. Of the draws 1 to 8, points 1 and
      // 3 each come up twice, so they get two chances in nine.
      randomMafiaP = Random.Range(0, 9);
      switch(randomMafiaP)
      {
      case 10:
         Instantiate(Deya, mhelperrespawn2.transform.position, Quaternion.identity);
      break;
	  case 9:
         Instantiate(Deya, mhelperrespawn4.transform.position, Quaternion.identity);
      break;
	  case 8:
         Instantiate(Deya, mhelperrespawn3.transform.position, Quaternion.identity);
      break;
	  case 7:
         Instantiate(Deya, mhelperrespawn1.transform.position, Quaternion.identity);
      break;
	  case 6:
         Instantiate(Deya, mhelperrespawn5.transform.position, Quaternion.identity);
      break;
	  case 5:
         Instantiate(Deya, mhelperrespawn6.transform.position, Quaternion.identity);
      break;
	  case 4:
         Instantiate(Deya, mhelperrespawn1.transform.position, Quaternion.identity);
      break;
	  case 3:
         Instantiate(Deya, mhelperrespawn2.transform.position, Quaternion.identity);
      break;
	  case 2:
         Instantiate(Deya, mhelperrespawn3.transform.position, Quaternion.identity);
      break;
	  case 1:
         Instantiate(Deya, mhelperrespawn4.transform.position, Quaternion.identity);
      break;
      }    
	  	// The deadline is set after the switch, so it advances whether or not a case matched. With
	  	// DeyaInterval 10 and a spawn at 12.3 s, the next check passes only after 22.3 s.
	  	Deyaspawn = Time.time + DeyaInterval; 
		}
	    }
	
	    // Same timer pattern as the Deya block, but using the helperrespawn points and its own
	    // draw field.
	    if (prefs.helper2 == 1) { if (Time.time > Spyspawn){

      // The draw is 0 to 8, for the same reason as above. Points 3 and 4 are each picked by two
      // cases (2 and 7, 4 and 6), while 1, 2, 5 and 6 each get one case, and a 0 spawns nothing.
      randomSpyS = Random.Range(0, 9);
      switch(randomSpyS)
      {
      case 10:
         Instantiate(SpySupport, helperrespawn2.transform.position, Quaternion.identity);
      break;
	  case 9:
         Instantiate(SpySupport, helperrespawn1.transform.position, Quaternion.identity);
      break;
	  case 8:
         Instantiate(SpySupport, helperrespawn6.transform.position, Quaternion.identity);
      break;
	  case 7:
         Instantiate(SpySupport, helperrespawn3.transform.position, Quaternion.identity);
      break;
	  case 6:
         Instantiate(SpySupport, helperrespawn4.transform.position, Quaternion.identity);
      break;
	  case 5:
         Instantiate(SpySupport, helperrespawn5.transform.position, Quaternion.identity);
      break;
	  case 4:
         Instantiate(SpySupport, helperrespawn4.transform.position, Quaternion.identity);
      break;
	  case 3:
         Instantiate(SpySupport, helperrespawn2.transform.position, Quaternion.identity);
      break;
	  case 2:
         Instantiate(SpySupport, helperrespawn3.transform.position, Quaternion.identity);
      break;
	  case 1:
         Instantiate(SpySupport, helperrespawn1.transform.position, Quaternion.identity);
      break;
      }    
	  	// Re-armed after every attempt, including an empty draw of 0.
	  	Spyspawn = Time.time + SpyInterval; 
		}
        }

	    if (prefs.helper3 == 1) { if (Time.time > Mafiaspawn){  //Mafia = Betrayer
		
      // This reuses randomMafiaP after the Deya block has written it; the new draw replaces that
      // value before it is read. The case-to-point mapping matches Deya's exactly.
      randomMafiaP = Random.Range(0, 9);
      switch(randomMafiaP)
      {
      case 10:
         Instantiate(MafiaRespawn, mhelperrespawn2.transform.position, Quaternion.identity);
      break;
	  case 9:
         Instantiate(MafiaRespawn, mhelperrespawn4.transform.position, Quaternion.identity);
      break;
	  case 8:
         Instantiate(MafiaRespawn, mhelperrespawn3.transform.position, Quaternion.identity);
      break;
	  case 7:
         Instantiate(MafiaRespawn, mhelperrespawn1.transform.position, Quaternion.identity);
      break;
	  case 6:
         Instantiate(MafiaRespawn, mhelperrespawn5.transform.position, Quaternion.identity);
      break;
	  case 5:
         Instantiate(MafiaRespawn, mhelperrespawn6.transform.position, Quaternion.identity);
      break;
	  case 4:
         Instantiate(MafiaRespawn, mhelperrespawn1.transform.position, Quaternion.identity);
      break;
	  case 3:
         Instantiate(MafiaRespawn, mhelperrespawn2.transform.position, Quaternion.identity);
      break;
	  case 2:
         Instantiate(MafiaRespawn, mhelperrespawn3.transform.position, Quaternion.identity);
      break;
	  case 1:
         Instantiate(MafiaRespawn, mhelperrespawn4.transform.position, Quaternion.identity);
      break;
      }    
	  	// MafiaInterval was read from prefs.helper3spawn when the component was created.
	  	Mafiaspawn = Time.time + MafiaInterval; 
		}
	    }

	    // Militia uses the single HelperRespawn point.
	    if (prefs.helper1 == 1) { if (Time.time > Militiaspawn){
         // This block has no random draw: each firing spawns exactly one militia prefab at a fixed
         // point.
         Instantiate(MilitiaRespawn, HelperRespawn.transform.position, Quaternion.identity);
	  	// Same re-arm rule as the other helpers, starting after the 5-second initial delay.
	  	Militiaspawn = Time.time + MilitiaInterval; 
		}
	    }

		// The five enemy points are also found every frame. respawn1 and respawn5 are used only by
		// regular rounds, and the boss uses only respawn2, 3 and 4.
		GameObject respawn1 = GameObject.Find("respawn1");
    	GameObject respawn2 = GameObject.Find("respawn2");
		GameObject respawn3 = GameObject.Find("respawn3");
		GameObject respawn4 = GameObject.Find("respawn4");
		GameObject respawn5 = GameObject.Find("respawn5");

		// A boss is only attempted while prefs.bzcount is false. This code never changes bzcount;
		// it relies on the bosses to set it while one is alive.
		if (!prefs.bzcount) {     if (Time.time > bossspawn){
			
			// A boss is only spawned for prefs.plvl values that are multiples of 10 from 10 to
			// 100; every listed case behaves identically. Any other plvl value matches nothing,
			// but the boss deadline below is still advanced.
			switch (prefs.plvl){

			case 100: {
			 // With bounds 1 and 10 the draw is 1 to 9. Point respawn2 is chosen only by 3 (1 in
			 // 9), while respawn3 (2, 5, 7, 8) and respawn4 (1, 4, 6, 9) each get 4 chances in 9.
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			case 90: {
			 // Identical to the plvl 100 branch: same draw and same point mapping.
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			
			// Identical to the plvl 100 branch.
			case 80: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Identical to the plvl 100 branch.
			case 70: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Identical to the plvl 100 branch.
			case 60: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Identical to the plvl 100 branch.
			case 50: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Identical to the plvl 100 branch.
			case 40: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Identical to the plvl 100 branch.
			case 30: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Identical to the plvl 100 branch.
			case 20: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			// Lowest plvl handled; a plvl of 0 or a value between the tens falls outside every
			// case.
			case 10: {
			 rannum=Random.Range (1,10);
			 switch (rannum){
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
			break;
			
			
			}
			// Re-armed only after an attempt, so with the 50-second interval an attempt at 3 s is
			// followed by the next one no earlier than 53 s, and then only if bzcount is false at
			// that point.
			bossspawn = Time.time + bosszmbInterval;  
			
			}    
		}
		
        // Regular rounds ignore every prefs flag and run for as long as the component is enabled.
        if (Time.time > spawn){
		// timep grows by 5 per round, so a 3-second interval adds 100 in about 60 seconds of play.
		prefs.timep +=5; //for exp
	
		// The draw is 0 to 9, so all ten listed cases from 0 to 9 can occur. Over those ten draws
		// the cases create 16 enemies in total, 1.6 per round on average: case 6 spawns three,
		// cases 1, 2, 4 and 8 spawn two, and the rest spawn one.
		random = Random.Range(0, 10);
		
      switch(random){
      // A case can place two enemies at different points in the same frame, for example case 6
      // uses respawn5, respawn1 and respawn4.
      case 10:
         Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
         Instantiate(zombie2, respawn4.transform.position, Quaternion.identity);
      break;
      
      case 9:
         Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
      break;

	case 8:
         Instantiate(zombie2, respawn3.transform.position, Quaternion.identity);
         Instantiate(zombie, respawn2.transform.position, Quaternion.identity);
      break;

	case 7:
         Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
      break;

	case 6:
         Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
         Instantiate(zombie2, respawn1.transform.position, Quaternion.identity);
         Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
      break;

	case 5:
         Instantiate(zombie2, respawn5.transform.position, Quaternion.identity);
      break;

	case 4:
         Instantiate(zombie2, respawn5.transform.position, Quaternion.identity);
         Instantiate(zombie, respawn1.transform.position, Quaternion.identity);
      break;

	case 3:
         Instantiate(zombie2, respawn4.transform.position, Quaternion.identity);
      break;

	case 2:
         Instantiate(zombie, respawn5.transform.position, Quaternion.identity);
         Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
      break;

	case 1:
         Instantiate(zombie2, respawn2.transform.position, Quaternion.identity);
         Instantiate(zombie, respawn4.transform.position, Quaternion.identity);
      break;

	case 0:
         Instantiate(zombie, respawn1.transform.position, Quaternion.identity);
      break;

      }    
      
	// Set after the switch, so rounds stay 3 seconds apart whichever case ran, and a frame
	// arriving late does not produce a catch-up burst.
	spawn = Time.time + zmbInterval; 
	  }
	}
}
