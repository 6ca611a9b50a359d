using UnityEngine;
using System.Collections;

public class destroycoinup : MonoBehaviour
{

    int move = 2;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Rises 2 units per second and is destroyed after 0.5 seconds, about 1 unit up.
        transform.Translate(Vector3.up * move * Time.deltaTime);
        StartCoroutine(dest());
    }


    IEnumerator dest()
    {
        yield return new WaitForSeconds(0.5f);
        Destroy(gameObject);
    }
}
