/*
 * Plays the object's own AudioSource on its first frame and destroys the object half a second
 * later; the calldead flag keeps Update from starting a second timer.
 */
using System.Collections;
using UnityEngine;
 
public class destroyfoot : MonoBehaviour {
    public bool calldead = true;

    void Update () {
            if (calldead){
                calldead = false;
                StartCoroutine(dead());
            }
    }
    IEnumerator dead() {
            GetComponent<AudioSource>().Play();
            yield return new WaitForSeconds(0.5f);
            Destroy(gameObject);
            calldead = true;
    }
}
