using System;
using UnityEngine;

[Serializable]
public class yonzipla : MonoBehaviour
{
    /// <summary>
    /// Whether the jumper stands on the ground; ziplama.OnCollisionEnter sets it.
    /// </summary>
    public bool yerdemi;
}
