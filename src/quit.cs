/*
 * Quits the application as soon as an ongoing touch lands inside this GUITexture, first setting
 * the object's scale to 0.04.
 */
using System;
using UnityEngine;

[Serializable]
public class quit : MonoBehaviour {
	public quit() {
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
			this.transform.localScale = new Vector3(0.04F, 0.04F, 0);
			// Application.Quit does nothing in the editor, so the scale change is all that shows
			// there.
			Application.Quit();
		}
	}
	public virtual void Main() {
	}
}
