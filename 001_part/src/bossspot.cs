/*
 * Pins the object each frame to z 0.5 and y 4.15, keeping x, and starts a two-second coroutine
 * every frame. The first of these to finish spawns the acid prefab at the pinned spot and destroys
 * this object.
 */
using System.Collections;
using UnityEngine;

public class bossspot : MonoBehaviour {
        public Transform acid;

        void Update(){
                    var pos = 0.5f;
                    var xx = transform.position;
                    xx.z = pos;
                    transform.position = xx;
                    pos = 4.15f;
                    xx = transform.position;
                    xx.y = pos;
                    transform.position = xx;
                    StartCoroutine(DestroyAfter());
        }
        IEnumerator DestroyAfter(){
            yield return new WaitForSeconds(2);
            Instantiate(acid, transform.position, Quaternion.identity);
            Destroy(gameObject);
        }
}
