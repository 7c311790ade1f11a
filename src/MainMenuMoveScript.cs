/*
 * Rocks this object's yaw between 208° and 268° at a fixed 7° pitch, recomputed on each physics
 * step from elapsed time.
 */
using UnityEngine;

public class MainMenuMoveScript: MonoBehaviour 
{
	public float Sensitivity = 1.5f;
	GameObject player;
	public Vector2 Window2InputSlide;
	public Transform PlayerCam;
	float sensitivityX = 1500f;
    float sensitivityY = 1500f;
	
	float minimumY = -20f;
	float maximumY = 15f;
	
	float minimumX = -40f;
	float maximumX = 40f;
	
	public float DPI;
	float InputX;
	float InputY;
	private float rotationY;
	private float rotationX;
	
	float RotateCoef;
	float originalRotation;
	
	public float rotateSpeed;
	bool rotateRight;

	void Start()
	{
		DPI = Screen.dpi/100;
		if(DPI==0)
			DPI = 1.6f;
		RotateCoef = 0.5f;
		originalRotation = transform.rotation.eulerAngles.y;
		rotateRight = true;
	}
	
	
	void FixedUpdate()
	{
	    // PingPong folds time into 0–60 and back; for example, Time.time × rotateSpeed = 75 gives
	    // 45, so a yaw of 253°.
	    transform.rotation = Quaternion.Euler (7, 208 + Mathf.PingPong (Time.time * rotateSpeed, 60), 0);
	}

}
