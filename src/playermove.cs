/*
 * Moves a CharacterController using the horizontal and vertical axes relative to its facing.
 * Steering and jumping happen only while grounded. Gravity is applied every frame, so while
 * airborne the controller keeps its last horizontal velocity.
 */
using UnityEngine;

[System.Serializable]
public class playermove : MonoBehaviour {

	public float speed = 6.0f;
	public float jumpSpeed = 8.0f;
	public float gravity = 20.0f;
	public float speed1= 0.2f;
	private float y;
	public Transform target;
	
	private Vector3 moveDirection = Vector3.zero;
	
	public virtual void Update ()
	{
		CharacterController controller = GetComponent(typeof(CharacterController)) as CharacterController;
		if (controller.isGrounded) {
			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			if (Input.GetButton ("Jump"))
				moveDirection.y = jumpSpeed;
		}
		moveDirection.y -=gravity*Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);		
	}
	

}
