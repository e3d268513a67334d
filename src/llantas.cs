/*
 * Destroys this object when it collides with an object tagged park1.
 */
using UnityEngine;

public class llantas : MonoBehaviour {

	public void OnCollisionEnter(Collision collision ) {
		if(collision.gameObject.tag=="park1")
		Destroy(gameObject);
	}
}
