/*
 * Puts the object back at a fixed point once it falls to a height of -9 or below. On any collision
 * it sets yerdemi to true on the yonzipla component of baglayonzipla.
 */
using System;
using UnityEngine;

[Serializable]
public class ziplama : MonoBehaviour
{
    
	public GameObject baglayonzipla;

    public ziplama()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Vector3 positionX;
        Vector3 positionY;
        Vector3 positionZ;

		// The negated test is also true for a NaN height. Each axis is written back in turn, so
		// the object ends at (30, 2, 30).
		if(!(this.transform.position.y > -9))
		{
			positionX = this.transform.position;
			positionX.x = 30;
			this.transform.position = positionX;
			positionY = this.transform.position;
			positionY.y = 2;
			this.transform.position = positionY;
			positionZ = this.transform.position;
		    positionZ.z = 30;
			this.transform.position = positionZ;
        }
    }

    /// <summary>
    /// Runs on every collision, whatever was hit, so touching any collider sets the flag.
    /// </summary>
    public virtual void OnCollisionEnter(Collision hit)
    {
        ((yonzipla)baglayonzipla.GetComponent(typeof(yonzipla))).yerdemi = true;
    }

    public virtual void Main()
    {
    }
}
