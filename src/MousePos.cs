using UnityEngine;
/* This script controlls the zooming action of the game and restores camera to its last position. */
public class MousePos : MonoBehaviour {
	public Camera cam;
	Vector3 CameraPosition;
	public static bool iszoom =false;
	public GameObject Zoom;
	public bool zoomOut = true;
	public float RightPositionIncriment;
	public float LeftPositionIncriment;
	public float UperPositionIncriment;
	public float BottomPositionIncriment;
	public float RightUperCornerIncriment;
	public float RightLowerCornerIncriment;
	public float LeftUperCornerIncriment;




	void Start()
	{
		// iszoom is static and outlives the scene, so it is reset here before any touch is read.
		iszoom =false;
		// Taken once at start; every restore returns the camera here, not to its pre-zoom spot.
		CameraPosition = cam.transform.position;

	}



	void Update () {
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		/* If user touches the screen the camera tilt script is enabled and the camera will zoom into the target location */
		if(Input.touches.Length>0 && !iszoom )				//If there is a touch the game will go into zoom mode.
		{
		Camera_Tilt camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera_Tilt>();
			camScript.enabled = true;
			Zoom.SetActive(true);
			iszoom =true;
		/* Raytrace to the target location, hits on targets, enemies or head shots will make our camera zoom into them. */
		if(Physics.Raycast(ray, out hit))
		{
				if(hit.collider.gameObject.tag == "Hit" ||hit.collider.gameObject.tag =="Enemy" || hit.collider.gameObject.tag == "HeadShot")
				{
					// The camera jumps straight to the hit point at field of view 40; the restore
					// sets 60 again.
					cam.fieldOfView = 40;
		
					cam.transform.position = hit.point;
						
				}
		}
		}
			/* Restores the camera position to its last position. */
			if(zoomOut==false && iszoom == true)
			{
				Camera_Tilt camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera_Tilt>();
				camScript.enabled = false;
				// This limits the restore to once per ZoomButtonClicked call.
				zoomOut = true;
				Zoom.SetActive(false);
				iszoom =false;
				cam.fieldOfView = 60;
				cam.transform.position = CameraPosition;
				
			}
	}
		/* Requests the camera to be restored to its last position. */
		public void ZoomButtonClicked()
		{
			zoomOut = false;
			
			
		}
}
