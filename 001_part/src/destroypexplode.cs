/*
 * Removes this object 0.3 seconds after its first Update, without playing any sound; the calldead
 * flag ensures that only one timer starts.
 */
using System.Collections;
using UnityEngine;
 
public class destroypexplode : MonoBehaviour {
    public bool calldead = true;

    void Update () {
            if (calldead){
                calldead = false;
                StartCoroutine(dead());
            }
    }
    IEnumerator dead() {
            yield return new WaitForSeconds(0.3f);
            Destroy(gameObject);
            calldead = true;
    }
}
