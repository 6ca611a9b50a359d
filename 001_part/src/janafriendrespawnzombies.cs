/*
 * Spawns allied helpers, boss zombies and regular zombie waves on timers, and shows turrets at
 * scene start. Start runs once and enables the renderer and animator of each named turret whose
 * prefs flag equals 1. Every frame, Update looks up the spawn-point objects by name and then runs
 * up to four independent timers, each guarded by a prefs flag or by none. Each timer keeps the
 * next allowed time in a field. When Time.time passes that time, the timer draws a random number,
 * maps it through a switch to a prefab and a spawn point, calls Instantiate, and sets the next
 * time one interval ahead. Settings come from static members of prefs, and the code writes
 * prefs.Zombiespawn and prefs.timep back to it.
 */
using UnityEngine;

[System.Serializable]
public class janafriendrespawnzombies : MonoBehaviour {

	/// <summary>
	/// Prefab that the helper3 timer clones at one of the mhelperrespawn points.
	/// </summary>
	public Transform MafiaRespawn;
	
	/// <summary>
	/// Prefab that the helper2 timer clones at one of the helperrespawn points.
	/// </summary>
	public Transform SpySupport;
	
	public Transform MilitiaRespawn;
	
	/// <summary>
	/// Prefab that the helper4 timer clones at one of the mhelperrespawn points.
	/// </summary>
	public Transform Deya;
	
	/// <summary>
	/// A field initializer reads this once, when the component instance is created. Later changes
	/// to prefs.helper4spawn do not reach this instance.
	/// </summary>
	private float DeyaInterval = prefs.helper4spawn;
	
	/// <summary>
	/// Time.time after which the next Deya may spawn. It starts at 5, so the first Deya can't
	/// appear in the first five seconds. The Mafia and Spy timers start at 0 instead.
	/// </summary>
	private float Deyaspawn = 5.0f;
	
	/// <summary>
	/// Taken from prefs.helper3spawn once, at construction, like the other helper intervals.
	/// </summary>
	private float MafiaInterval = prefs.helper3spawn;
	
	/// <summary>
	/// Starts at 0, so the first Mafia spawn happens on the first frame where helper3 is 1 and
	/// Time.time is above zero.
	/// </summary>
	private float Mafiaspawn;
	
	/// <summary>
	/// Taken from prefs.helper2spawn once, at construction.
	/// </summary>
	private float SpyInterval = prefs.helper2spawn;
	
	/// <summary>
	/// Next allowed spy spawn time. It starts at 0, so the first spy can spawn almost at once.
	/// </summary>
	private float Spyspawn;
	
	private float MilitiaInterval = prefs.helper1spawn;
	
	private float Militiaspawn = 5.0f;
	
	/// <summary>
	/// Update overwrites this before every spy switch, so a value set in the Inspector never
	/// decides a spawn.
	/// </summary>
	public int randomSpyS;
	
	/// <summary>
	/// The Deya and Mafia timers share this draw. Each writes it just before its own switch, so
	/// they don't affect each other. After a frame where both fire, it holds the Mafia draw,
	/// because that block runs second.
	/// </summary>
	public int randomMafiaP;

	/// <summary>
	/// zombie, zombie2, fatzombie and femalezombie are the prefabs that the regular wave switch
	/// places.
	/// </summary>
	public Transform zombie;
	public Transform zombie2;
	public Transform fatzombie;
	public Transform femalezombie;
	public Transform crawlerzombie;
	public Transform explodingzombie;
	/// <summary>
	/// Only the boss timer uses this prefab.
	/// </summary>
	public Transform Bosszombie;

	/// <summary>
	/// Seconds between regular waves. prefs.timep grows by the same 5 on each wave.
	/// </summary>
	private float zmbInterval = 5.0f;
	/// <summary>
	/// Next wave time. It starts at 0, so the first wave comes almost immediately.
	/// </summary>
	private float spawn;
	
	/// <summary>
	/// Seconds between boss checks. The wait applies even when no boss is placed.
	/// </summary>
	private float bosszmbInterval = 50.0f;
	private float bossspawn;
	
	/// <summary>
	/// Last draw for the regular wave switch.
	/// </summary>
	public int random;
	/// <summary>
	/// Last draw for the boss switch.
	/// </summary>
	public int rannum;
	
	
	/// <summary>
	/// Runs once before the first Update.
	/// </summary>
	void Start () {
		// Resets prefs.Zombiespawn to 50 every time this component starts.
		prefs.Zombiespawn = 50;
		// The names skip "turret3": prefs.turret3 controls "turret4" and prefs.turret4 controls
		// "turret5". GameObject.Find returns null for a missing or inactive object. Each object
		// whose flag is 1 must therefore exist, be active, and carry a SpriteRenderer and an
		// Animator, or the .enabled calls throw.
		GameObject Turret1 = GameObject.Find("turret1");
		GameObject Turret2 = GameObject.Find("turret2");
		GameObject Turret3 = GameObject.Find("turret4");
		GameObject Turret4 = GameObject.Find("turret5");
		
		
		
		// This only turns the parts on. A flag other than 1 leaves the renderer and animator as
		// the scene set them.
		if (prefs.turret1 == 1)
		{
			Turret1.GetComponent<SpriteRenderer>().enabled = true;
			Turret1.GetComponent<Animator>().enabled = true;
		}
			
		if (prefs.turret2 == 1)
		{
			Turret2.GetComponent<SpriteRenderer>().enabled = true;
			Turret2.GetComponent<Animator>().enabled = true;
		}
		if (prefs.turret3 == 1)
		{
			Turret3.GetComponent<SpriteRenderer>().enabled = true;
			Turret3.GetComponent<Animator>().enabled = true;
		}
		if (prefs.turret4 == 1)
		{
			Turret4.GetComponent<SpriteRenderer>().enabled = true;
			Turret4.GetComponent<Animator>().enabled = true;
		}
		
		
	}
	

	
	
	/// <summary>
	/// Each frame runs the Deya, Spy, Mafia, boss and wave blocks in that order. More than one can
	/// spawn in the same frame.
	/// </summary>
	void Update () {
		
		// Lookups are repeated every frame, so spawn points that are moved or replaced are picked
		// up. A point only has to exist when a drawn case uses it. A null result is dereferenced
		// only if its case is chosen.
		GameObject Helper1 = GameObject.Find("helperrespawn1");
		GameObject Helper2 = GameObject.Find("helperrespawn2");
		GameObject Helper3 = GameObject.Find("helperrespawn3");
		GameObject Helper4 = GameObject.Find("helperrespawn4");
		GameObject Helper5 = GameObject.Find("helperrespawn5");
		GameObject Helper6 = GameObject.Find("helperrespawn6");
		GameObject Helper7 = GameObject.Find("HelperRespawn");
		
		GameObject MilitiaHelper1 = GameObject.Find("mhelperrespawn1");
		GameObject MilitiaHelper2 = GameObject.Find("mhelperrespawn2");
		GameObject MilitiaHelper3 = GameObject.Find("mhelperrespawn3");
		GameObject MilitiaHelper4 = GameObject.Find("mhelperrespawn4");
		GameObject MilitiaHelper5 = GameObject.Find("mhelperrespawn5");
		GameObject MilitiaHelper6 = GameObject.Find("mhelperrespawn6");
		
		// respawn1 to respawn5 feed the regular waves. The boss timer uses only respawn2, respawn3
		// and respawn4.
		GameObject Zmb1 = GameObject.Find("respawn1");
		GameObject Zmb2 = GameObject.Find("respawn2");
		GameObject Zmb3 = GameObject.Find("respawn3");
		GameObject Zmb4 = GameObject.Find("respawn4");
		GameObject Zmb5 = GameObject.Find("respawn5");
		
		// The flag is checked every frame, but Deyaspawn is not reset while the flag is off. If
		// the flag returns after a long pause, a Deya spawns on the first frame back.
		if (prefs.helper4 == 1)
		{
			// Strict greater-than, so nothing spawns on the exact frame where Time.time equals
			// Deyaspawn.
			if (Time.time > Deyaspawn)
			{
				// Unity's integer Random.Range excludes its upper bound, so this draws 0 to 8. A
				// draw with no case spawns nothing, but the timer below still moves forward.
				randomMafiaP = Random.Range(0, 9);
				
				// Example: a draw of 6 places Deya at mhelperrespawn5, and a draw of 2 places it
				// at mhelperrespawn3.
				switch(randomMafiaP)
				{
					case 10: Instantiate(Deya, MilitiaHelper2.transform.position, Quaternion.identity); break;
					case 9: Instantiate(Deya, MilitiaHelper4.transform.position, Quaternion.identity); break;
					case 8: Instantiate(Deya, MilitiaHelper3.transform.position, Quaternion.identity); break;
					case 7: Instantiate(Deya, MilitiaHelper1.transform.position, Quaternion.identity); break;
					case 6: Instantiate(Deya, MilitiaHelper5.transform.position, Quaternion.identity); break;
					case 5: Instantiate(Deya, MilitiaHelper6.transform.position, Quaternion.identity); break;
					case 4: Instantiate(Deya, MilitiaHelper1.transform.position, Quaternion.identity); break;
					case 3: Instantiate(Deya, MilitiaHelper2.transform.position, Quaternion.identity); break;
					case 2: Instantiate(Deya, MilitiaHelper3.transform.position, Quaternion.identity); break;
					case 1: Instantiate(Deya, MilitiaHelper4.transform.position, Quaternion.identity); break;
				}
				// The next time counts from the current frame, not from the old deadline. Gaps are
				// therefore at least DeyaInterval and can grow by up to one frame each cycle.
				Deyaspawn = Time.time + DeyaInterval;
			}
			
		}
		// Same timer pattern as Deya, but it uses the helperrespawn points and its own draw field.
		if (prefs.helper2 == 1)
		{
			if (Time.time > Spyspawn)
			{
				// Also 0 to 8. Example: a draw of 8 spawns SpySupport at helperrespawn6. A draw of
				// 0 spawns nothing this cycle.
				randomSpyS = Random.Range(0, 9);
				
				switch(randomSpyS)
				{
					case 10: Instantiate (SpySupport, Helper2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (SpySupport, Helper1.transform.position, Quaternion.identity); break;
					case 8: Instantiate (SpySupport, Helper6.transform.position, Quaternion.identity); break;
					case 7: Instantiate (SpySupport, Helper3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (SpySupport, Helper4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (SpySupport, Helper5.transform.position, Quaternion.identity); break;
					case 4: Instantiate (SpySupport, Helper4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (SpySupport, Helper2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (SpySupport, Helper3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (SpySupport, Helper1.transform.position, Quaternion.identity); break;
				}
				// Resets even when the draw matched no case, so the next chance is a full
				// SpyInterval later.
				Spyspawn = Time.time + SpyInterval;
			}
			
		}
		
		// Uses the same case-to-point mapping as the Deya block, and both store their draw in
		// randomMafiaP.
		if (prefs.helper3 == 1)
		{
			if (Time.time > Mafiaspawn)
			{
				// Draws 0 to 8. Example: a draw of 5 puts MafiaRespawn at mhelperrespawn6.
				randomMafiaP = Random.Range(0, 9);
				
				switch(randomMafiaP)
				{
					case 10: Instantiate (MafiaRespawn, MilitiaHelper2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (MafiaRespawn, MilitiaHelper4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (MafiaRespawn, MilitiaHelper3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (MafiaRespawn, MilitiaHelper1.transform.position, Quaternion.identity); break;
					case 6: Instantiate (MafiaRespawn, MilitiaHelper5.transform.position, Quaternion.identity); break;
					case 5: Instantiate (MafiaRespawn, MilitiaHelper6.transform.position, Quaternion.identity); break;
					case 4: Instantiate (MafiaRespawn, MilitiaHelper1.transform.position, Quaternion.identity); break;
					case 3: Instantiate (MafiaRespawn, MilitiaHelper2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (MafiaRespawn, MilitiaHelper3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (MafiaRespawn, MilitiaHelper4.transform.position, Quaternion.identity); break;
				}
				// Measured from this frame, like the other timers.
				Mafiaspawn = Time.time + MafiaInterval;
			}
			
		}
		
		// The boss timer runs only while prefs.bzcount is false. Setting it to true pauses boss
		// checks without resetting bossspawn.
		if (prefs.bzcount == false)
		{
			// bossspawn starts at 0, so the first boss check happens almost at once.
			if (Time.time > bossspawn)
			{
				// All ten level checks below use the same case-to-point mapping. prefs.plvl must
				// equal one of 10, 20 … 100 exactly. Any other value places no boss, but bossspawn
				// still moves forward.
				if (prefs.plvl == 100)
				{
				// Random.Range(1, 10) gives 1 to 9. Example: a draw of 7 places the boss at
				// respawn3, and a draw of 3 places it at respawn2.
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				// Same draw and mapping as level 100. Only one level block can match a given plvl.
				if (prefs.plvl == 90)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 80)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 70)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 60)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 50)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 40)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 30)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				if (prefs.plvl == 20)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
				
				// Lowest level handled. With plvl 10, a draw of 1 puts the boss at respawn4.
				if (prefs.plvl == 10)
				{
				rannum = Random.Range(1, 10);
				
				switch(rannum)
				{
					case 10: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 9: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 8: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 7: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 6: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 5: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 4: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
					case 3: Instantiate (Bosszombie, Zmb2.transform.position, Quaternion.identity); break;
					case 2: Instantiate (Bosszombie, Zmb3.transform.position, Quaternion.identity); break;
					case 1: Instantiate (Bosszombie, Zmb4.transform.position, Quaternion.identity); break;
				}
				}
			
				// Reached whether or not a level matched, so boss checks happen at most once every
				// 50 seconds.
				bossspawn = Time.time + bosszmbInterval;
			}	
			
		}
		
		// This wave timer has no prefs flag and runs for as long as the component is enabled.
		if (Time.time > spawn)
		{
			// Adds 5 per wave. After four waves prefs.timep has risen by 20.
			prefs.timep = prefs.timep + 5;

			// Draws 0 to 9. Every value from 0 to 9 has a case, so each wave spawns at least one
			// zombie.
			random = Random.Range(0, 10);
			
			
				// Waves range from one zombie (draw 4) to five (draw 7). The size depends only on
				// the draw.
				switch(random)
				{
					
					case 10: Instantiate (zombie2, Zmb3.transform.position, Quaternion.identity);Instantiate (femalezombie, Zmb1.transform.position, Quaternion.identity);
					Instantiate (fatzombie, Zmb4.transform.position, Quaternion.identity); 
					Instantiate (zombie2, Zmb5.transform.position, Quaternion.identity); 
					break;
					
					// A draw of 9 places a femalezombie at respawn4 and a zombie2 at respawn3.
					case 9: Instantiate (femalezombie, Zmb4.transform.position, Quaternion.identity);
					Instantiate (zombie2, Zmb3.transform.position, Quaternion.identity); 
					break;
					
					// A draw of 8 spawns four zombies at respawn5, respawn3, respawn2 and
					// respawn1.
					case 8: Instantiate (femalezombie, Zmb5.transform.position, Quaternion.identity); 
					Instantiate (zombie2, Zmb3.transform.position, Quaternion.identity); 
					Instantiate (fatzombie, Zmb2.transform.position, Quaternion.identity);
					Instantiate (zombie2, Zmb1.transform.position, Quaternion.identity);
					break;
					
					// The largest wave: zombie2 at respawn3, femalezombie at respawn2, zombie at
					// respawn1, and fatzombies at respawn4 and respawn5.
					case 7: Instantiate (zombie2, Zmb3.transform.position, Quaternion.identity); 
					Instantiate (femalezombie, Zmb2.transform.position, Quaternion.identity); 
					Instantiate (zombie, Zmb1.transform.position, Quaternion.identity); 
					Instantiate (fatzombie, Zmb4.transform.position, Quaternion.identity); 
					Instantiate (fatzombie, Zmb5.transform.position, Quaternion.identity); 
					break;
					
					case 6: Instantiate (fatzombie, Zmb3.transform.position, Quaternion.identity); 
					Instantiate (zombie, Zmb2.transform.position, Quaternion.identity); 
					Instantiate (zombie2, Zmb1.transform.position, Quaternion.identity); 
					break;
					
					// Four zombies, with each type placed once.
					case 5: Instantiate (fatzombie, Zmb1.transform.position, Quaternion.identity); 
					Instantiate (zombie2, Zmb3.transform.position, Quaternion.identity); 
					Instantiate (zombie, Zmb2.transform.position, Quaternion.identity);
					Instantiate (femalezombie, Zmb5.transform.position, Quaternion.identity); 
					break;
					
					// The smallest wave, a single zombie2 at respawn5.
					case 4: Instantiate (zombie2, Zmb5.transform.position, Quaternion.identity); 
					break;
					
					case 3: Instantiate (fatzombie, Zmb4.transform.position, Quaternion.identity); 
					Instantiate (zombie2, Zmb2.transform.position, Quaternion.identity); 
					break;
					
					// Two fatzombies, at respawn1 and respawn4, with a femalezombie between them
					// at respawn3.
					case 2: Instantiate (fatzombie, Zmb1.transform.position, Quaternion.identity); 
					Instantiate (femalezombie, Zmb3.transform.position, Quaternion.identity); 
					Instantiate (fatzombie, Zmb4.transform.position, Quaternion.identity); 
					break;
					
					case 1: Instantiate (femalezombie, Zmb5.transform.position, Quaternion.identity); 
					Instantiate (zombie, Zmb2.transform.position, Quaternion.identity); 
					break;
					
					// A draw of 0 still spawns two zombies, so no value in the draw range leaves a
					// wave empty.
					case 0: Instantiate (zombie2, Zmb1.transform.position, Quaternion.identity); 
					Instantiate (fatzombie, Zmb4.transform.position, Quaternion.identity); 
					break;
					
					
				}

			// The next wave comes at least five seconds after this frame, whatever the draw was.
			spawn = Time.time + zmbInterval;
		}
	}
}
