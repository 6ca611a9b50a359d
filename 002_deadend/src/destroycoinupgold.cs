using UnityEngine;
using System.Collections;

public class destroycoinupgold : MonoBehaviour
{

    int move = 2;

    // Use this for initialization
    void Start()
    {
            // Credits goldearned once per spawned pop-up, so each spawn adds it again.
            prefs.gold += prefs.goldearned;	

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.up * move * Time.deltaTime);
        // Each frame starts another timer. The first one destroys the object after 0.5 seconds.
        StartCoroutine(dest());
    }


    IEnumerator dest()
    {
        yield return new WaitForSeconds(0.5f);
        Destroy(gameObject);
    }
}
