/*
 * Every frame zeroes the raw x, y and z quaternion components of the object's rotation, one write
 * at a time, and leaves w unchanged.
 */
using UnityEngine;

public class alwayszero : MonoBehaviour
{

    public virtual void Start()
    {
    }

	public virtual void Update ()
	{
		
		   int x = 0;
         transform.rotation = (new Quaternion (x, transform.rotation.y, transform.rotation.z, transform.rotation.w));

         int y = 0;
		 transform.rotation = (new Quaternion (transform.rotation.x, y, transform.rotation.z, transform.rotation.w));
		
		 int z = 0;
         transform.rotation = (new Quaternion (transform.rotation.x, transform.rotation.y, z, transform.rotation.w));
		
	}
}
