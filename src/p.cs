/*
 * Loads scene index 0 when a touch is released inside this object's GUITexture; touches that are
 * still held down do not count.
 */
using System;
using UnityEngine;

[Serializable]
public class p : MonoBehaviour {
	public p() {
	}
	public virtual void Update() {
		int actuales = 0;
		foreach (Touch touch in Input.touches) {
			// Only touches in the Ended phase this frame pass, so the load fires when the finger
			// lifts.
			if (touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled) {
				if (this.guiTexture.HitTest(touch.position)) {
					actuales++;
				}
			}
		}
		if (actuales > 0) {
			Application.LoadLevel(0);
		}
	}
	public virtual void Main() {
	}
}
