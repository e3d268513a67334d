using System;
using UnityEngine;

[Serializable]
public class p : MonoBehaviour {
	public p() {
	}
	public virtual void Update() {
		int actuales = 0;
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo9 = temp[i];
				// Counts only touches lifting this frame, so scene 0 loads on release over the
				// button.
				if (ultimo9.phase == TouchPhase.Ended && ultimo9.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo9.position)) {
						actuales++;
					}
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
