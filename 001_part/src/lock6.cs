/*
 * Repositions a lock object in every Update call, using values held statically on prefs. Its shown
 * spot is (1.93, 2.23, -4), and its parked spot is (-1.93, 100, -4). Parking happens when levelnot
 * is true, or when plvl has reached 9 × scenelevel + 6. The threshold therefore runs from 6 in
 * scene 0 to 96 in scene 10.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock6 : MonoBehaviour
{


	public virtual void Start()
	{


	}



	public virtual void Update()
	{


		// Both x and y change between the two spots: 1.93 to -1.93, and 2.23 to 100.
		Vector3 lockactivepos = new Vector3(1.93f, 2.23f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);



		// When levelnot is true, none of the per-scene thresholds apply.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// Only scenelevel 0 to 10 is handled. Other values leave the lock where the previous
			// frame put it.
			if (scene == 10)
			{

				if (prefs.plvl >= 96)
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

				if (prefs.plvl >= 87)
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



				if (prefs.plvl >= 78)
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

				if (prefs.plvl >= 69)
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


				// Scene 6: 9 × 6 + 6 = 60, so a plvl of 59 shows the lock and 60 parks it.
				if (prefs.plvl >= 60)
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
				if (prefs.plvl >= 51)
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
				if (prefs.plvl >= 42)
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
				if (prefs.plvl >= 33)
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
				if (prefs.plvl >= 24)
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
				if (prefs.plvl >= 15)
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
				// In scene 0, plvl 6 or more parks the lock.
				if (prefs.plvl >= 6)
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
