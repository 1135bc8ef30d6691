/*
 * Builds layered ground one x-row at a time in the negative z direction, and stops once the
 * spawner is more than 23 units behind the player. Each Update call lays at most one row at the
 * spawner's current z. The row spans 46 columns centred on the player's x. Each column gets one
 * cimen block at y 0, two toprak blocks, six tas blocks and one kirilmaz block at y -9, which is
 * 10 clones per column and 460 per row. The spawner then steps back one unit. Update and
 * MyFunction share the spawner's position as their only state, so a row laid by either one moves
 * the next row back for both.
 */
using UnityEngine;

[System.Serializable]
public class sonsuzasagi : MonoBehaviour {
	public GameObject cimen;
	public GameObject toprak;
	public GameObject tas;
	public GameObject kirilmaz;
	public GameObject player;
	public sonsuzasagi () {
	}
	public void Start () {
	}
	public void Update () {
		// The check is inclusive at 23. For example, with the player at z 0 and the spawner
		// starting at z 0, rows are laid at z 0 through -23. The spawner then sits at -24 and
		// stops. If the player moves on in negative z, the gap shrinks and one row per frame is
		// added again.
		if (!(((player.transform.position.z - transform.position.z) > 23))) {
			// Slice spans x from player.x-23 up to player.x+23 exclusive, 46 columns; e.g.
			// player.x 10.4 gives i from -12 through 33.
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
						// k2 values 0 and 1 place toprak at y -1 and -2, just under the cimen
						// layer.
						Object.Instantiate (x, new Vector3 (k, -k2 - 1, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int ak = (int)((player.transform.position.x - 23)); (ak < (player.transform.position.x + 23)); ak++) {
				for (int l = 0; (l < 6); l++) {
					for (int al = 0; (al < 1); al++) {
						GameObject x = tas;
						// l values 0 to 5 place tas at y -3 through -8.
						Object.Instantiate (x, new Vector3 (ak, -l - 3, transform.position.z), Quaternion.identity);
					}
				}
			}
			for (int m = (int)((player.transform.position.x - 23)); (m < (player.transform.position.x + 23)); m++) {
				for (int n = 0; (n < 1); n++) {
					for (int m2 = 0; (m2 < 1); m2++) {
						GameObject x = kirilmaz;
						// The single kirilmaz block sits at y -9 and is the lowest layer of each
						// column.
						Object.Instantiate (x, new Vector3 (m, -n - 9, transform.position.z), Quaternion.identity);
					}
				}
			}
			// Moving the spawner only after all four layers are placed keeps every block of a row
			// at the same z. The one-unit step means no z is filled twice by this spawner.
			Vector3 v = transform.position;
			v.z -= 1;
			transform.position = v;
		}
	}
	public void MyFunction () {
		// Each call does the same single-row step as Update, checking the same 23-unit gap and
		// moving the spawner on by one.
		if (!(((player.transform.position.z - transform.position.z) > 23))) {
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
			v.z -= 1;
			transform.position = v;
		}
	}
	public void Main () {
	}
}
