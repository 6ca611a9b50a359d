/*
 * Drives an object that pops in and out of view at one of a fixed set of x/y spots. Start gets the
 * Animator and launches a one-shot coroutine that waits a delay chosen from rannum, then moves the
 * object to a random spot. Update copies three bool fields onto matching Animator parameters every
 * frame. When a collider tagged "bullet" or "rocketbullet" enters the trigger, a shared sound
 * plays and the object pops out and is parked at z = 100. After a delay it returns at z = 0 on a
 * freshly chosen spot and pops in. rannum and the three flags are state shared by these coroutines
 * and Update.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rocketpu : MonoBehaviour
{

	/// <summary>
	/// Holds two things in turn: Startrespawn first reads it as the delay selector, then both it
	/// and the trigger handler overwrite it with the spot index (1 to 9).
	/// </summary>
	public int  rannum;
	/// <summary>
	/// Written by Startrespawn with Random.Range(0,3), an int from 0 to 2.
	/// </summary>
	public int  rannumr ;
	 public Animator anim;
	 /// <summary>
	 /// mpopin, mpopout and rotate are the animation requests that Update pushes to the Animator.
	 /// The trigger handler sets them so that only one is true at a time.
	 /// </summary>
	 public bool mpopin ;

     public bool mpopout;
     public bool rotate;
	void Start()
	{
		// Looked up by type name. The Animator must have bool parameters named "popin", "rotate"
		// and "popout" for Update to drive it.
		anim = (Animator)GetComponent("Animator");
		// Started by name, so renaming Startrespawn without changing this string would stop the
		// initial placement from running.
		StartCoroutine("Startrespawn"); 
    }
	
	// Update is called once per frame
	void Update ()
	{ if (mpopin) {
			// Each active flag writes all three parameters. If several flags are true, the later
			// block overwrites the earlier ones, so rotate beats mpopout and mpopout beats mpopin.
			// If no flag is true, the parameters keep their last values.
			anim.SetBool ("popin", true);
			anim.SetBool ("rotate", false);
			anim.SetBool ("popout", false);
		}

			if (mpopout) {
				anim.SetBool ("popin", false);
				anim.SetBool ("rotate", false);
				anim.SetBool ("popout", true);
			}
          
			if (rotate) {
				anim.SetBool ("popin", false);
                anim.SetBool ("rotate", true);
                anim.SetBool ("popout", false);
			}
  }
	
	 /// <summary>
	 /// Runs once from Start: it waits, then places the object at one spot. It does not touch the
	 /// animation flags.
	 /// </summary>
	 IEnumerator Startrespawn()
	{rannumr = Random.Range(0,3);
    // The delay comes from rannum as it stands when Start runs, either its inspector value or 0 by
    // default. Values 0 to 3 give 30, 40, 32 or 50 seconds; any other value skips the wait. For
    // example, rannum = 2 waits 32 seconds.
    int waitnum = this.rannum;
	
            if (waitnum == 0){
              yield return new WaitForSeconds (30);
			}
			if (waitnum == 1){
              yield return new WaitForSeconds (40);
			}
			if (waitnum == 2){
				yield return new WaitForSeconds (32);
			}
			if (waitnum == 3){
        		yield return new WaitForSeconds (50);
			}            
     
    // The int overload of Random.Range excludes the upper bound, so this yields 1 through 9.
    rannum = Random.Range(1,10);
    int spotnum = this.rannum;
    // Each branch overwrites the x component and then the y component of the position, leaving z
    // unchanged. The same spot table appears here and in both trigger branches, so changing a spot
    // means editing every copy.
    if (spotnum == 10)
            {
                float x;
                float z;
                Vector3 y;
      
                x= 1.1F;
                y=transform.position;
                z=x;
                y.x=z;
                transform.position=y;

                float a;
                float c;
                Vector3 b;
          
                a= -.5F;
                b=transform.position;
                c=a;
                b.y=c;
                transform.position=b;
            }
        else if (spotnum == 9)
            {
                float x;
                float z;
                Vector3 y;
          
                x= -1.3F;
                y=transform.position;
                z=x;
                y.x=z;
                transform.position=y;

                float a;
                float c;
                Vector3 b;
          
                a= 1.2F;
                b=transform.position;
                c=a;
                b.y=c;
                transform.position=b;
            }
        else if (spotnum == 8)
            {
                float x;
                float z;
                Vector3 y;
            
                x= -1.4F;
                y=transform.position;
                z=x;
                y.x=z;
                transform.position=y;

                float a;
                float c;
                Vector3 b;
          
                a= -1.8F;
                b=transform.position;
                c=a;
                b.y=c;
                transform.position=b;
            }
        else if (spotnum == 7)
            {
                float x;
                float z;
                Vector3 y;

                x= -1.5F;
                y=transform.position;
                z=x;
                y.x=z;
                transform.position=y;

                float a;
                float c;
                Vector3 b;
          
                a= -.5F;
                b=transform.position;
                c=a;
                b.y=c;
                transform.position=b;
            }
        else if (spotnum == 6)
            {
                float x;
                float z;
                Vector3 y;
      
                x= -1.4F;
                y=transform.position;
                z=x;
                y.x=z;
                transform.position=y;

                float a;
                float c;
                Vector3 b;
          
                a= 2.3F;
                b=transform.position;
                c=a;
                b.y=c;
                transform.position=b;
            }
		else if (spotnum == 5)
		{
			int x;
			int z;
			Vector3 y;
      
			// Integer spots (branches 5, 4 and 1) are implicitly widened to float when stored in
			// the Vector3 component, so 2 becomes 2.0.
			x= 2;
			y=transform.position;
			z=x;
			y.x=z;
			transform.position=y;

			float a;
			float c;
			Vector3 b;
          
			a= 1.4F;
			b=transform.position;
			c=a;
			b.y=c;
			transform.position=b;
		}
		else if (spotnum == 4)
		{
			int x;
			int z;
			Vector3 y;
      
			x= -1;
			y=transform.position;
			z=x;
			y.x=z;
			transform.position=y;

			float a;
			float c;
			Vector3 b;
          
			a= 2.5F;
			b=transform.position;
			c=a;
			b.y=c;
			transform.position=b;
		}
		else if (spotnum == 3)
		{
			float x;
			float z;
			Vector3 y;
      
			x= -1.7F;
			y=transform.position;
			z=x;
			y.x=z;
			transform.position=y;

			float a;
			float c;
			Vector3 b;
          
			a= 2.5F;
			b=transform.position;
			c=a;
			b.y=c;
			transform.position=b;
		}
		else if (spotnum == 2)
		{
			float x;
			float z;
			Vector3 y;
      
			x= -1.2F;
			y=transform.position;
			z=x;
			y.x=z;
			transform.position=y;

			float a;
			float c;
			Vector3 b;
          
			a= -.8F;
			b=transform.position;
			c=a;
			b.y=c;
			transform.position=b;
		}
		else if (spotnum == 1)
		{
			int x;
			int z;
			Vector3 y;
      
			x= 1;
			y=transform.position;
			z=x;
			y.x=z;
			transform.position=y;

			float a;
			float c;
			Vector3 b;

			a= 2.2F;
			b=transform.position;
			c=a;
			b.y=c;
			transform.position=b;
		}
    }
	/// <summary>
	/// Declared as IEnumerator, so Unity runs this trigger callback as a coroutine and its waits
	/// span frames. A separate run starts for each entering collider.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider other)
	{
		// Looked up on every trigger entry, whatever the tag. An active object with this name and
		// an AudioSource must exist; otherwise GameObject.Find returns null and the Play call
		// fails.
		GameObject popup = GameObject.Find ("gotpowerupAudio");
		if (other.gameObject.tag == "bullet") {
			
			popup.GetComponent<AudioSource>().Play ();
			// The next spot is chosen now, 1 to 9, but applied only after the object returns.
			rannum = Random.Range (1, 10);
			mpopin = false;
			mpopout = true;
			rotate = false;
			// Disabling the collider keeps further hits from restarting this sequence while the
			// object is hidden.
			GetComponent<Collider> ().enabled = false;
			// A one-second pause lets the pop-out animation play before the object is moved away.
			yield return new WaitForSeconds (1);
			
			{
				int x;
				int z;
				Vector3 y;
				// Moving to z = 100 hides the object while keeping its x/y.
				x = 100;
				y = transform.position;
				z = x;
				y.z = z;
				transform.position = y;
				// Bullet hits keep the object hidden for 35 seconds, 36 in total with the earlier
				// second.
				yield return new WaitForSeconds (35);
				
				// The collider is re-enabled and the pop-in flag is set before the object is
				// repositioned. All of this happens within the same frame, so the order has no
				// visible effect.
				GetComponent<Collider> ().enabled = true;
				mpopin = true;
				mpopout = false;
				rotate = false;
				{
					int x2;
					int z2;
					Vector3 y2;
					// Resetting z to 0 brings the object back to its visible depth; the spot
					// branches below then set x and y.
					x2 = 0;
					y2 = transform.position;
					z2 = x2;
					y2.z = z2;
					transform.position = y2;
					rannum = this.rannum;
                    // Uses the value picked at the hit, 1 to 9. For example, rannum = 6 places the
                    // object at x = -1.4, y = 2.3.
                    if (rannum == 10)
					{
						float x3;
						float z3;
						Vector3 y3;
						
						x3 = 1.1F;
						y3 = transform.position;
						z3 = x3;
						y3.x = z3;
						transform.position = y3;

						float a;
						float c;
						Vector3 b;
          
						a= -.5F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 9)
					{
						float x4;
						float z4;
						Vector3 y4;
						
						x4 = -1.3F;
						y4 = transform.position;
						z4 = x4;
						y4.x = z4;
						transform.position = y4;

						float a;
						float c;
						Vector3 b;
          
						a= 1.2F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 8)
					{
						float x5;
						float z5;
						Vector3 y5;
						
						x5 = -1.4F;
						y5 = transform.position;
						z5 = x5;
						y5.x = z5;
						transform.position = y5;

						float a;
						float c;
						Vector3 b;
          
						a= -1.8F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 7)
					{
						float x6;
						float z6;
						Vector3 y6;
						
						x6 = -1.5F;
						y6 = transform.position;
						z6 = x6;
						y6.x = z6;
						transform.position = y6;

						float a;
						float c;
						Vector3 b;
          
						a= -.5F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 6)
					{
						float x7;
						float z7;
						Vector3 y7;
						
						x7 = -1.4F;
						y7 = transform.position;
						z7 = x7;
						y7.x = z7;
						transform.position = y7;

						float a;
						float c;
						Vector3 b;
          
						a= 2.3F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 5)
					{
						int x8;
						int z8;
						Vector3 y8;
						
						x8 = 2;
						y8 = transform.position;
						z8 = x8;
						y8.x = z8;
						transform.position = y8;

						float a;
						float c;
						Vector3 b;
          
						a= 1.4F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 4)
					{
						int x9;
						int z9;
						Vector3 y9;
						
						x9 = -1;
						y9 = transform.position;
						z9 = x9;
						y9.x = z9;
						transform.position = y9;

						float a;
						float c;
						Vector3 b;
          
						a= 2.5F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 3)
					{
						float x10;
						float z10;
						Vector3 y10;
						
						x10 = -1.7F;
						y10 = transform.position;
						z10 = x10;
						y10.x = z10;
						transform.position = y10;

						float a;
						float c;
						Vector3 b;
          
						a= 2.5F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 2)
					{
						float x11;
						float z11;
						Vector3 y11;
						
						x11 = -1.2F;
						y11 = transform.position;
						z11 = x11;
						y11.x = z11;
						transform.position = y11;

						float a;
						float c;
						Vector3 b;
          
						a= -.8F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
					else if (rannum == 1)
					{
						int x12;
						int z12;
						Vector3 y12;
						
						x12 = 1;
						y12 = transform.position;
						z12 = x12;
						y12.x = z12;
						transform.position = y12;

						float a;
						float c;
						Vector3 b;

						a= 2.2F;
						b=transform.position;
						c=a;
						b.y=c;
						transform.position=b;
					}
				}
			}
		}

		// Same sequence as for "bullet", but the hidden wait is 30 seconds. Because the tags
		// differ, at most one of the two branches runs per entry.
		if (other.gameObject.tag == "rocketbullet") {
			
			popup.GetComponent<AudioSource>().Play ();
			// Chosen at the hit and applied when the object reappears.
			rannum = Random.Range (1, 10);
			mpopin = false;
			mpopout = true;
			rotate = false;
			GetComponent<Collider> ().enabled = false;
			yield return new WaitForSeconds (1);
			{
				int x;
				int z;
				Vector3 y;
				x = 100;
				y = transform.position;
				z = x;
				y.z = z;
				transform.position = y;
				// Rocket-bullet hits hide the object for 30 seconds plus the first second.
				yield return new WaitForSeconds (30);
			}

			// The collider comes back on and the pop-in animation is requested as the object
			// reappears.
			GetComponent<Collider> ().enabled = true;
			mpopin = true;
			mpopout = false;
			rotate = false;
			{
				int x2;
				int z2;
				Vector3 y2;
				x2 = 0;
				y2 = transform.position;
				z2 = x2;
				y2.z = z2;
				transform.position = y2;
				rannum = this.rannum;
                // Same spot table as in Startrespawn and the bullet branch, keyed by the rannum
                // picked at the hit.
                if (rannum == 10)
                {
					float x3;
					float z3;
					Vector3 y3;
					
					x3 = 1.1F;
					y3 = transform.position;
					z3 = x3;
					y3.x = z3;
					transform.position = y3;

					float a;
					float c;
					Vector3 b;
          
					a= -.5F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 9)
				{
					float x4;
					float z4;
					Vector3 y4;
					
					x4 = -1.3F;
					y4 = transform.position;
					z4 = x4;
					y4.x = z4;
					transform.position = y4;

					float a;
					float c;
					Vector3 b;
          
					a= 1.2F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 8)
				{
					float x5;
					float z5;
					Vector3 y5;
					
					x5 = -1.4F;
					y5 = transform.position;
					z5 = x5;
					y5.x = z5;
					transform.position = y5;

					float a;
					float c;
					Vector3 b;
          
					a= -1.8F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 7)
				{
					float x6;
					float z6;
					Vector3 y6;
					
					x6 = -1.5F;
					y6 = transform.position;
					z6 = x6;
					y6.x = z6;
					transform.position = y6;

					float a;
					float c;
					Vector3 b;
          
					a= -.5F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 6)
				{
					float x7;
					float z7;
					Vector3 y7;
					
					x7 = -1.4F;
					y7 = transform.position;
					z7 = x7;
					y7.x = z7;
					transform.position = y7;

					float a;
					float c;
					Vector3 b;
          
					a= 2.3F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 5)
				{
					int x8;
					int z8;
					Vector3 y8;
					
					x8 = 2;
					y8 = transform.position;
					z8 = x8;
					y8.x = z8;
					transform.position = y8;

					float a;
					float c;
					Vector3 b;
          
					a= 1.4F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 4)
				{
					int x9;
					int z9;
					Vector3 y9;
					
					x9 = -1;
					y9 = transform.position;
					z9 = x9;
					y9.x = z9;
					transform.position = y9;

					float a;
					float c;
					Vector3 b;
          
					a= 2.5F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 3)
				{
					float x10;
					float z10;
					Vector3 y10;
					
					x10 = -1.7F;
					y10 = transform.position;
					z10 = x10;
					y10.x = z10;
					transform.position = y10;

					float a;
					float c;
					Vector3 b;
          
					a= 2.5F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 2)
				{
					float x11;
					float z11;
					Vector3 y11;
					
					x11 = -1.2F;
					y11 = transform.position;
					z11 = x11;
					y11.x = z11;
					transform.position = y11;

					float a;
					float c;
					Vector3 b;
          
					a= -.8F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
				else if (rannum == 1)
				{
					int x12;
					int z12;
					Vector3 y12;
					
					x12 = 1;
					y12 = transform.position;
					z12 = x12;
					y12.x = z12;
					transform.position = y12;

					float a;
					float c;
					Vector3 b;

					a= 2.2F;
					b=transform.position;
					c=a;
					b.y=c;
					transform.position=b;
				}
			}
		}
	}
}
