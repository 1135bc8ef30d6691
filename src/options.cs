/*
 * Sets this GUI texture's pixel inset once at start, with each value scaled from the current
 * screen width or height.
 */
using UnityEngine;

[System.Serializable]
public class options : MonoBehaviour {
	public options () {
	}
	public void Start () {
		guiTexture.pixelInset = new Rect (Screen.width / 100, - Screen.height / 3, Screen.width / 5.042f, Screen.height / 10.285f);
	}
	public void Update () {
	}
	public void Main () {
	}
}
