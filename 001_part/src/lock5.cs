/*
 * Decides every frame whether a lock at (0, 2.23, -4) is shown or moved to (-1.93, 100, -4). The
 * decision reads the static prefs fields levelnot, scenelevel and plvl. The lock is parked when
 * levelnot is true, or when plvl is at least 9 × scenelevel + 5. Otherwise, for scenes 0 to 10, it
 * is placed at its shown spot.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock5 : MonoBehaviour
{


	public virtual void Start()
	{



	}



	public virtual void Update()
	{


		// The parked spot changes x from 0 to -1.93 as well as y from 2.23 to 100.
		Vector3 lockactivepos = new Vector3(0, 2.23f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);



		// A true levelnot parks the lock before any scene test is made.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// scenelevel values other than 0 to 10 reach no branch, and the position is left as it
			// was.
			if (scene == 10)
			{

				if (prefs.plvl >= 95)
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

				if (prefs.plvl >= 86)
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



				if (prefs.plvl >= 77)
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

				if (prefs.plvl >= 68)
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


				if (prefs.plvl >= 59)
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
				// Scene 5: 9 × 5 + 5 = 50. A plvl of 49 keeps the lock shown, and 50 parks it.
				if (prefs.plvl >= 50)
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
				if (prefs.plvl >= 41)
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
				if (prefs.plvl >= 32)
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
				if (prefs.plvl >= 23)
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
				if (prefs.plvl >= 14)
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
				// Scene 0 parks the lock from plvl 5 upward.
				if (prefs.plvl >= 5)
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
