/*
 * Mirrors respawn: moves along its own negative x axis at velo units per second, and wraps from
 * beyond world x 16 back to -15.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class respawn10 : MonoBehaviour {
	public int velo;
	public respawn10() {
		this.velo = 5;
	}
	/// <summary>
	/// On a Player hit, it shifts 0.5 along local -x, the same way it travels, then rests for 3
	/// scaled seconds before velo returns to 5.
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
		this.transform.Translate(-velo * Time.deltaTime, 0, 0);
		float x = this.transform.position.x;
		if (x > 16) {
			Vector3 posicion = this.transform.position;
			posicion.x = -15;
			this.transform.position = posicion;
		}
	}
	public virtual void Main() {
	}
}
