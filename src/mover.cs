/*
 * Drives a car from the Vertical and Horizontal input axes through its two steering
 * WheelColliders.
 */
using UnityEngine;

public class mover : MonoBehaviour {
	
	public WheelCollider llantadd;
	public WheelCollider llantadi;
	
	public int vel = 100;
	
	
	public void Update () {
		// Drag rises with speed: at 20 units per second it is 0.1.
		rigidbody.drag=rigidbody.velocity.magnitude/200; //friccion entre colisiones, desaceleracion gradual
		
		
			// The axis runs from -1 to 1, so torque stays between -100 and 100 with the default
			// vel.
			llantadd.motorTorque = vel*Input.GetAxis("Vertical");
			llantadi.motorTorque = vel*Input.GetAxis("Vertical");
	
			// Steering angle stays between -50 and 50 degrees.
			llantadd.steerAngle = 50*Input.GetAxis("Horizontal"); 
			llantadi.steerAngle = 50*Input.GetAxis("Horizontal");
		
	}
}
