/*
 * Builds layered ground one x-row at a time in the positive z direction, and stops once the
 * spawner is more than 23 units ahead of the player. Each Update call lays at most one row at the
 * spawner's z. The row spans 46 columns around the player's current x, with ten blocks per column
 * from cimen at y 0 down to kirilmaz at y -9. The spawner then moves one unit forward. Update and
 * MyFunction share the spawner's position.
 */
using UnityEngine;

[System.Serializable]
public class sonsuzyukari : MonoBehaviour {
	public GameObject cimen;
	public GameObject toprak;
	public GameObject tas;
	public GameObject kirilmaz;
	public GameObject player;
	public sonsuzyukari () {
	}
	public void Start () {
	}
	public void Update () {
		// The gap check includes 23. With the player at z 0 and the spawner at z 0, rows go at z 0
		// through 23. The spawner then rests at 24 until the player advances.
		if (!(((transform.position.z - player.transform.position.z) > 23))) {
			// Columns are taken from the player's x when the row is made, so rows may shift
			// sideways relative to each other if the player moved in x.
			for (int i = (int)((player.transform.position.x - 23)); (i < (player.transform.position.x + 23)); i++) {
				for (int j = 0; (j < 1); j++) {
					for (int j2 = 0; (j2 < 1); j2++) {
						GameObject x = cimen;
						Object.Instantiate (x, new Vector3 (i, -j, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int k = (int)((player.transform.position.x - 23)); (k < (player.transform.position.x + 23)); k++) {
				for (int k2 = 0; (k2 < 2); k2++) {
					for (int l = 0; (l < 1); l++) {
						GameObject x = toprak;
						Object.Instantiate (x, new Vector3 (k, -k2 - 1, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int ak = (int)((player.transform.position.x - 23)); (ak < (player.transform.position.x + 23)); ak++) {
				for (int l = 0; (l < 6); l++) {
					for (int al = 0; (al < 1); al++) {
						GameObject x = tas;
						Object.Instantiate (x, new Vector3 (ak, -l - 3, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int m = (int)((player.transform.position.x - 23)); (m < (player.transform.position.x + 23)); m++) {
				for (int n = 0; (n < 1); n++) {
					for (int m2 = 0; (m2 < 1); m2++) {
						GameObject x = kirilmaz;
						Object.Instantiate (x, new Vector3 (m, -n - 9, transform.position.z), Quaternion.identity);
					}
				}
			}
			// Stepping z by one only after the whole row is placed keeps rows adjacent and each z
			// filled once by this spawner.
			Vector3 v = transform.position;
			v.z += 1;
			transform.position = v;
		}
	}
	public void MyFunction () {
		// Each call does the same single-row step as Update.
		if (!(((transform.position.z - player.transform.position.z) > 23))) {
			for (int i = (int)((player.transform.position.x - 23)); (i < (player.transform.position.x + 23)); i++) {
				for (int j = 0; (j < 1); j++) {
					for (int j2 = 0; (j2 < 1); j2++) {
						GameObject x = cimen;
						Object.Instantiate (x, new Vector3 (i, -j, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int k = (int)((player.transform.position.x - 23)); (k < (player.transform.position.x + 23)); k++) {
				for (int k2 = 0; (k2 < 2); k2++) {
					for (int l = 0; (l < 1); l++) {
						GameObject x = toprak;
						Object.Instantiate (x, new Vector3 (k, -k2 - 1, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int ak = (int)((player.transform.position.x - 23)); (ak < (player.transform.position.x + 23)); ak++) {
				for (int l = 0; (l < 6); l++) {
					for (int al = 0; (al < 1); al++) {
						GameObject x = tas;
						Object.Instantiate (x, new Vector3 (ak, -l - 3, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int m = (int)((player.transform.position.x - 23)); (m < (player.transform.position.x + 23)); m++) {
				for (int n = 0; (n < 1); n++) {
					for (int m2 = 0; (m2 < 1); m2++) {
						GameObject x = kirilmaz;
						Object.Instantiate (x, new Vector3 (m, -n - 9, transform.position.z), Quaternion.identity);
					}
				}
			}
			Vector3 v = transform.position;
			v.z += 1;
			transform.position = v;
		}
	}
	public void Main () {
	}
}
