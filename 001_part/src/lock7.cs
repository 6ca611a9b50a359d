/*
 * Places a lock at (-1.93, 0.36, -4) or parks it at (-1.93, 100, -4) on each frame, based on the
 * static fields of prefs. It is shown only while levelnot is false and plvl is under 9 ×
 * scenelevel + 7. For scenes outside 0 to 10, the position is not written at all.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock7 : MonoBehaviour
{


	public virtual void Start()
	{


	}



	public virtual void Update()
	{


		// This lock and its parked spot share x and z, so only y moves, from 0.36 to 100.
		Vector3 lockactivepos = new Vector3(-1.93f, 0.36f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);



		// levelnot wins over any scene and plvl combination.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// Thresholds rise by 9 per scene, from 7 in scene 0 to 97 in scene 10. An unmatched
			// scenelevel keeps the old position.
			if (scene == 10)
			{

				if (prefs.plvl >= 97)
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

				if (prefs.plvl >= 88)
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



				if (prefs.plvl >= 79)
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

				// Scene 7: 9 × 7 + 7 = 70. A plvl of 69 shows the lock, and 70 parks it.
				if (prefs.plvl >= 70)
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


				if (prefs.plvl >= 61)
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
				if (prefs.plvl >= 52)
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
				if (prefs.plvl >= 43)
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
				if (prefs.plvl >= 34)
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
				if (prefs.plvl >= 25)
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
				if (prefs.plvl >= 16)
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
				// Scene 0 keeps the lock shown for plvl 6 or below.
				if (prefs.plvl >= 7)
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
