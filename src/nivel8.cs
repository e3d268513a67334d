/*
 * Acts as a touch button for scene index 9: an ongoing touch inside this GUITexture brings the
 * load object here and starts loading that scene.
 */
using System;
using UnityEngine;

[Serializable]
public class nivel8 : MonoBehaviour {
	public nivel8() {
	}
	public virtual void Update() {
		int actuales = 0;
		foreach (Touch touch in Input.touches) {
			if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled) {
				if (this.guiTexture.HitTest(touch.position)) {
					actuales++;
				}
			}
		}
		if (actuales > 0) {
			GameObject load = GameObject.Find("load");
			// Copies this button's x and z, with a fixed height of 0.5; an active object named
			// load is required.
			load.transform.position = new Vector3(this.transform.position.x, 0.5F, this.transform.position.z);
			Application.LoadLevel(9);
		}
	}
	public virtual void Main() {
	}
}
