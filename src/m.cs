/*
 * Turns a wheel model each frame to match its WheelCollider's transform and steering angle.
 */
using UnityEngine;

public class m : MonoBehaviour {
	public WheelCollider CorrespondingCollider;
	
	public void Update() {
		// The extra 90 degrees about z turns the model on its side to line it up with the
		// collider.
		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(0,CorrespondingCollider.steerAngle, 90) ;
    }
    
    
}
