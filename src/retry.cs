/*
 * Reloads the current scene, found through Application.loadedLevel, when a touch is released
 * inside this GUITexture.
 */
using System;
using UnityEngine;

[Serializable]
public class retry : MonoBehaviour {
	public retry() {
	}
	public virtual void Update() {
		int actuales = 0;
		foreach (Touch touch in Input.touches) {
			// Only touches that ended this frame count, so the reload fires when the finger lifts.
			if (touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled) {
				if (this.guiTexture.HitTest(touch.position)) {
					actuales++;
				}
			}
		}
		if (actuales > 0) {
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public virtual void Main() {
	}
}
