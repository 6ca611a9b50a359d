/*
 * Places a pickup at one of nine fixed x/y spots, chosen at random, and swaps it to another when
 * it is shot. Start caches the Animator and runs Startrespawn, which waits 20, 35 or 30 seconds
 * and then moves the object. OnTriggerEnter runs as a coroutine on each trigger hit. For a
 * "bullet" or "rocketbullet" it spawns effects, plays a shared sound and disables the collider. It
 * then parks the object at z = 100, waits, and brings it back at z = 0 on a new spot. The rpopin,
 * rpopout and rotate fields are the shared state: the coroutines set them and Update copies them
 * into Animator bools every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class machinegunpu : MonoBehaviour
{

	/// <summary>
	/// Runs once from Start as a coroutine. It first picks a start-up delay from rannumr, then a
	/// spot from rannum, and moves the object there. Only x and y are written, so z keeps whatever
	/// the scene gave it.
	/// </summary>
	public virtual System.Collections.IEnumerator Startrespawn()
	{
		// The int overload of Random.Range excludes its upper bound, so rannumr is 0, 1 or 2. That
		// gives a delay of 20, 35 or 30 seconds.
		rannumr = UnityEngine.Random.Range(0, 3);
		switch (rannumr)
		{
			case 0:
			{
				yield return new UnityEngine.WaitForSeconds((float)20);
				break;
			}
			case 1:
			{
				yield return new UnityEngine.WaitForSeconds((float)35);
				break;
			}
			case 2:
			{
				yield return new UnityEngine.WaitForSeconds((float)30);
				break;
			}
			case 3:
			{
				yield return new UnityEngine.WaitForSeconds((float)25);
				break;
			}
		}
		// The exclusive upper bound gives rannum a value from 1 to 9. The value is stored in the
		// field that OnTriggerEnter also writes and later reads. Example: 5 moves the object to x
		// = 2, y = 1.4.
		rannum = UnityEngine.Random.Range(1, 10);
		switch (rannum)
		{
			case 10:
			{
				Vector3 vector;
				float x;
				x = 2.1f;
				// Transform.position returns a Vector3 struct by value. Each axis is therefore set
				// on a local copy, which is then assigned back. Setting x and y in two round trips
				// gives the same result as one.
				vector = ((Component)this).transform.position;
				vector.x = x;
				((Component)this).transform.position = vector;
				Vector3 vector2;
				float num;
				num = -1.4f;
				vector2 = ((Component)this).transform.position;
				vector2.y = num;
				((Component)this).transform.position = vector2;
				break;
			}
			case 9:
			{
				Vector3 vector3;
				float num2;
				num2 = -1.8f;
				vector3 = ((Component)this).transform.position;
				vector3.x = num2;
				((Component)this).transform.position = vector3;
				Vector3 vector4;
				float num3;
				num3 = 1.7f;
				vector4 = ((Component)this).transform.position;
				vector4.y = num3;
				((Component)this).transform.position = vector4;
				break;
			}
			case 8:
			{
				Vector3 vector5;
				float num4;
				num4 = -1.4f;
				vector5 = ((Component)this).transform.position;
				vector5.x = num4;
				((Component)this).transform.position = vector5;
				Vector3 vector6;
				float num5;
				num5 = -0.4f;
				vector6 = ((Component)this).transform.position;
				vector6.y = num5;
				((Component)this).transform.position = vector6;
				break;
			}
			case 7:
			{
				Vector3 vector7;
				float num6;
				num6 = -1.5f;
				vector7 = ((Component)this).transform.position;
				vector7.x = num6;
				((Component)this).transform.position = vector7;
				Vector3 vector8;
				int num7;
				num7 = -1;
				vector8 = ((Component)this).transform.position;
				vector8.y = num7;
				((Component)this).transform.position = vector8;
				break;
			}
			case 6:
			{
				Vector3 vector9;
				int num8;
				num8 = -1;
				vector9 = ((Component)this).transform.position;
				vector9.x = num8;
				((Component)this).transform.position = vector9;
				Vector3 vector10;
				int num9;
				num9 = -2;
				vector10 = ((Component)this).transform.position;
				vector10.y = num9;
				((Component)this).transform.position = vector10;
				break;
			}
			case 5:
			{
				Vector3 vector11;
				int num10;
				num10 = 2;
				vector11 = ((Component)this).transform.position;
				vector11.x = num10;
				((Component)this).transform.position = vector11;
				Vector3 vector12;
				float num11;
				num11 = 1.4f;
				vector12 = ((Component)this).transform.position;
				vector12.y = num11;
				((Component)this).transform.position = vector12;
				break;
			}
			case 4:
			{
				Vector3 vector13;
				int num12;
				num12 = -1;
				vector13 = ((Component)this).transform.position;
				vector13.x = num12;
				((Component)this).transform.position = vector13;
				Vector3 vector14;
				float num13;
				num13 = -1.5f;
				vector14 = ((Component)this).transform.position;
				vector14.y = num13;
				((Component)this).transform.position = vector14;
				break;
			}
			case 3:
			{
				Vector3 vector15;
				float num14;
				num14 = -1.2f;
				vector15 = ((Component)this).transform.position;
				vector15.x = num14;
				((Component)this).transform.position = vector15;
				Vector3 vector16;
				float num15;
				num15 = 2.5f;
				vector16 = ((Component)this).transform.position;
				vector16.y = num15;
				((Component)this).transform.position = vector16;
				break;
			}
			case 2:
			{
				Vector3 vector17;
				int num16;
				num16 = -1;
				vector17 = ((Component)this).transform.position;
				vector17.x = num16;
				((Component)this).transform.position = vector17;
				Vector3 vector18;
				float num17;
				num17 = -0.65f;
				vector18 = ((Component)this).transform.position;
				vector18.y = num17;
				((Component)this).transform.position = vector18;
				break;
			}
			case 1:
			{
				Vector3 vector19;
				int num18;
				num18 = 1;
				vector19 = ((Component)this).transform.position;
				vector19.x = num18;
				((Component)this).transform.position = vector19;
				Vector3 vector20;
				float num19;
				num19 = 1.3f;
				vector20 = ((Component)this).transform.position;
				vector20.y = num19;
				((Component)this).transform.position = vector20;
				break;
			}
		}
		// Ends the coroutine one frame after the move; nothing waits on it.
		yield return null;
	}
	
	public machinegunpu()
	{
	}

	public virtual  void Main()
	{
	}

	/// <summary>
	/// Unity calls this once before the first Update. anim must be set here because Update
	/// dereferences it every frame.
	/// </summary>
	public virtual  void Start()
	{
		anim = (Animator)((Component)this).GetComponent(typeof(Animator));
		// Starts the first placement without blocking Start. Until that delay ends, the object
		// stays at its scene position.
		StartCoroutine(Startrespawn());
	}

	/// <summary>
	/// Turns whichever flag is set into exactly one true Animator bool. Each block writes all three
	/// bools, so when more than one flag is true the last block wins. Example: rpopout and rotate
	/// both true leaves only "rotate" set. With no flag true, the bools keep their last values.
	/// </summary>
	public virtual  void Update()
	{
		if (rpopin)
		{
			anim.SetBool("popin", true);
			anim.SetBool("rotate", false);
			anim.SetBool("popout", false);
		}
		if (rpopout)
		{
			anim.SetBool("popin", false);
			anim.SetBool("rotate", false);
			anim.SetBool("popout", true);
		}
		if (rotate)
		{
			anim.SetBool("popin", false);
			anim.SetBool("rotate", true);
			anim.SetBool("popout", false);
		}
	}

	/// <summary>
	/// Unity allows this message to return IEnumerator and runs it as a coroutine, so the waits
	/// below do not stall the physics step. Each hit starts its own independent coroutine.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
	{
		GameObject gameObject;
		// The lookup runs on every trigger entry, whatever the tag. The found object's AudioSource
		// is the one played on a hit.
		gameObject = GameObject.Find("gotpowerupAudio");
		// The "bullet" branch disappears for 35 seconds. It also spawns the dutertemg prefab,
		// which the "rocketbullet" branch does not.
		if (((Component)other).gameObject.tag == "bullet")
		{
			// The bulletanim clone appears where the pickup is at the moment of the hit, with no
			// rotation.
			UnityEngine.Object.Instantiate((UnityEngine.Object)bulletanim, ((Component)this).transform.position, Quaternion.identity);
			// Unlike bulletanim, the dutertemg clone is placed at a fixed world point (-0.84, 0.2,
			// -1), not at the pickup.
			UnityEngine.Object.Instantiate((UnityEngine.Object)dutertemg, new Vector3((float)-0.84f, (float)0.2f, (float)-1), Quaternion.identity);
			gameObject.GetComponent<AudioSource>().Play();
			// Switches Update to the "popout" animation during the one-second wait below.
			rpopin = false;
			rpopout = true;
			rotate = false;
			// The next spot is rolled now, before the waits. The switch below reads the field
			// after 36 seconds, so any other write to rannum in between changes where the pickup
			// reappears.
			rannum = UnityEngine.Random.Range(1, 10);
			((Component)this).GetComponent<Collider>().enabled = false;
			// Waits one second so the pop-out animation can play before the object is moved away.
			// The collider was turned off just before, so repeat hits in this window start no new
			// coroutine.
			yield return new UnityEngine.WaitForSeconds((float)1);
			int num;
			num = 100;
			Vector3 vector;
			// Pushes the object to z = 100 while keeping x and y. This is the hidden position for
			// the 35-second wait.
			vector = ((Component)this).transform.position;
			vector.z = num;
			((Component)this).transform.position = vector;
			// The collider stays disabled for this whole wait, so the hidden object cannot be hit
			// again.
			yield return new UnityEngine.WaitForSeconds((float)35);
			((Component)this).GetComponent<Collider>().enabled = true;
			// Re-enables hits and tells Update to play "popin" before the object is moved back to
			// z = 0.
			rpopin = true;
			rpopout = false;
			rotate = false;
			int num2;
			num2 = 0;
			Vector3 vector2;
			vector2 = ((Component)this).transform.position;
			vector2.z = num2;
			((Component)this).transform.position = vector2;
			// Uses the spot rolled at the hit. Only x and y change here, while z was reset to 0
			// just above. Example: rannum 3 ends at (-1.2, 2.5, 0).
			switch (rannum)
			{
				case 10:
				{
					Vector3 vector3;
					float x;
					x = 2.1f;
					vector3 = ((Component)this).transform.position;
					vector3.x = x;
					((Component)this).transform.position = vector3;
					Vector3 vector4;
					float num3;
					num3 = -1.4f;
					vector4 = ((Component)this).transform.position;
					vector4.y = num3;
					((Component)this).transform.position = vector4;
					break;
				}
				case 9:
				{
					Vector3 vector5;
					float num4;
					num4 = -1.8f;
					vector5 = ((Component)this).transform.position;
					vector5.x = num4;
					((Component)this).transform.position = vector5;
					Vector3 vector6;
					float num5;
					num5 = 1.7f;
					vector6 = ((Component)this).transform.position;
					vector6.y = num5;
					((Component)this).transform.position = vector6;
					break;
				}
				case 8:
				{
					Vector3 vector7;
					float num6;
					num6 = -1.4f;
					vector7 = ((Component)this).transform.position;
					vector7.x = num6;
					((Component)this).transform.position = vector7;
					Vector3 vector8;
					float num7;
					num7 = -0.4f;
					vector8 = ((Component)this).transform.position;
					vector8.y = num7;
					((Component)this).transform.position = vector8;
					break;
				}
				case 7:
				{
					Vector3 vector9;
					float num8;
					num8 = -1.5f;
					vector9 = ((Component)this).transform.position;
					vector9.x = num8;
					((Component)this).transform.position = vector9;
					Vector3 vector10;
					int num9;
					num9 = -1;
					vector10 = ((Component)this).transform.position;
					vector10.y = num9;
					((Component)this).transform.position = vector10;
					break;
				}
				case 6:
				{
					Vector3 vector11;
					int num10;
					num10 = -1;
					vector11 = ((Component)this).transform.position;
					vector11.x = num10;
					((Component)this).transform.position = vector11;
					Vector3 vector12;
					int num11;
					num11 = -2;
					vector12 = ((Component)this).transform.position;
					vector12.y = num11;
					((Component)this).transform.position = vector12;
					break;
				}
				case 5:
				{
					Vector3 vector13;
					int num12;
					num12 = 2;
					vector13 = ((Component)this).transform.position;
					vector13.x = num12;
					((Component)this).transform.position = vector13;
					Vector3 vector14;
					float num13;
					num13 = 1.4f;
					vector14 = ((Component)this).transform.position;
					vector14.y = num13;
					((Component)this).transform.position = vector14;
					break;
				}
				case 4:
				{
					Vector3 vector15;
					int num14;
					num14 = -1;
					vector15 = ((Component)this).transform.position;
					vector15.x = num14;
					((Component)this).transform.position = vector15;
					Vector3 vector16;
					float num15;
					num15 = -1.5f;
					vector16 = ((Component)this).transform.position;
					vector16.y = num15;
					((Component)this).transform.position = vector16;
					break;
				}
				case 3:
				{
					Vector3 vector17;
					float num16;
					num16 = -1.2f;
					vector17 = ((Component)this).transform.position;
					vector17.x = num16;
					((Component)this).transform.position = vector17;
					Vector3 vector18;
					float num17;
					num17 = 2.5f;
					vector18 = ((Component)this).transform.position;
					vector18.y = num17;
					((Component)this).transform.position = vector18;
					break;
				}
				case 2:
				{
					Vector3 vector19;
					int num18;
					num18 = -1;
					vector19 = ((Component)this).transform.position;
					vector19.x = num18;
					((Component)this).transform.position = vector19;
					Vector3 vector20;
					float num19;
					num19 = -0.65f;
					vector20 = ((Component)this).transform.position;
					vector20.y = num19;
					((Component)this).transform.position = vector20;
					break;
				}
				case 1:
				{
					Vector3 vector21;
					int num20;
					num20 = 1;
					vector21 = ((Component)this).transform.position;
					vector21.x = num20;
					((Component)this).transform.position = vector21;
					Vector3 vector22;
					float num21;
					num21 = 1.3f;
					vector22 = ((Component)this).transform.position;
					vector22.y = num21;
					((Component)this).transform.position = vector22;
					break;
				}
			}
		}
		// This is a separate if, not an else. A tag matching neither string falls through both
		// branches to the final yield with no effect.
		if (((Component)other).gameObject.tag == "rocketbullet")
		{
			// Same effect spawn and sound as the bullet branch, without the dutertemg clone.
			UnityEngine.Object.Instantiate((UnityEngine.Object)bulletanim, ((Component)this).transform.position, Quaternion.identity);
			gameObject.GetComponent<AudioSource>().Play();
			rpopin = false;
			rpopout = true;
			rotate = false;
			// As in the bullet branch, the spot is rolled into the shared field before the waits
			// and read back after them.
			rannum = UnityEngine.Random.Range(1, 10);
			((Component)this).GetComponent<Collider>().enabled = false;
			// Gives the pop-out animation one second with the collider already off before hiding
			// the object at z = 100.
			yield return new UnityEngine.WaitForSeconds((float)1);
			int num22;
			num22 = 100;
			Vector3 vector23;
			vector23 = ((Component)this).transform.position;
			vector23.z = num22;
			((Component)this).transform.position = vector23;
			// The rocket hide time is 30 seconds, five shorter than for a normal bullet. The total
			// time from hit to reappearance is 31 seconds.
			yield return new UnityEngine.WaitForSeconds((float)30);
			((Component)this).GetComponent<Collider>().enabled = true;
			rpopin = true;
			rpopout = false;
			rotate = false;
			int num23;
			num23 = 0;
			Vector3 vector24;
			vector24 = ((Component)this).transform.position;
			vector24.z = num23;
			((Component)this).transform.position = vector24;
			// Same nine spots as Startrespawn and the bullet branch. Example: rannum 6 returns the
			// object to (-1, -2, 0).
			switch (rannum)
			{
				case 10:
				{
					Vector3 vector25;
					float x2;
					x2 = 2.1f;
					vector25 = ((Component)this).transform.position;
					vector25.x = x2;
					((Component)this).transform.position = vector25;
					Vector3 vector26;
					float num24;
					num24 = -1.4f;
					vector26 = ((Component)this).transform.position;
					vector26.y = num24;
					((Component)this).transform.position = vector26;
					break;
				}
				case 9:
				{
					Vector3 vector27;
					float num25;
					num25 = -1.8f;
					vector27 = ((Component)this).transform.position;
					vector27.x = num25;
					((Component)this).transform.position = vector27;
					Vector3 vector28;
					float num26;
					num26 = 1.7f;
					vector28 = ((Component)this).transform.position;
					vector28.y = num26;
					((Component)this).transform.position = vector28;
					break;
				}
				case 8:
				{
					Vector3 vector29;
					float num27;
					num27 = -1.4f;
					vector29 = ((Component)this).transform.position;
					vector29.x = num27;
					((Component)this).transform.position = vector29;
					Vector3 vector30;
					float num28;
					num28 = -0.4f;
					vector30 = ((Component)this).transform.position;
					vector30.y = num28;
					((Component)this).transform.position = vector30;
					break;
				}
				case 7:
				{
					Vector3 vector31;
					float num29;
					num29 = -1.5f;
					vector31 = ((Component)this).transform.position;
					vector31.x = num29;
					((Component)this).transform.position = vector31;
					Vector3 vector32;
					int num30;
					num30 = -1;
					vector32 = ((Component)this).transform.position;
					vector32.y = num30;
					((Component)this).transform.position = vector32;
					break;
				}
				case 6:
				{
					Vector3 vector33;
					int num31;
					num31 = -1;
					vector33 = ((Component)this).transform.position;
					vector33.x = num31;
					((Component)this).transform.position = vector33;
					Vector3 vector34;
					int num32;
					num32 = -2;
					vector34 = ((Component)this).transform.position;
					vector34.y = num32;
					((Component)this).transform.position = vector34;
					break;
				}
				case 5:
				{
					Vector3 vector35;
					int num33;
					num33 = 2;
					vector35 = ((Component)this).transform.position;
					vector35.x = num33;
					((Component)this).transform.position = vector35;
					Vector3 vector36;
					float num34;
					num34 = 1.4f;
					vector36 = ((Component)this).transform.position;
					vector36.y = num34;
					((Component)this).transform.position = vector36;
					break;
				}
				case 4:
				{
					Vector3 vector37;
					int num35;
					num35 = -1;
					vector37 = ((Component)this).transform.position;
					vector37.x = num35;
					((Component)this).transform.position = vector37;
					Vector3 vector38;
					float num36;
					num36 = -1.5f;
					vector38 = ((Component)this).transform.position;
					vector38.y = num36;
					((Component)this).transform.position = vector38;
					break;
				}
				case 3:
				{
					Vector3 vector39;
					float num37;
					num37 = -1.2f;
					vector39 = ((Component)this).transform.position;
					vector39.x = num37;
					((Component)this).transform.position = vector39;
					Vector3 vector40;
					float num38;
					num38 = 2.5f;
					vector40 = ((Component)this).transform.position;
					vector40.y = num38;
					((Component)this).transform.position = vector40;
					break;
				}
				case 2:
				{
					Vector3 vector41;
					int num39;
					num39 = -1;
					vector41 = ((Component)this).transform.position;
					vector41.x = num39;
					((Component)this).transform.position = vector41;
					Vector3 vector42;
					float num40;
					num40 = -0.65f;
					vector42 = ((Component)this).transform.position;
					vector42.y = num40;
					((Component)this).transform.position = vector42;
					break;
				}
				case 1:
				{
					Vector3 vector43;
					int num41;
					num41 = 1;
					vector43 = ((Component)this).transform.position;
					vector43.x = num41;
					((Component)this).transform.position = vector43;
					Vector3 vector44;
					float num42;
					num42 = 1.3f;
					vector44 = ((Component)this).transform.position;
					vector44.y = num42;
					((Component)this).transform.position = vector44;
					break;
				}
			}
		}
		// Ends the coroutine one frame later in every case, including when neither tag matched.
		yield return null;
	}
	
	/// <summary>
	/// Spot index from 1 to 9, written by Startrespawn and by each hit, and read by the switch that
	/// places the object.
	/// </summary>
	public int rannum;
	
	/// <summary>
	/// Delay choice from 0 to 2, used only by Startrespawn.
	/// </summary>
	public int rannumr;
	
	/// <summary>
	/// Set true when the object returns after a hit. While it stays true, Update keeps forcing
	/// "popin" unless a later flag is also true.
	/// </summary>
	public bool rpopin;
	
	/// <summary>
	/// Set true at a hit so Update plays "popout" while the object hides.
	/// </summary>
	public bool rpopout;
	
	/// <summary>
	/// Every shown path sets this to false, yet Update gives it the highest priority of the three
	/// flags.
	/// </summary>
	public bool rotate;
	
	/// <summary>
	/// Assigned in Start from this object's own Animator and used every frame by Update.
	/// </summary>
	public Animator anim;
	
	/// <summary>
	/// Cloned at the pickup's position on every bullet or rocket hit.
	/// </summary>
	public Transform bulletanim;
	
	/// <summary>
	/// Cloned at a fixed point only on a "bullet" hit.
	/// </summary>
	public Transform dutertemg;
}
