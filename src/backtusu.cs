/*
 * Quits the application as soon as the Escape key is pressed, checked once every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class backtusu : MonoBehaviour
{
    public backtusu()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public virtual void Main()
    {
    }
}
