/*
 * Keeps a lock at (-1.93, 2.23, -4) until plvl reaches 9 × scenelevel + 4, then parks it at y 100
 * with the same x and z. Update recomputes this every frame from static prefs fields. levelnot =
 * true parks the lock at once. The thresholds step by 9 per scene, from 4 in scene 0 to 94 in
 * scene 10.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock4 : MonoBehaviour
{


	public virtual void Start()
	{



	}



	public virtual void Update()
	{


		// This lock shares its x with the parked spot, so switching moves it only vertically, from
		// 2.23 to 100.
		Vector3 lockactivepos = new Vector3(-1.93f, 2.23f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);


		// levelnot takes priority: when true, plvl and scenelevel are ignored.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// No branch exists for scenelevel values outside 0 to 10, so such values keep the last
			// position.
			if (scene == 10)
			{

				if (prefs.plvl >= 94)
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

				if (prefs.plvl >= 85)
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



				if (prefs.plvl >= 76)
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

				if (prefs.plvl >= 67)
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


				if (prefs.plvl >= 58)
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
				if (prefs.plvl >= 49)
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
				// Scene 4: 9 × 4 + 4 = 40. A plvl of 39 shows the lock, and 40 parks it.
				if (prefs.plvl >= 40)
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
				if (prefs.plvl >= 31)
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
				if (prefs.plvl >= 22)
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
				if (prefs.plvl >= 13)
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
				// Scene 0 needs plvl 4 to park the lock, so values 0 to 3 leave it shown.
				if (prefs.plvl >= 4)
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
