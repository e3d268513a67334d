/*
 * Moves this object along its own x axis at velo units per second, and wraps it from below world x
 * -15 back to 15.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class respawn : MonoBehaviour {
	public int velo;
	public respawn() {
		this.velo = 5;
	}
	/// <summary>
	/// Unity runs this as a coroutine: a Player hit shifts the object 0.5 back, stops it for 3
	/// scaled seconds, then resets velo to 5, whatever the inspector value was.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision collision) {
		if (collision.gameObject.tag == "Player") {
			this.transform.Translate(-0.5F, 0, 0);
			velo = 0;
			yield return new WaitForSeconds(3);
			velo = 5;
		}
	}
	public virtual void Update() {
		this.transform.Translate(velo * Time.deltaTime, 0, 0);
		float x = this.transform.position.x;
		if (x < -15) {
			Vector3 posicion = this.transform.position;
			posicion.x = 15;
			this.transform.position = posicion;
		}
	}
	public virtual void Main() {
	}
}
