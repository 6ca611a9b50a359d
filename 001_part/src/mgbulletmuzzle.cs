/*
 * Destroys its object about 0.05 seconds after it appears; Update starts another timer coroutine
 * on every frame until then.
 */
using UnityEngine;
using System.Collections;

public class mgbulletmuzzle : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
		StartCoroutine(MoveJav());
    }
	
	
   public virtual IEnumerator MoveJav()
    {
       yield return new WaitForSeconds(0.05f);
	   Destroy(gameObject);

	}
}
