/*
 * Shows this object only while it is touched: in each frame with an ongoing touch inside its
 * GUITexture it is scaled to 0.04, and otherwise to zero, which hides it.
 */
using System;
using UnityEngine;

[Serializable]
public class pisar : MonoBehaviour {
	public Texture2D otragui;
	public Texture2D textura;
	public pisar() {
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
		}
		// This check runs every frame, so lifting the finger hides the object on the next frame.
		if (actuales < 1) {
			this.transform.localScale = new Vector3(0, 0, 0);
		}
	}
	public virtual void Main() {
	}
}
