/*
 * Moves a death effect to z = 2 on its first Update and lowers prefs.Zombiespawn by one. It then
 * destroys the object 1.7 seconds later through the dead coroutine. Clearing calldead keeps the
 * counter from dropping again on later frames.
 */
using System;
using UnityEngine;

[Serializable]
public class zombiedead : MonoBehaviour
{
    public bool calldead;

    public zombiedead() => calldead = true;

    public virtual void Update()
    {
        if (calldead)
        {
            int num = 2;
            Vector3 position = transform.position;
            float z = (position.z = num);
            Vector3 vector = (transform.position = position);
            prefs.Zombiespawn--;
            calldead = false;
            StartCoroutine_Auto(dead());
        }
    }

    public virtual System.Collections.IEnumerator dead()
    {
        yield return new WaitForSeconds(1.7f);
        UnityEngine.Object.Destroy(gameObject);
        calldead = true;
    }

    public virtual void Main()
    {
    }
}
