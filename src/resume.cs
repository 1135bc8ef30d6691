/*
 * Unpauses the game when this GUI element is clicked. On press it darkens its own texture. On
 * release it sets time scale back to 1, hides one set of assigned objects, shows another set and
 * turns itself off.
 */
using UnityEngine;

[System.Serializable]
public class resume : MonoBehaviour {
	public GameObject pause;
	public GameObject ekranbutonlar;
	public GameObject altbar;
	public GameObject imlec;
	public GameObject siyahgolge;
	public GameObject butonexitgame;
	public GameObject butonmainmenu;
	public GameObject butonresume;
	public GameObject yazipaused;
	public GameObject bosluk;
	public resume () {
	}
	public void Start () {
	}
	public void Update () {
	}
	public void OnMouseDown () {
		guiTexture.color = new Color32 (36, 36, 36, 128);
	}
	public void OnMouseUp () {
		Time.timeScale = 1;       
		siyahgolge.gameObject.SetActive(false);
		butonexitgame.gameObject.SetActive(false);
		butonmainmenu.gameObject.SetActive(false);
		butonresume.gameObject.SetActive(false);
		yazipaused.gameObject.SetActive(false);
		bosluk.gameObject.SetActive(false);
		
		imlec.gameObject.SetActive(true);
		ekranbutonlar.gameObject.SetActive(true);
		altbar.gameObject.SetActive(true);
		pause.gameObject.SetActive(true);
		
		
		// The normal tint is restored before the object is deactivated, so the element is not left
		// darkened the next time it is shown.
		guiTexture.color = new Color32 (128, 128, 128, 128); 
		gameObject.SetActive(false);
	}
	public void Main () {
	}
}
