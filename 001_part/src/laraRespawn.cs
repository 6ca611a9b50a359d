/*
 * Spawns the MafiaRespawn prefab at the object named mhelperrespawn1 while prefs.helper3 is 1. The
 * first spawn comes once Time.time passes 20, then every helper3spawn seconds as read at
 * construction.
 */
using System;
using UnityEngine;

[Serializable]
public class laraRespawn : MonoBehaviour
{
    public Transform MafiaRespawn;
    private float MafiaInterval;
    private float Mafiaspawn;

    public laraRespawn()
    {
        MafiaInterval = prefs.helper3spawn;
        Mafiaspawn=20f;
    } 

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GameObject player = GameObject.Find("mhelperrespawn1");
        if (prefs.helper3==1)
        {
            if (Time.time > Mafiaspawn)
            {
                Instantiate(MafiaRespawn, player.transform.position, Quaternion.identity);
                Mafiaspawn = Time.time + MafiaInterval;
            }
        }
    }

}
