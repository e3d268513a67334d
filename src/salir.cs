/*
 * Quits the application when a touch that ended this frame lies inside this object's GUITexture.
 */
using System;
using UnityEngine;

[Serializable]
public class salir : MonoBehaviour {
	public salir() {
	}
	public virtual void Update() {
		int actuales = 0;
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Ended && touch.phase != TouchPhase.Canceled) {
				if (this.guiTexture.HitTest(touch.position)) {
					actuales++;
				}
			}
		}
		if (actuales > 0) {
			Application.Quit();
		}
	}
	public virtual void Main() {
	}
}
