/*
 * Turns the object when any finger drags outside the shoot button and joystick graphics. A
 * horizontal drag changes the Y Euler angle and a vertical drag the X angle, each scaled by
 * sensitivity and frame time.
 */
using UnityEngine;

[System.Serializable]
public class TouchLook1 : MonoBehaviour
{
	public float sensitivityX = 5f;
	public float sensitivityY = 5f;
	public bool invertX;
	public bool invertY;
	public GUITexture shootButton;
	public GUITexture joystickBasePosition;
	public GUITexture joystickMovePosition;
	private Vector2 delta;
	private float rotationY;
	private float rotationX;
	
	
	void Start ()
	{

	}
	
	
	void Update ()
	{
		if (Input.touches.Length > 0) {
			foreach (Touch touch in Input.touches) {
				if (touch.phase == TouchPhase.Moved && ( !shootButton.HitTest(touch.position) && !joystickMovePosition.HitTest(touch.position) && !joystickBasePosition.HitTest(touch.position))) {
					delta = touch.deltaPosition;
					// With delta.x 10, sensitivityX 5 and a 0.02 s frame, this is a 1° turn.
					rotationY=delta.x * sensitivityX * Time.deltaTime;
					rotationY = (invertX) ? -rotationY : rotationY;
					rotationX=delta.y * sensitivityY * Time.deltaTime;
					// The value is negated unless invertY is set, so an upward drag gives a
					// negative X angle.
					rotationX = (invertY) ? rotationX : -rotationX;
									transform.localEulerAngles = transform.localEulerAngles + new Vector3(rotationX, rotationY, 0);
				}
							}
					}
	}
}
