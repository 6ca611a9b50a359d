/// <summary>
/// Drives one zombie that climbs up the screen and can be removed in several ways, each of which
/// updates the shared static counters in prefs. Start rolls its hit points and speed from
/// prefs.stagetype and prefs.survivallvl. Update moves it up, or sideways toward a Player found by
/// raycast once it is at y 5 or above. Once it passes y 4.5, Update counts it as a kill and charges
/// prefs.plife. OnTriggerEnter handles bullets, which deal damage tied to prefs.plvl, and contact
/// with a Player or an explode collider. Every removal path decrements prefs.Zombiescreen,
/// balancing the increment made in Start.
/// </summary>
[System.Serializable]
public class explodingzombie : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Scratch value from Random.Range in Start; it is copied straight into move.
	/// </summary>
	private System.Single random;
	/// <summary>
	/// Extra damage per bullet on top of the base 1, recomputed from prefs.plvl on every bullet
	/// hit.
	/// </summary>
	private System.Int32 atkpower;
	/// <summary>
	/// Speed in units per second, scaled by Time.deltaTime in Update; the 0.25 default stays only
	/// when Start matches no stage and level pair.
	/// </summary>
	private System.Single move = 0.25f;
	/// <summary>
	/// Prefab spawned where the zombie stood when a bullet kills it or prefs.deathcontinue clears
	/// it.
	/// </summary>
	public UnityEngine.Transform deadz;
	/// <summary>
	/// Prefab spawned at the zombie's position on the y-threshold, Player-contact and explode
	/// removals.
	/// </summary>
	public UnityEngine.Transform deadze;
	/// <summary>
	/// Prefab spawned at the world origin, not at the zombie, on the y-threshold and Player-contact
	/// removals.
	/// </summary>
	public UnityEngine.Transform pblood;
	/// <summary>
	/// Set while climbing; Update only ever uses it to switch the animator's walk bool on.
	/// </summary>
	public System.Boolean zwalk;
	/// <summary>
	/// zleft and zright record on which side the sideways raycasts found a Player; both are cleared
	/// while climbing.
	/// </summary>
	public System.Boolean zleft;
    public System.Boolean zright;
	/// <summary>
	/// Maximum distance of the sideways Player raycasts.
	/// </summary>
	private System.Single deHeight = 5;
	public UnityEngine.Animator anim;
	/// <summary>
	/// Hit points. If Start matches no case this stays 0, and the first bullet then kills outright
	/// because the kill check in OnTriggerEnter only needs life &lt;= 0.
	/// </summary>
	private System.Int32 life;
    
    /// <summary>
    /// Life is a base from the stage and level table plus prefs.plvl, with prefs.survivallvl added
    /// as well from level 3 upward; move is a random speed from 0.3 up to a cap that grows with the
    /// level.
    /// </summary>
    public virtual void Start()
    {
        // Counts this zombie as on screen; each removal path decrements the counter again.
        prefs.Zombiescreen++;
		this.anim = ((UnityEngine.Animator) this.GetComponent(typeof(UnityEngine.Animator)));
		{
			// Outer selector is the stage type 0 to 3; any other value leaves life at 0 and move
			// at 0.25.
			System.Int32 _switch0 = prefs.stagetype;
			// Each while(true) runs once; every break acts as a switch-case exit, so exactly one
			// branch or none applies.
			while (true)
			{
				if (_switch0 == 0)
				{
					{
						System.Int32 _switch1 = prefs.survivallvl;
						while (true)
						{
							if (_switch1 == 1)
							{
								// Levels 1 and 2 add only plvl; from level 3 up the level number
								// itself is added too. Example: plvl 2 here gives life 5.
								life = 3 + prefs.plvl;
                               
								random = UnityEngine.Random.Range(0.3f, 0.5f);
								move = random;
								break;
							}
							else if (_switch1 == 2)
							{
								life = 4 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch1 == 3)
							{
								life = 5 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch1 == 4)
							{
								// Example: level 4 with plvl 2 gives 7 + 2 + 4 = 13 hit points and
								// a speed between 0.3 and 0.7.
								life = 7 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.7f);
								move = random;
								break;
							}
							else if (_switch1 == 5)
							{
								life = 9 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch1 == 6)
							{
								life = 11 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch1 == 7)
							{
								life = 13 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch1 == 8)
							{
								life = 15 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.9f);
								move = random;
								break;
							}
							else if (_switch1 == 9)
							{
								life = 20 + prefs.plvl + prefs.survivallvl;
								// The int 1 converts to float, so this calls the float overload
								// and the speed lies between 0.3 and 1 inclusive.
								random = UnityEngine.Random.Range(0.3f, 1);
								move = random;
								break;
							}
							break;
						}
					}
					break;
				}
				else if (_switch0 == 1)
				{
					{
						// Stage type 1 uses smaller bases than type 0. Levels 4 and 5 share base 5
						// and levels 6 and 7 share base 6, but the added survivallvl still
						// separates them.
						System.Int32 _switch2 = prefs.survivallvl;
						while (true)
						{
							if (_switch2 == 1)
							{
								life = 2 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.5f);
								move = random;
								break;
							}
							else if (_switch2 == 2)
							{
								life = 3 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch2 == 3)
							{
								life = 4 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch2 == 4)
							{
								life = 5 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.7f);
								move = random;
								break;
							}
							else if (_switch2 == 5)
							{
								life = 5 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch2 == 6)
							{
								life = 6 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch2 == 7)
							{
								life = 6 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch2 == 8)
							{
								life = 7 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.9f);
								move = random;
								break;
							}
							else if (_switch2 == 9)
							{
								life = 8 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 1);
								move = random;
								break;
							}
							break;
						}
					}
					break;
				}
				else if (_switch0 == 2)
				{
					{
						// Stage type 2 has the largest bases; for example level 2 with plvl 0
						// gives 7 life.
						System.Int32 _switch3 = prefs.survivallvl;
						while (true)
						{
							if (_switch3 == 1)
							{
								life = 5 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.5f);
								move = random;
								break;
							}
							else if (_switch3 == 2)
							{
								life = 7 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch3 == 3)
							{
								life = 9 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch3 == 4)
							{
								life = 11 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.7f);
								move = random;
								break;
							}
							else if (_switch3 == 5)
							{
								life = 13 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch3 == 6)
							{
								life = 15 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch3 == 7)
							{
								life = 16 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch3 == 8)
							{
								life = 17 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.9f);
								move = random;
								break;
							}
							else if (_switch3 == 9)
							{
								life = 20 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 1);
								move = random;
								break;
							}
							break;
						}
					}
					break;
				}
				else if (_switch0 == 3)
				{
					{
						// Stage type 3 repeats the stage 0 bases and speed ranges level for level.
						System.Int32 _switch4 = prefs.survivallvl;
						while (true)
						{
							if (_switch4 == 1)
							{
								life = 3 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.5f);
								move = random;
								break;
							}
							else if (_switch4 == 2)
							{
								life = 4 + prefs.plvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch4 == 3)
							{
								life = 5 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.6f);
								move = random;
								break;
							}
							else if (_switch4 == 4)
							{
								life = 7 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.7f);
								move = random;
								break;
							}
							else if (_switch4 == 5)
							{
								life = 9 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch4 == 6)
							{
								life = 11 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch4 == 7)
							{
								life = 13 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.8f);
								move = random;
								break;
							}
							else if (_switch4 == 8)
							{
								life = 15 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 0.9f);
								move = random;
								break;
							}
							else if (_switch4 == 9)
							{
								life = 20 + prefs.plvl + prefs.survivallvl;
								random = UnityEngine.Random.Range(0.3f, 1);
								move = random;
								break;
							}
							break;
						}
					}
					break;
				}
				break;
			}
		}
    }
    
    public virtual void Update()
	{
		// Clears all zombies at once. The object is Destroyed here, and the rest of Update is
		// skipped this frame, because Destroy takes effect at the end of the frame.
		if (prefs.deathcontinue == true)
		{
			prefs.Zombiescreen--;
			UnityEngine.Object.Destroy(this.gameObject);
			UnityEngine.Object.Instantiate((UnityEngine.Object) deadz, this.transform.position, UnityEngine.Quaternion.identity);
			return;
		}

		if (zwalk)
        {

            // Only the true value is ever written from here, so the walk bool stays on once set.
            this.anim.SetBool("walk", true);
        }

		// hit1 is reused by both raycasts, so after the left cast it holds the left result.
		UnityEngine.RaycastHit hit1 = new UnityEngine.RaycastHit();
		UnityEngine.Ray ray = new UnityEngine.Ray(this.transform.position, UnityEngine.Vector3.right);
		UnityEngine.Ray ray2 = new UnityEngine.Ray(this.transform.position, UnityEngine.Vector3.left);
		// Climbing clears the sideways flags; Translate works on local axes, so up is the object's
		// own up.
		if (this.transform.position.y < 5)
		{
			zwalk = true;
			zright = false;
			zleft = false;
			this.transform.Translate(UnityEngine.Vector3.up * move * UnityEngine.Time.deltaTime);
		}
		// Both sides are checked every frame. If a Player is within deHeight on both sides, the
		// right and left steps cancel each other and zleft ends up true.
		if (this.transform.position.y >= 5)
		{
			 if (UnityEngine.Physics.Raycast(ray, out hit1, deHeight))
			{
				if (hit1.collider.tag == "Player")
				{
					zwalk = false;
					zright = true;
					zleft = false;
					this.transform.Translate(UnityEngine.Vector3.right * move * UnityEngine.Time.deltaTime);
				}
			}
			 if (UnityEngine.Physics.Raycast(ray2, out hit1, deHeight))
			{
				if (hit1.collider.tag == "Player")
				{
					zwalk = false;
					zright = false;
					zleft = true;
					this.transform.Translate(UnityEngine.Vector3.left * move * UnityEngine.Time.deltaTime);
				}
			}
		}

		// The audio objects are looked up by name every frame before the threshold test, so scene
		// objects with exactly these names must exist.
		UnityEngine.GameObject zdead = UnityEngine.GameObject.Find("zdeadAudio");
		UnityEngine.GameObject break1 = UnityEngine.GameObject.Find("breakAudio");
		// Passing y 4.5 pays 10 gold and bumps the kill tallies, but unlike the trigger paths it
		// also takes one from prefs.plife.
		if (this.transform.position.y > 4.5f)
		{
            zdead.GetComponent<UnityEngine.AudioSource>().Play();
            prefs.kills++;
            prefs.explodingkills++;
            prefs.sexplodingkills--;
            prefs.Zombiescreen--;
            prefs.gold = prefs.gold + 10;
            prefs.plife--;
            break1.GetComponent<UnityEngine.AudioSource>().Play();
            // pblood is placed at the world origin rather than at the zombie.
            UnityEngine.Object.Instantiate((UnityEngine.Object)pblood, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            UnityEngine.Object.Instantiate((UnityEngine.Object)deadze, this.transform.position, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Destroy(this.gameObject);
        }
	}

	/// <summary>
	/// The four checks below are independent and all run on every trigger entry, so one collision
	/// can pass more than one of them.
	/// </summary>
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		UnityEngine.GameObject zdead = UnityEngine.GameObject.Find("zdeadAudio");
		UnityEngine.GameObject break1 = UnityEngine.GameObject.Find("breakAudio");
		// Each bullet that lands while life is positive deals 1 + atkpower damage and pays 1 gold.
		if ((other.gameObject.tag == "bullet") && (this.life > 0))
		{
			zdead.GetComponent<UnityEngine.AudioSource>().Play();
			// Tiers: plvl below 5 gives 0, 5 to 9 gives 1, 10 to 14 gives 2, 15 to 19 gives 3,
			// then 10, 15 and 18, and 20 from plvl 35 up. Example: plvl 12 deals 3 per bullet.
			if(prefs.plvl < 5) atkpower = 0;
            if (prefs.plvl < 10 && prefs.plvl >= 5) atkpower = 1;
            if (prefs.plvl < 15 && prefs.plvl >= 10) atkpower = 2;
            if (prefs.plvl < 20 && prefs.plvl >= 15) atkpower = 3;
            if (prefs.plvl < 25 && prefs.plvl >= 20) atkpower = 10;
            if (prefs.plvl < 30 && prefs.plvl >= 25) atkpower = 15;
            if (prefs.plvl < 35 && prefs.plvl >= 30) atkpower = 18;
            if (prefs.plvl >= 35) atkpower = 20;
            this.life -= 1 + atkpower;
			prefs.gold = prefs.gold + 1;
		}

		// Runs straight after the damage check, so the bullet that brings life to 0 or below also
		// kills. Life 3 at plvl 12 drops to 0 and earns 1 + 1 gold.
		if ((other.gameObject.tag == "bullet") && (this.life <= 0))
		{
			zdead.GetComponent<UnityEngine.AudioSource>().Play();
			prefs.kills = prefs.kills + 1;
			prefs.explodingkills++;
			prefs.sexplodingkills--;
			prefs.Zombiescreen--;
			prefs.gold = prefs.gold + 1;
			UnityEngine.Object.Instantiate((UnityEngine.Object) deadz, this.transform.position, UnityEngine.Quaternion.identity);
			UnityEngine.Object.Destroy(this.gameObject);
		}

		// Touching the Player kills the zombie for 3 gold; this path leaves prefs.plife unchanged.
		if (other.gameObject.tag == "Player")
		{

			zdead.GetComponent<UnityEngine.AudioSource>().Play();
			prefs.kills = prefs.kills + 1;
			prefs.explodingkills++;
			prefs.sexplodingkills--;
			prefs.Zombiescreen--;
			prefs.gold = prefs.gold + 3;
			break1.GetComponent<UnityEngine.AudioSource>().Play();
            UnityEngine.Object.Instantiate((UnityEngine.Object)pblood, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            UnityEngine.Object.Instantiate((UnityEngine.Object) deadze, this.transform.position, UnityEngine.Quaternion.identity);
			UnityEngine.Object.Destroy(this.gameObject);
		}


		// Caught in an explode collider: 5 gold, and deadze is spawned rather than deadz.
		if (other.gameObject.tag == "explode")
		{

			zdead.GetComponent<UnityEngine.AudioSource>().Play();
			prefs.kills = prefs.kills + 1;
			prefs.explodingkills++;
			prefs.sexplodingkills--;
			prefs.Zombiescreen--;
			prefs.gold = prefs.gold + 5;
            break1.GetComponent<UnityEngine.AudioSource>().Play();
            UnityEngine.Object.Instantiate((UnityEngine.Object) deadze, this.transform.position, UnityEngine.Quaternion.identity);
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
