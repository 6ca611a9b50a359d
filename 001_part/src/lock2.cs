/*
 * Places a lock object once per frame from static fields on prefs. It sits at (0, 4.06, -4) while
 * plvl is below 9 × scenelevel + 2. It moves to (-1.93, 100, -4) once plvl reaches that value, or
 * whenever prefs.levelnot is true. No state is kept in this component, so the result depends only
 * on those fields at the moment Update runs.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock2 : MonoBehaviour
{


	public virtual void Start()
	{



	}



	public virtual void Update()
	{


		Vector3 lockactivepos = new Vector3(0, 4.06f, -4);
		// The parked spot shifts x from 0 to -1.93 as well as raising y to 100.
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);



		// A true levelnot skips the scene lookup entirely and always parks the lock.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// A scenelevel outside 0 to 10 falls through every branch, and the lock stays wherever
			// it was last placed.
			if (scene == 10)
			{

				// Scene 10 threshold: 9 × 10 + 2 = 92. A plvl of 91 keeps the lock shown, and 92
				// or more parks it.
				if (prefs.plvl >= 92)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}
			}
			else if (scene == 9)
			{

				if (prefs.plvl >= 83)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}
			}
			else if (scene == 8)
			{



				if (prefs.plvl >= 74)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}

			}
			else if (scene == 7)
			{

				if (prefs.plvl >= 65)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}

			}
			else if (scene == 6)
			{


				if (prefs.plvl >= 56)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}


			}
			else if (scene == 5)
			{
				if (prefs.plvl >= 47)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}

			}
			else if (scene == 4)
			{
				if (prefs.plvl >= 38)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}
			}
			else if (scene == 3)
			{
				if (prefs.plvl >= 29)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}
			}

			else if (scene == 2)
			{
				if (prefs.plvl >= 20)
				{

					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}
			}

			else if (scene == 1)
			{
				if (prefs.plvl >= 11)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}

			}
			else if (scene == 0)
			{
				// In scene 0, a plvl of 0 or 1 keeps the lock shown, and 2 or above parks it.
				if (prefs.plvl >= 2)
				{
					transform.position = lockdeactivepos;
				}
				else
				{
					transform.position = lockactivepos;
				}

			}


		}


		else if (prefs.levelnot)
		{
			transform.position = lockdeactivepos;
		}







	}




    public virtual void Main() { }
}
