/*
 * Handles hits on a tutorial zombie: any bullet or explosion trigger plays the zdeadAudio source
 * and advances prefs.tutorialp from 1 to 2. It then destroys the zombie and spawns deadz for
 * bullets or deadze for explosions. Start and Update are empty, so it neither moves nor animates.
 * It changes no kill, gold or screen counters.
 */
using System;
using UnityEngine;

[Serializable]
public class zombietutorial : MonoBehaviour
{
    public int life;

    private float move;

    public Transform deadz;

    public Transform deadze;

    public bool zwalk;

    public bool zleft;

    public bool zright;

    private float deHeight;

    public Animator anim;

    private int random;

    public zombietutorial()
    {
        life = 1;
        deHeight = 5;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        GameObject zdeadAudio = GameObject.Find("zdeadAudio");
        GameObject breakAudio = GameObject.Find("breakAudio");
        // Since life is never changed here, exactly one of these two bullet branches runs, and
        // either one ends the zombie on the first bullet.
        if (other.gameObject.tag == "bullet" && life > 0)
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            // Only tutorial step 1 advances; any other tutorialp value is left as it is.
            if (prefs.tutorialp == 1)
            {
                prefs.tutorialp = 2;
            }

            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, Quaternion.identity);
        }

        if (other.gameObject.tag == "bullet" && life <= 0)
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            if (prefs.tutorialp == 1)
            {
                prefs.tutorialp = 2;
            }

            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadz, transform.position, Quaternion.identity);
        }

        if (other.gameObject.tag == "explode")
        {
            zdeadAudio.GetComponent<AudioSource>().Play();
            if (prefs.tutorialp == 1)
            {
                prefs.tutorialp = 2;
            }

            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(deadze, transform.position, Quaternion.identity);
        }
    }

    public virtual void Main()
    {
    }
}
