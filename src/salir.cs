using System;
using UnityEngine;

[Serializable]
public class salir : MonoBehaviour {
	public salir() {
	}
	public virtual void Update() {
		int actuales = 0;
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo16 = temp[i];
				if (ultimo16.phase == TouchPhase.Ended && ultimo16.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo16.position)) {
						actuales++;
					}
				}
			}
		}
		// Quits only when a touch lifts over the button, not while it is held.
		if (actuales > 0) {
			Application.Quit();
		}
	}
	public virtual void Main() {
	}
}
