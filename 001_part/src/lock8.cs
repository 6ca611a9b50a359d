/*
 * Each frame, moves a lock between (0, 0.36, -4) and a parked spot at (-1.93, 100, -4), reading
 * levelnot, scenelevel and plvl from prefs. A true levelnot always parks it. For scenes 0 to 10,
 * it is parked once plvl reaches 9 × scenelevel + 8, the highest offset among the lock classes.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock8 : MonoBehaviour
{


	public virtual void Start()
	{


	}



	public virtual void Update()
	{


		// Parking shifts x from 0 to -1.93 and y from 0.36 to 100.
		Vector3 lockactivepos = new Vector3(0, 0.36f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);


		// With levelnot true, the scene tests are skipped and the lock is parked.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// Scenes other than 0 to 10 match no branch, so the transform keeps its previous
			// position.
			if (scene == 10)
			{

				if (prefs.plvl >= 98)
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

				if (prefs.plvl >= 89)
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



				// Scene 8: 9 × 8 + 8 = 80. A plvl of 79 shows the lock, and 80 parks it.
				if (prefs.plvl >= 80)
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

				if (prefs.plvl >= 71)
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


				if (prefs.plvl >= 62)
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
				if (prefs.plvl >= 53)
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
				if (prefs.plvl >= 44)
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
				if (prefs.plvl >= 35)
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
				if (prefs.plvl >= 26)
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
				if (prefs.plvl >= 17)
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
				// Scene 0 parks the lock from plvl 8 on, so 0 to 7 keep it shown.
				if (prefs.plvl >= 8)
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
