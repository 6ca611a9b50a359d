/*
 * Moves a plane leftward from a fixed start point, destroys it eight seconds after its first
 * frame, and spawns bombdrop whenever it enters an "end" trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class planemove : MonoBehaviour
{
    private int move;
    public bool calldead;
    public Transform bombdrop;
    
    public planemove()
    {
        // Speed in world units per second; at 5, the plane covers 40 units in its 8-second life.
        move = 5;
        calldead = true;
    }
    
    public virtual void Start()
    {
        float x = 7.8f;
        Vector3 startX = transform.position;
        startX.x = x;
        transform.position = startX;
        int z = 1;
        Vector3 startY = transform.position;
        startY.y = z;
        transform.position = startY;
        int num = 0;
        Vector3 startZ = transform.position;
        startZ.z = num;
        transform.position = startZ;
    }
    
    public virtual void Update()
    {
        transform.Translate(Vector3.left * move * Time.deltaTime);
        // calldead starts true, so the first Update starts the timer, and clearing it first stops
        // later frames from starting more coroutines.
        if (calldead)
        {
            calldead = false;
            StartCoroutine(dead());
        }
    }
    
    public virtual System.Collections.IEnumerator dead()
    {
        yield return new WaitForSeconds(8);
        Destroy(gameObject);
        calldead = true;
    }
    
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "end")
            Instantiate(bombdrop, transform.position, transform.rotation);
    }
}
