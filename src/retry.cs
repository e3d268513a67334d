using System;
using UnityEngine;

[Serializable]
public class retry : MonoBehaviour {
	public retry() {
	}
	public virtual void Update() {
		int actuales = 0;
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo15 = temp[i];
				if (ultimo15.phase == TouchPhase.Ended && ultimo15.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo15.position)) {
						actuales++;
					}
				}
			}
		}
		// Reloads the current scene when a touch lifts over the button. Time scale carries over
		// into the reloaded scene.
		if (actuales > 0) {
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public virtual void Main() {
	}
}
