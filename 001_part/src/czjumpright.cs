/*
 * Carries a jumping zombie right at 2 units per second and up at 1 until x reaches 2.44. After 0.6
 * seconds it is replaced by the zombieagain prefab where it stands, and an explosion trigger
 * before then destroys it and leaves deadze.
 */
using System.Collections;
using UnityEngine;
 
public class czjumpright : MonoBehaviour {
    float move = 2f;
    float move2 = 1f;
    public Transform zombieagain;
    public bool call = true;
    public Transform deadze;

    void Start() {
    }

    void Update () {
            if(!(transform.position.x >= 2.44f)){
               transform.Translate(Vector3.right * move * Time.deltaTime);
               transform.Translate(Vector3.up * move2 * Time.deltaTime); 
            }
                // Clearing call here means that only one replacement timer ever starts.
                if (call){
                    call = false;
                    StartCoroutine(mover());
                }
    }
    void OnTriggerEnter(Collider other) {
                GameObject obj = GameObject.Find("breakAudio");
                if(other.gameObject.tag == "explode"){
                obj.GetComponent<AudioSource>().Play();
                Instantiate(deadze, transform.position, Quaternion.identity);
                Destroy(gameObject);
                }
           }
    IEnumerator mover() {
            yield return new WaitForSeconds(0.6f);
            Instantiate(zombieagain, transform.position, Quaternion.identity);
            Destroy(gameObject);
            call = true;
    }
}
