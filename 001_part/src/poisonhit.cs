/*
 * Holds a short-lived effect at z -0.5 and destroys it about half a second after its first frame.
 * Update starts a new DestroyAfter every frame, and the first one to finish removes the object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class poisonhit : MonoBehaviour
{
    public void Update()
    {
        float num = -0.5f;
        Vector3 position = base.transform.position;
        float num2 = position.z = num;
        base.transform.position = position;
        StartCoroutine(this.DestroyAfter());
    }

    public IEnumerator DestroyAfter()
    {
        yield return new WaitForSeconds(0.5f);
        Destroy(base.gameObject);
    }
}
