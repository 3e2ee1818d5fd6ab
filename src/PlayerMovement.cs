using UnityEngine;
/* This script controlls the player movement on x axis, also resists the movement towards Z and Y axis. */
public class PlayerMovement : MonoBehaviour {
	Rigidbody rigid;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		float accelX = Input.acceleration.x;
		if(accelX < -0.5f &&accelX < 0)
			accelX = Mathf.Lerp(accelX,-1,Time.deltaTime/6);
		else if(accelX > 0.5f )
			accelX = Mathf.Lerp(accelX,1,Time.deltaTime/6);
		float speed = accelX * 0.05f;
		
		Vector3 movement = new Vector3(speed * 0.05f, 0.0f,24.2f);
		
		// Forward movement is 24.2 units per second, scaled by deltaTime; a full tilt of 1 adds
		// 0.0025 sideways a second.
		transform.Translate(movement * Time.deltaTime);
	
	
	}
	void FixedUpdate () 
	{
	}
}
