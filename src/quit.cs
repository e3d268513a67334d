using System;
using UnityEngine;

[Serializable]
public class quit : MonoBehaviour {
	public quit() {
	}
	public virtual void Update() {
		int actuales = 0;
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo12 = temp[i];
				if (ultimo12.phase != TouchPhase.Ended && ultimo12.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo12.position)) {
						actuales++;
					}
				}
			}
		}
		// Fires while a touch is held on the button. Quit has no effect in the editor.
		if (actuales > 0) {
			this.transform.localScale = new Vector3(0.04F, 0.04F, 0);
			Application.Quit();
		}
	}
	public virtual void Main() {
	}
}
