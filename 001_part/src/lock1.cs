/*
 * Moves this object each frame between a shown spot at (-1.93, 4.06, -4) and a parked spot at y
 * 100. The choice depends on three static values on prefs: levelnot, scenelevel and plvl. The lock
 * is shown while plvl is below 9 × scenelevel + 1 and is parked from that value on. lock2 to lock8
 * use the same rule with offsets 2 to 8, each with its own shown spot. Nothing is cached, so a
 * change to prefs takes effect on the next frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock1 : MonoBehaviour
{


	public virtual void Start()
	{

	}



	public virtual void Update()
	{


		// Both spots are rebuilt on every call. For this lock they differ only in y, so parking
		// moves it straight up from 4.06 to 100.
		Vector3 lockactivepos = new Vector3(-1.93f, 4.06f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);

		// When levelnot is true, scenelevel and plvl are never read, and the lock is parked
		// whatever the progress.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// Only scenes 0 to 10 have a branch. Any other scenelevel matches nothing and leaves
			// the position from the previous frame.
			if (scene == 10)
			{

				if (prefs.plvl >= 91)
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
				if (prefs.plvl >= 82)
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
				if (prefs.plvl >= 73)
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
				if (prefs.plvl >= 64)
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
				if (prefs.plvl >= 55)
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
				if (prefs.plvl >= 46)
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
				if (prefs.plvl >= 37)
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
				// Worked case: scene 3 gives 9 × 3 + 1 = 28. A plvl of 27 keeps the lock at y
				// 4.06, and 28 parks it.
				if (prefs.plvl >= 28)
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
				if (prefs.plvl >= 19)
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
				if (prefs.plvl >= 10)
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
				if (prefs.plvl >= 1)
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
