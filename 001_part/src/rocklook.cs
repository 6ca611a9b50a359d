/*
 * Holds tracking and movement settings for a rock, with defaults set in the constructor. Only
 * attack acts: it logs "attack" and points target at the object tagged "Player".
 */
using System;
using UnityEngine;

[Serializable]
public class rocklook : MonoBehaviour
{
    public Transform target;

    public float lookAtDistance;

    public float attackRange;

    public float Damping;

    public bool Hit;

    public Transform missile;

    public Transform startMarker;

    public Transform endMarker;

    public float moveSpeed;

    private float startTime;

    private float journeyLength;

    public rocklook()
    {
        lookAtDistance = 100f;
        attackRange = 20f;
        Damping = 5f;
        moveSpeed = 1f;
    }

    public virtual void Update()
    {
    }

    public virtual void attack()
    {
        Debug.Log("attack");
        // Needs an active object tagged Player; the lookup returns null otherwise.
        target = GameObject.FindGameObjectWithTag("Player").transform;
    }

    public virtual void Main()
    {
    }
}
