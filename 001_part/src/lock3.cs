/*
 * Shows a lock at (1.93, 4.06, -4) or parks it at (-1.93, 100, -4), deciding afresh in every
 * Update call. The deciding test is plvl >= 9 × scenelevel + 3, read from static prefs fields.
 * prefs.levelnot forces the parked spot regardless of scene or plvl. Because the decision repeats
 * each frame, lowering plvl again would bring the lock back.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lock3 : MonoBehaviour
{


	public virtual void Start()
	{



	}



	public virtual void Update()
	{


		// The two spots differ in both x (1.93 against -1.93) and y (4.06 against 100).
		Vector3 lockactivepos = new Vector3(1.93f,  4.06f, -4);
		Vector3 lockdeactivepos = new Vector3(-1.93f, 100, -4);


		// Checked first: when levelnot is true, the scene branches never run.
		if (prefs.levelnot == false)
		{

			var scene = prefs.scenelevel;

			// Scenes 0 to 10 are each tested. Any other value leaves the transform untouched.
			if (scene == 10)
			{

				if (prefs.plvl >= 93)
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

				if (prefs.plvl >= 84)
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



				if (prefs.plvl >= 75)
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

				if (prefs.plvl >= 66)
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


				if (prefs.plvl >= 57)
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
				if (prefs.plvl >= 48)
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
				if (prefs.plvl >= 39)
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
				// Scene 3: 9 × 3 + 3 = 30, so a plvl of 29 shows the lock and 30 parks it.
				if (prefs.plvl >= 30)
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
				if (prefs.plvl >= 21)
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
				if (prefs.plvl >= 12)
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
				// In scene 0 the lock stays shown only while plvl is 2 or less.
				if (prefs.plvl >= 3)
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
