/*
 * Empty component: Start and Update both do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class fzanim : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
    }
}
