/*
 * While the mouse is over this object's collider and Fire2 is held, the object destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class prueba : MonoBehaviour {
	public prueba() {
	}
	public virtual void OnMouseOver() {
		if (Input.GetButton("Fire2")) {
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	public virtual void Main() {
	}
}
