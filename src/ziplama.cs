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
        int newX;
        Vector3 positionX;
        int newY;
        Vector3 positionY;
        int newZ;
        Vector3 positionZ;

		// Respawn triggers once y reaches -9 or below, not only under it. The ball is then moved
		// to (30, 2, 30), one axis at a time.
		if(!(this.transform.position.y > -9))
		{
			newX = 30;
			positionX = this.transform.position;
			positionX.x = newX;
			this.transform.position = positionX;
			newY = 2;
			positionY = this.transform.position;
			positionY.y = newY;
			this.transform.position = positionY;
			newZ = 30;
			positionZ = this.transform.position;
		    positionZ.z = newZ;
			this.transform.position = positionZ;
        }
    }

    /// <summary>
    /// Any collision grounds the yonzipla on baglayonzipla. This needs baglayonzipla assigned and
    /// holding a yonzipla.
    /// </summary>
    public virtual void OnCollisionEnter(Collision hit)
    {
        ((yonzipla)baglayonzipla.GetComponent(typeof(yonzipla))).yerdemi = true;
    }

    public virtual void Main()
    {
    }
}
