using UnityEngine;
/* This script pans the zoomed camera by the device's tilt; MousePos enables it on a zoom and disables it on the restore. */
public class Camera_Tilt : MonoBehaviour {
	public float speed = 0.1f;

	void Update () {
		transform.Translate (new Vector3 (Input.acceleration.x, Input.acceleration.y, 0) * speed);
	}
}
