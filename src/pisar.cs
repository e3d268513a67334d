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
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo11 = temp[i];
				if (ultimo11.phase != TouchPhase.Ended && ultimo11.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo11.position)) {
						actuales++;
					}
				}
			}
		}
		// Rescaled every frame: 0.04 while any touch is held on it, and zero scale otherwise.
		if (actuales > 0) {
			this.transform.localScale = new Vector3(0.04F, 0.04F, 0);
		}
		if (actuales < 1) {
			this.transform.localScale = new Vector3(0, 0, 0);
		}
	}
	public virtual void Main() {
	}
}
