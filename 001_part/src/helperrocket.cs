/*
 * Drops a spawned rocket straight down at 5 units per second, with its depth fixed at z = 0.2 on
 * start. Once it falls to y = -0.2 or lower, it spawns the explode prefab there and destroys
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class helperrocket : MonoBehaviour
{
    public int move;

    public Transform explode;

    public helperrocket() => move = 5;

    public virtual void Start()
    {
        float depth = 0.2f;
        Vector3 position = transform.position;
        position.z = depth;
        transform.position = position;
    }

    public virtual void Update()
    {
        transform.Translate(Vector3.down * move * Time.deltaTime);
        if (transform.position.y <= -0.2f)
        {
            UnityEngine.Object.Instantiate(explode, transform.position, Quaternion.identity);
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
