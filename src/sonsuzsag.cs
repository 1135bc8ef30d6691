/*
 * Builds layered ground one z-column strip at a time in the positive x direction, and stops once
 * the spawner is more than 23 units ahead of the player. Each Update call lays at most one strip
 * at the spawner's x. The strip covers 46 z positions around the player's current z, with ten
 * blocks stacked from cimen at y 0 down to kirilmaz at y -9. The spawner then moves one unit
 * forward in x. Update and MyFunction both move the same spawner position.
 */
using UnityEngine;

[System.Serializable]
public class sonsuzsag : MonoBehaviour {
	public GameObject cimen;
	public GameObject toprak;
	public GameObject tas;
	public GameObject kirilmaz;
	public GameObject player;
	public sonsuzsag () {
	}
	public void Start () {
	}
	public void Update () {
		// With the spawner starting at x 5 and the player at x 0, strips are laid at x 5 through
		// 23. The spawner then reaches 24, where the gap passes 23 and building pauses until the
		// player advances in x.
		if (!(((transform.position.x - player.transform.position.x) > 23))) {
			for (int i = 0; (i < 1); i++) {
				for (int j = 0; (j < 1); j++) {
					// The z range is taken from the player's position at the time of the call, so
					// strips laid on different frames can be offset along z if the player moved
					// between them.
					for (int k = (int)((player.transform.position.z - 23)); (k < (player.transform.position.z + 23)); k++) {
						GameObject x = cimen;
						Object.Instantiate (x, new Vector3 (transform.position.x, -j, k), Quaternion.identity);
					}
				}
			}
			for (int l = 0; (l < 1); l++) {
				for (int m = 0; (m < 2); m++) {
					for (int l2 = (int)((player.transform.position.z - 23)); (l2 < (player.transform.position.z + 23)); l2++) {
						GameObject x = toprak;
						Object.Instantiate (x, new Vector3 (transform.position.x, -m - 1, l2), Quaternion.identity);
					}
				}
			}
			for (int n = 0; (n < 1); n++) {
				for (int o = 0; (o < 6); o++) {
					// o values 0 to 5 give six tas blocks at y -3 through -8.
					for (int m2 = (int)((player.transform.position.z - 23)); (m2 < (player.transform.position.z + 23)); m2++) {
						GameObject x = tas;
						Object.Instantiate (x, new Vector3 (transform.position.x, -o - 3, m2), Quaternion.identity);
					}
				}
			}
			for (int p = 0; (p < 1); p++) {
				for (int q = 0; (q < 1); q++) {
					for (int n2 = (int)((player.transform.position.z - 23)); (n2 < (player.transform.position.z + 23)); n2++) {
						GameObject x = kirilmaz;
						Object.Instantiate (x, new Vector3 (transform.position.x, -q - 9, n2), Quaternion.identity);
					}
				}
			}
			// A one-unit step after each strip keeps strips adjacent and lays each x only once.
			Vector3 v = transform.position;
			v.x += 1;
			transform.position = v;
		}
	}
	public void MyFunction () {
		// Each call does the same single-strip step as Update.
		if (!(((transform.position.x - player.transform.position.x) > 23))) {
			for (int i = 0; (i < 1); i++) {
				for (int j = 0; (j < 1); j++) {
					for (int k = (int)((player.transform.position.z - 23)); (k < (player.transform.position.z + 23)); k++) {
						GameObject x = cimen;
						Object.Instantiate (x, new Vector3 (transform.position.x, -j, k), Quaternion.identity);
					}
				}
			}
			for (int l = 0; (l < 1); l++) {
				for (int m = 0; (m < 2); m++) {
					for (int l2 = (int)((player.transform.position.z - 23)); (l2 < (player.transform.position.z + 23)); l2++) {
						GameObject x = toprak;
						Object.Instantiate (x, new Vector3 (transform.position.x, -m - 1, l2), Quaternion.identity);
					}
				}
			}
			for (int n = 0; (n < 1); n++) {
				for (int o = 0; (o < 6); o++) {
					for (int m2 = (int)((player.transform.position.z - 23)); (m2 < (player.transform.position.z + 23)); m2++) {
						GameObject x = tas;
						Object.Instantiate (x, new Vector3 (transform.position.x, -o - 3, m2), Quaternion.identity);
					}
				}
			}
			for (int p = 0; (p < 1); p++) {
				for (int q = 0; (q < 1); q++) {
					for (int n2 = (int)((player.transform.position.z - 23)); (n2 < (player.transform.position.z + 23)); n2++) {
						GameObject x = kirilmaz;
						Object.Instantiate (x, new Vector3 (transform.position.x, -q - 9, n2), Quaternion.identity);
					}
				}
			}
			Vector3 v = transform.position;
			v.x += 1;
			transform.position = v;
		}
	}
	public void Main () {
	}
}
