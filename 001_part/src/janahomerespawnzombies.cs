/*
 * Spawns helper units, a boss and waves of zombies on separate timers, and when the scene starts
 * it shows the turrets that the static prefs class has switched on. Start runs once and turns on
 * the sprite and animation of each flagged turret object. Each Update call runs independent timed
 * blocks in a fixed order: three helper spawners, a boss spawner and the zombie wave. Each block
 * compares Time.time with its own next-due field, picks a spawn point with a random roll,
 * instantiates a prefab there and then moves the due time forward by its interval. Spawn points
 * are looked up by scene object name on every frame, so their names must match the strings used
 * here.
 */
using UnityEngine;

[System.Serializable]
public class janahomerespawnzombies : MonoBehaviour {
		public Transform MafiaRespawn;
		public Transform SpySupport;
		public Transform MilitiaRespawn;
		public Transform Deya;
		
		/// <summary>
		/// Each interval is copied from prefs when the component instance is created. A later
		/// change to prefs.helper4spawn therefore does not reach a running instance. Deyaspawn
		/// starts at 5, so the first Deya check waits until Time.time passes 5 seconds.
		/// </summary>
		private float DeyaInterval = prefs.helper4spawn;
		private float Deyaspawn = 5f;
		
		/// <summary>
		/// An interval of 0 or below makes its block due on every frame, so such a helper would
		/// roll once per frame.
		/// </summary>
		private float MafiaInterval = prefs.helper3spawn;
		/// <summary>
		/// Mafiaspawn and Spyspawn default to 0, so those helpers are rolled on the first frame
		/// where Time.time is above zero.
		/// </summary>
		private float Mafiaspawn;
		
		private float SpyInterval = prefs.helper2spawn;			
		private float Spyspawn;
		
		private float MilitiaInterval = prefs.helper1spawn;
		private float Militiaspawn = 5f;
		
		/// <summary>
		/// The public roll fields keep the last value rolled, which makes it visible in the
		/// Inspector.
		/// </summary>
		public int randomSpyS;	
		public int randomMafiaP;

		public Transform zombie;
		public Transform zombie2;
		public Transform fatzombie;
		public Transform musclezombie;
		public Transform crawlerzombie;
		public Transform explodingzombie;
		public Transform Bosszombie;
		

		/// <summary>
		/// spawn defaults to 0, so the first zombie wave comes on the first frame and later waves
		/// come about every 3 seconds.
		/// </summary>
		private float zmbInterval = 3f;
		private float spawn;		
		
		/// <summary>
		/// bossspawn also starts at 0, so the first boss check happens on the first frame and later
		/// checks come every 50 seconds.
		/// </summary>
		private float bosszmbInterval = 50f;
		private float bossspawn;
		
		public int random;
		public int rannum;
		
		/// <summary>
		/// Runs once before the first Update and applies the turret flags from prefs to the scene.
		/// </summary>
		void Start () {
		prefs.Zombiespawn = 50;
		// GameObject.Find returns only active objects. If a turret object is missing or inactive,
		// the GetComponent call below fails when its flag is 1.
		var turret1u= GameObject.Find("turret1"); 
		var turret2u= GameObject.Find("turret2"); 
		var turret4u= GameObject.Find("turret4"); 
		var turret5u= GameObject.Find("turret5");
		
		// A flag must equal exactly 1. Any other value leaves the renderer and animator as they
		// were set in the scene.
		if(prefs.turret1 == 1){
		turret1u.GetComponent<SpriteRenderer>().enabled = true;
		turret1u.GetComponent<Animator>().enabled = true;
		}
		
		if(prefs.turret2 == 1){
		turret2u.GetComponent<SpriteRenderer>().enabled = true;
		turret2u.GetComponent<Animator>().enabled = true;
		}
		
		// The flags and objects are offset here: prefs.turret3 drives the object named turret4 and
		// prefs.turret4 drives turret5. No object named turret3 is looked up.
		if(prefs.turret3 == 1){
		turret4u.GetComponent<SpriteRenderer>().enabled = true;
		turret4u.GetComponent<Animator>().enabled = true;
		}
		
		if(prefs.turret4 == 1){
		turret5u.GetComponent<SpriteRenderer>().enabled = true;
		turret5u.GetComponent<Animator>().enabled = true;
		}
		
		}
		
	   /// <summary>
	   /// Looks up every spawn point by name, then runs each due block. A block whose case uses a
	   /// point that Find did not return throws when it reads .transform.
	   /// </summary>
	   void Update() {
		var HelperRespawn1 = GameObject.Find("helperrespawn1");
		var HelperRespawn2 = GameObject.Find("helperrespawn2");
		var HelperRespawn3 = GameObject.Find("helperrespawn3");
		var HelperRespawn4 = GameObject.Find("helperrespawn4");
		var HelperRespawn5 = GameObject.Find("helperrespawn5");
		var HelperRespawn6 = GameObject.Find("helperrespawn6");
		var HelperRespawn = GameObject.Find("HelperRespawn");
		
		
		// The m-prefixed points are used by both the Deya and the Mafia blocks. The unprefixed
		// helper points are used by the Spy block.
		var MHelperRespawn = GameObject.Find("mhelperrespawn1");
		var MHelperRespawn2 = GameObject.Find("mhelperrespawn2");
		var MHelperRespawn3 = GameObject.Find("mhelperrespawn3");
		var MHelperRespawn4 = GameObject.Find("mhelperrespawn4");
		var MHelperRespawn5 = GameObject.Find("mhelperrespawn5");
		var MHelperRespawn6 = GameObject.Find("mhelperrespawn6");
				
		// EnemyRespawn is the scene object named respawn1. The others are respawn2 to respawn5.
		var EnemyRespawn = GameObject.Find("respawn1");
		var enemyRespawn2 = GameObject.Find("respawn2");
		var enemyRespawn3 = GameObject.Find("respawn3");
		var enemyRespawn4 = GameObject.Find("respawn4");
		var enemyRespawn5 = GameObject.Find("respawn5");
		
		// The Deya helper spawns only while prefs.helper4 equals 1. The comparison is strict, so
		// it fires on the first frame after the due time, and each gap can run up to one frame
		// longer than DeyaInterval.
		if(prefs.helper4 == 1 && Time.time > Deyaspawn){
		 // Random.Range with int arguments excludes the upper bound, so this roll is 0 to 8. A
		 // roll of 0 falls to default and spawns nothing. For rolls 1 to 8, mhelperrespawn1 and
		 // mhelperrespawn3 each get two of the nine outcomes, and mhelperrespawn2, 4, 5 and 6 get
		 // one each. The roll is stored in randomMafiaP, which the Mafia block later overwrites in
		 // the same frame.
		 randomMafiaP = Random.Range(0, 9);   
		 switch(randomMafiaP){
		 case 10: Instantiate(Deya, MHelperRespawn2.transform.position, Quaternion.identity); 
				 break;
		 case 9: Instantiate(Deya, MHelperRespawn4.transform.position, Quaternion.identity);
				 break;	 
		 case 8: Instantiate(Deya, MHelperRespawn3.transform.position, Quaternion.identity);
				 break;
		 case 7: Instantiate(Deya, MHelperRespawn.transform.position, Quaternion.identity);
				 break;	 
		 case 6: Instantiate(Deya, MHelperRespawn5.transform.position, Quaternion.identity);
				 break;
		 case 5: Instantiate(Deya, MHelperRespawn6.transform.position, Quaternion.identity);
				 break;
		 case 4: Instantiate(Deya, MHelperRespawn.transform.position, Quaternion.identity);
				 break;
		 case 3: Instantiate(Deya, MHelperRespawn2.transform.position, Quaternion.identity);
				 break;
		 case 2: Instantiate(Deya, MHelperRespawn3.transform.position, Quaternion.identity);
				 break;
		 case 1: Instantiate(Deya, MHelperRespawn4.transform.position, Quaternion.identity);
				 break;
		 default:
				 break; 		 				 	 	 				 				 		 		 		 	
		 }//switch	
		// The due time is reset even when the roll spawned nothing, so a 0 roll costs a full
		// DeyaInterval before the next try.
		Deyaspawn = Time.time + DeyaInterval; 
		}

		// The Spy helper spawns only while prefs.helper2 equals 1, on its own timer.
		if(prefs.helper2 == 1 && Time.time > Spyspawn){
		 // The roll is 0 to 8. Here helperrespawn3 and helperrespawn4 each get two of the nine
		 // outcomes, helperrespawn1, 2, 5 and 6 get one each, and 0 spawns nothing. The point
		 // named HelperRespawn is looked up but this table does not place anything on it.
		 randomSpyS = Random.Range(0, 9);   
		 switch(randomSpyS){
		 case 10: Instantiate(SpySupport, HelperRespawn2.transform.position, Quaternion.identity); 
				 break;
		 case 9: Instantiate(SpySupport, HelperRespawn1.transform.position, Quaternion.identity);
				 break;	 
		 case 8: Instantiate(SpySupport, HelperRespawn6.transform.position, Quaternion.identity);
				 break;
		 case 7: Instantiate(SpySupport, HelperRespawn3.transform.position, Quaternion.identity);
				 break;	 
		 case 6: Instantiate(SpySupport, HelperRespawn4.transform.position, Quaternion.identity);
				 break;
		 case 5: Instantiate(SpySupport, HelperRespawn5.transform.position, Quaternion.identity);
				 break;
		 case 4: Instantiate(SpySupport, HelperRespawn4.transform.position, Quaternion.identity);
				 break;
		 case 3: Instantiate(SpySupport, HelperRespawn2.transform.position, Quaternion.identity);
				 break;
		 case 2: Instantiate(SpySupport, HelperRespawn3.transform.position, Quaternion.identity);
				 break;
		 case 1: Instantiate(SpySupport, HelperRespawn1.transform.position, Quaternion.identity);
				 break;
		 default:
				 break; 		 				 	 	 				 				 		 		 		 	
		 }//switch	
		// The timer moves forward whether or not a Spy was placed.
		Spyspawn = Time.time + SpyInterval; 
		}
			
		// The Mafia helper spawns only while prefs.helper3 equals 1. It uses the same point table
		// as Deya, so with both enabled the two kinds share the m-prefixed points.
		if(prefs.helper3 == 1 && Time.time > Mafiaspawn){
		 // This reuses randomMafiaP with the same 0 to 8 range and the same chances per point as
		 // the Deya roll above.
		 randomMafiaP = Random.Range(0, 9);   
		 switch(randomMafiaP){
		 case 10: Instantiate(MafiaRespawn, MHelperRespawn2.transform.position, Quaternion.identity); 
				 break;
		 case 9: Instantiate(MafiaRespawn, MHelperRespawn4.transform.position, Quaternion.identity);
				 break;	 
		 case 8: Instantiate(MafiaRespawn, MHelperRespawn3.transform.position, Quaternion.identity);
				 break;
		 case 7: Instantiate(MafiaRespawn, MHelperRespawn.transform.position, Quaternion.identity);
				 break;	 
		 case 6: Instantiate(MafiaRespawn, MHelperRespawn5.transform.position, Quaternion.identity);
				 break;
		 case 5: Instantiate(MafiaRespawn, MHelperRespawn6.transform.position, Quaternion.identity);
				 break;
		 case 4: Instantiate(MafiaRespawn, MHelperRespawn.transform.position, Quaternion.identity);
				 break;
		 case 3: Instantiate(MafiaRespawn, MHelperRespawn2.transform.position, Quaternion.identity);
				 break;
		 case 2: Instantiate(MafiaRespawn, MHelperRespawn3.transform.position, Quaternion.identity);
				 break;
		 case 1: Instantiate(MafiaRespawn, MHelperRespawn4.transform.position, Quaternion.identity);
				 break;
		 default:
				 break; 		 				 	 	 				 				 		 		 		 	
		 }//switch	
		Mafiaspawn = Time.time + MafiaInterval; 
		}		
		
		// The boss spawner runs only while prefs.bzcount is false. This component only reads that
		// flag.
		if(prefs.bzcount == false && Time.time > bossspawn){
		   // Only an exact plvl of 10, 20 and so on up to 100 matches a case. For example, plvl 45
		   // or 110 spawns no boss, yet the timer below still resets, so the next try is 50
		   // seconds later.
		   var p1 = prefs.plvl;
		   switch(p1){
		   case 100: 
				    // Every level case uses the same table. The roll is 1 to 9 because the upper
				    // bound is excluded: respawn4 gets four of the nine outcomes (1, 4, 6 and 9),
				    // respawn3 gets four (2, 5, 7 and 8) and respawn2 gets one (3). One boss is
				    // spawned per check that hits.
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					

  		   case 90: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					
				  
		   case 80: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					
							
		   case 70: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					
				  
		   case 60: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					

		   case 50: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					

		   case 40: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					

		   case 30: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					
	  
		   case 20: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					
				   
		   case 10: 
				    rannum = Random.Range(1, 10);
					switch(rannum){
					case 10: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 9: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 8: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 7: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 6: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 5: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 4: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					case 3: Instantiate(Bosszombie, enemyRespawn2.transform.position, Quaternion.identity); 
							 break;
					case 2: Instantiate(Bosszombie, enemyRespawn3.transform.position, Quaternion.identity); 
							 break;
					case 1: Instantiate(Bosszombie, enemyRespawn4.transform.position, Quaternion.identity); 
							 break;
					}
				   break;					
				   
							
		   }//switch
		// The boss timer resets whenever the block runs, whether plvl matched or not.
		bossspawn = Time.time + bosszmbInterval; 
		}

		
		// The zombie wave has no prefs gate and keeps running for as long as this component
		// updates.
		if(Time.time > spawn){
		 // Adds 5 to prefs.timep for each wave, which comes to roughly 5 for every 3 seconds of
		 // play.
		 prefs.timep = prefs.timep + 5;
		 // The roll is 0 to 9, and every value from 0 to 9 has a case. The zombie counts per roll
		 // are 2, 2, 1, 2, 1, 1, 3, 3, 4 and 2 for rolls 0 to 9. That totals 21 over ten rolls, an
		 // average of 2.1 zombies per wave, using only the zombie, zombie2 and fatzombie prefabs.
		 random = Random.Range(0, 10);   
		 switch(random){
		 case 10: Instantiate(zombie2, enemyRespawn5.transform.position, Quaternion.identity); 
				 break;
		 case 9: Instantiate(fatzombie, enemyRespawn4.transform.position, Quaternion.identity);
				 Instantiate(zombie2, enemyRespawn3.transform.position, Quaternion.identity);
				 break;	 
		 case 8: Instantiate(zombie, enemyRespawn5.transform.position, Quaternion.identity);
				 Instantiate(zombie2, enemyRespawn3.transform.position, Quaternion.identity);
				 Instantiate(fatzombie, enemyRespawn2.transform.position, Quaternion.identity);
				 Instantiate(zombie2, EnemyRespawn.transform.position, Quaternion.identity);
				 break;
		 case 7: Instantiate(zombie2, enemyRespawn3.transform.position, Quaternion.identity);
				 Instantiate(fatzombie, enemyRespawn2.transform.position, Quaternion.identity);
				 Instantiate(zombie, EnemyRespawn.transform.position, Quaternion.identity);
				 break;	 
		 case 6: Instantiate(fatzombie, enemyRespawn3.transform.position, Quaternion.identity);
				 Instantiate(zombie, enemyRespawn2.transform.position, Quaternion.identity);
				 Instantiate(zombie2, EnemyRespawn.transform.position, Quaternion.identity);
				 break;
		 case 5: Instantiate(fatzombie, enemyRespawn5.transform.position, Quaternion.identity);
				 break;
		 case 4: Instantiate(zombie2, enemyRespawn5.transform.position, Quaternion.identity);
				 break;
		 case 3: Instantiate(zombie, enemyRespawn4.transform.position, Quaternion.identity);
				 Instantiate(zombie2, enemyRespawn2.transform.position, Quaternion.identity);
				 break;
		 case 2: Instantiate(fatzombie, enemyRespawn3.transform.position, Quaternion.identity);
				 break;
		 case 1: Instantiate(fatzombie, enemyRespawn5.transform.position, Quaternion.identity);
				 Instantiate(zombie, enemyRespawn2.transform.position, Quaternion.identity);
				 break;
		 case 0: Instantiate(zombie2, EnemyRespawn.transform.position, Quaternion.identity);
				 Instantiate(fatzombie, enemyRespawn4.transform.position, Quaternion.identity);
				 break;
		 default:
				 break; 		 				 	 	 				 				 		 		 		 	
		 }//switch	
		// The next wave is due 3 seconds after the frame that spawned this one, so gaps can run
		// slightly longer than 3 seconds at low frame rates.
		spawn = Time.time + zmbInterval; 
		}
	   }
}
