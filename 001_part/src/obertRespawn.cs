/*
 * Spawns the SpySupport prefab at the object named respawn4 while prefs.helper2 is 1. Spyspawn
 * starts at 0, so the first spawn comes once Time.time passes zero, then every helper2spawn
 * seconds.
 */
using UnityEngine;
using System;

[Serializable]
public class obertRespawn : MonoBehaviour
{
    public Transform SpySupport;
    private float SpyInterval;
    private float Spyspawn;

    public obertRespawn()
    {
        SpyInterval = prefs.helper2spawn;

    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GameObject player = GameObject.Find("respawn4");
        if (prefs.helper2==1)
        {
            if (Time.time > Spyspawn)
            {
                Instantiate(SpySupport, player.transform.position, Quaternion.identity);
                Spyspawn = Time.time + SpyInterval;
            }
        }
    }



}
