/*
 * Spawns player projectiles for pistol and rifle shots from spawn-point objects looked up by name
 * on each call, and clears the hit flag. All state lives in static fields of prefs. prefs.shoot
 * gates the centre pistol and every rifle shot, and prefs.plvl unlocks extra bullets. The counters
 * prefs.shootinterval and prefs.summonpac are shared by all three pistol methods, so shots from
 * any side advance the same bonus and helper cycles. Rifle methods also play a sound and spend
 * prefs.rifleammo unless prefs.disableroll is set. Every lookup needs the named object to exist
 * and be active, because GameObject.Find returns null otherwise.
 */
using UnityEngine;

public class functionMecanim : MonoBehaviour
{
	/// <summary>
	/// Prefab spawned once per pistol shot, using the spawn point's rotation.
	/// </summary>
	public Transform pistol;
	public Transform pistolmuzzle;
	public Transform mg;
	public Transform mgmuzzle;
	/// <summary>
	/// bullet2 to bullet5 are spawned with no rotation. All four come with the spread powerup, and
	/// they are added one by one with level on every tenth pistol shot.
	/// </summary>
	public Transform bullet2;
	public Transform bullet3;
	public Transform bullet4;
	public Transform bullet5;
	/// <summary>
	/// Spawned at the mhelperrespawn2 object on every hundredth pistol shot from level 40.
	/// </summary>
	public Transform pac;


	
	public void pistolshot()
	{
		// Looked up on every call; if pistolbox is missing or inactive, reading its transform
		// throws.
		GameObject pistolbox = GameObject.Find("pistolbox") as GameObject;

		
		if (prefs.shoot)
		{
			Instantiate(pistol, pistolbox.transform.position, pistolbox.transform.rotation);
			// The spread powerup adds all four extra bullets on every shot, on top of any level
			// bonus below.
			if (prefs.spreadpowerup == 1)
			{
				Instantiate(bullet2, pistolbox.transform.position, Quaternion.identity);
				Instantiate(bullet3, pistolbox.transform.position, Quaternion.identity);
				Instantiate(bullet4, pistolbox.transform.position, Quaternion.identity);
				Instantiate(bullet5, pistolbox.transform.position, Quaternion.identity);
			}
			
			
			
			// From level 10 each shot advances the shared counter, and on reaching 10 the level
			// bonus fires and the counter restarts. At level 22, shots one to nine add nothing and
			// the tenth adds bullet2, bullet3 and bullet4. Below level 10 the counter is not
			// advanced here, and a value already at 10 or more is reset without spawning anything.
			if (prefs.plvl >= 10) {prefs.shootinterval++;}
			if ((prefs.shootinterval)>=10)
			{
				if (prefs.plvl >= 10) {Instantiate(bullet2, pistolbox.transform.position, Quaternion.identity);}
				if (prefs.plvl >= 15) {Instantiate(bullet3, pistolbox.transform.position, Quaternion.identity);}
				if (prefs.plvl >= 20) {Instantiate(bullet4, pistolbox.transform.position, Quaternion.identity);}
				if (prefs.plvl >= 25) {Instantiate(bullet5, pistolbox.transform.position, Quaternion.identity);}
				
				prefs.shootinterval = 0;
			}
			
			// From level 40, every hundredth shot spawns one pac at mhelperrespawn2, counting
			// shots from all three pistol methods together.
			if (prefs.plvl >= 40) {prefs.summonpac++;}
			if (((prefs.summonpac)>=100) && (prefs.plvl >= 40))
			{
				GameObject pacrespawn = GameObject.Find("mhelperrespawn2") as GameObject;
				Instantiate(pac, pacrespawn.transform.position, Quaternion.identity);
				prefs.summonpac = 0;
			}
		}
		
		
	}
	
	
	/// <summary>
	/// Plays the AudioSource on the pistolshellAudio object and spawns nothing.
	/// </summary>
	public void shellfall()
	{
		GameObject victoryaudio = GameObject.Find("pistolshellAudio") as GameObject;
		victoryaudio.GetComponent<AudioSource>().Play();
	}

	
	/// <summary>
	/// Unlike pistolshot, this does not check prefs.shoot, and it fires from the pistolboxr object.
	/// </summary>
	public void pistolshotright()
	{
		GameObject pistolboxr = GameObject.Find("pistolboxr") as GameObject;
		GameObject pistolbox = GameObject.Find("pistolbox") as GameObject;
		GameObject pistolboxl = GameObject.Find("pistolboxl") as GameObject;
		
		// Spread and level bonuses follow the same rules as pistolshot and advance the same shared
		// counters.
		Instantiate(pistol, pistolboxr.transform.position, pistolboxr.transform.rotation);
		
		if (prefs.spreadpowerup == 1)
		{
			Instantiate(bullet2, pistolboxr.transform.position, Quaternion.identity);
			Instantiate(bullet3, pistolboxr.transform.position, Quaternion.identity);
			Instantiate(bullet4, pistolboxr.transform.position, Quaternion.identity);
			Instantiate(bullet5, pistolboxr.transform.position, Quaternion.identity);
		}
		
		
		if (prefs.plvl >= 10) {prefs.shootinterval++;}
		if ((prefs.shootinterval)>=10)
		{			
			if (prefs.plvl >= 10) {Instantiate(bullet2, pistolboxr.transform.position, Quaternion.identity);}
			if (prefs.plvl >= 15) {Instantiate(bullet3, pistolboxr.transform.position, Quaternion.identity);}
			if (prefs.plvl >= 20) {Instantiate(bullet4, pistolboxr.transform.position, Quaternion.identity);}
			if (prefs.plvl >= 25) {Instantiate(bullet5, pistolboxr.transform.position, Quaternion.identity);}
			
			prefs.shootinterval = 0;
		}
		
		if (prefs.plvl >= 40) {prefs.summonpac++;}
		if (((prefs.summonpac)>=100) && (prefs.plvl >= 40))
		{
			GameObject pacrespawn = GameObject.Find("mhelperrespawn2") as GameObject;
			Instantiate(pac, pacrespawn.transform.position, Quaternion.identity);
			prefs.summonpac = 0;
		}
		
	}
	
	
	
	/// <summary>
	/// Fires from pistolboxl with no prefs.shoot check. The level bonus is handled before the
	/// spread bullets, which changes only the order of spawning.
	/// </summary>
	public void pistolshotleft()
	{
		GameObject pistolboxl = GameObject.Find("pistolboxl") as GameObject;
		GameObject pistolbox = GameObject.Find("pistolbox") as GameObject;

		
			Instantiate(pistol, pistolboxl.transform.position, pistolboxl.transform.rotation);
			
			if (prefs.plvl >= 10) {prefs.shootinterval++;}
			if ((prefs.shootinterval)>=10)
			{
				if (prefs.plvl >= 10) {Instantiate(bullet2, pistolboxl.transform.position, Quaternion.identity);}
				if (prefs.plvl >= 15) {Instantiate(bullet3, pistolboxl.transform.position, Quaternion.identity);}
				if (prefs.plvl >= 20) {Instantiate(bullet4, pistolboxl.transform.position, Quaternion.identity);}
				if (prefs.plvl >= 25) {Instantiate(bullet5, pistolboxl.transform.position, Quaternion.identity);}
				prefs.shootinterval = 0;
			}
			
			if (prefs.spreadpowerup == 1)
			{
				Instantiate(bullet2, pistolboxl.transform.position, Quaternion.identity);
				Instantiate(bullet3, pistolboxl.transform.position, Quaternion.identity);
				Instantiate(bullet4, pistolboxl.transform.position, Quaternion.identity);
				Instantiate(bullet5, pistolboxl.transform.position, Quaternion.identity);
			}
			
			if (prefs.plvl >= 40) {prefs.summonpac++;}
			if (((prefs.summonpac)>=100) && (prefs.plvl >= 40))
			{
				GameObject pacrespawn = GameObject.Find("mhelperrespawn2") as GameObject;
				Instantiate(pac, pacrespawn.transform.position, Quaternion.identity);
				prefs.summonpac = 0;
			}
	}
	
	
	
	public void rifleshot()
	{
		GameObject pistolbox = GameObject.Find("pistolbox") as GameObject;		
		GameObject mgbox = GameObject.Find("mgboxr") as GameObject;
		
		
		
		
		if (prefs.shoot)
		{
			// Sound and ammo cost apply once per call, however many projectiles spawn, and are
			// skipped while prefs.disableroll is true.
			if (!prefs.disableroll)
			{
				mgbox.GetComponent<AudioSource>().Play();
				prefs.rifleammo--;
			}
			
			// Projectiles start at pistolbox, while the sound plays on mgboxr. The level
			// thresholds add up: level 30 gives 1 + 2 = 3 projectiles and level 40 gives 5, all at
			// the same point and rotation.
			Instantiate(mg, pistolbox.transform.position, pistolbox.transform.rotation);
			
			if (prefs.plvl >= 16)
			{
				Instantiate(mg, pistolbox.transform.position, pistolbox.transform.rotation);
			}
			if (prefs.plvl >= 26)
			{
				Instantiate(mg, pistolbox.transform.position, pistolbox.transform.rotation);
			}

			if (prefs.plvl >= 36)
			{
				Instantiate(mg, pistolbox.transform.position, pistolbox.transform.rotation);
			}
			
			if (prefs.plvl >= 40)
			{
				Instantiate(mg, pistolbox.transform.position, pistolbox.transform.rotation);
			}
		}
		
		
	}
	
	
	
	public void rifleshotright()
	{
		GameObject mgbox = GameObject.Find("mgboxr") as GameObject;
		
		
		
		
		if (prefs.shoot)
		{
			if (!prefs.disableroll)
			{
				mgbox.GetComponent<AudioSource>().Play();
				prefs.rifleammo--;
			}
			
			// Only the first projectile takes mgbox's rotation; the level extras use no rotation.
			Instantiate(mg, mgbox.transform.position, mgbox.transform.rotation);
			
			if (prefs.plvl >= 16)
			{
				Instantiate(mg, mgbox.transform.position, Quaternion.identity);
			}
			if (prefs.plvl >= 26)
			{
				Instantiate(mg, mgbox.transform.position, Quaternion.identity);
			}
			if (prefs.plvl >= 36)
			{
				Instantiate(mg, mgbox.transform.position, Quaternion.identity);
			}
			
			if (prefs.plvl >= 40)
			{
				Instantiate(mg, mgbox.transform.position, Quaternion.identity);
			}

		}
		
	}



	public void rifleshotleft()
	{
		GameObject mgboxl = GameObject.Find("mgboxl") as GameObject;		
		GameObject mgboxr = GameObject.Find("mgboxr") as GameObject;
		
		
		
		
		if (prefs.shoot)
		{
			if (!prefs.disableroll)
			{
				// The sound plays from mgboxr, while the projectiles start at mgboxl.
				mgboxr.GetComponent<AudioSource>().Play();
				prefs.rifleammo--;
			}
						
			Instantiate(mg, mgboxl.transform.position, mgboxl.transform.rotation);
			
			if (prefs.plvl >= 16)
			{
				Instantiate(mg, mgboxl.transform.position, Quaternion.identity);
			}
			if (prefs.plvl >= 26)
			{
				Instantiate(mg, mgboxl.transform.position, Quaternion.identity);
			}
			if (prefs.plvl >= 36)
			{
				Instantiate(mg, mgboxl.transform.position, Quaternion.identity);
			}
			
			if (prefs.plvl >= 40)
			{
				Instantiate(mg, mgboxl.transform.position, Quaternion.identity);
			}
						
						
		}
		
		
	}



	/// <summary>
	/// Clears prefs.gothit and changes no other state.
	/// </summary>
	public void stophit()
	{
		prefs.gothit = false;
	}

}
