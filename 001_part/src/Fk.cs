/*
 * Every frame this spawns one more copy of the pistol prefab at the position and rotation of the
 * object named pistolbox.
 */
using UnityEngine;

public class fk : MonoBehaviour {
	public Transform pistol;
	    public virtual void Start()
    {
    }

    public virtual void Update()
    {
		GameObject boditobc = GameObject.Find("pistolbox");
        Instantiate(pistol, boditobc.transform.position,boditobc.transform.rotation);
	}
	}
