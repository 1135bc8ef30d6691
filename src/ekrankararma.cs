/*
 * Keeps the device screen from dimming or sleeping by setting its sleep timeout to never every
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class ekrankararma : MonoBehaviour
{
    public ekrankararma()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Screen.sleepTimeout = -1;
    }

    public virtual void Main()
    {
    }
}
