using System;
using UnityEngine;

[Serializable]
public class nivel8 : MonoBehaviour {
	public nivel8() {
	}
	public virtual void Update() {
		int actuales = 0;
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo7 = temp[i];
				if (ultimo7.phase != TouchPhase.Ended && ultimo7.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo7.position)) {
						actuales++;
					}
				}
			}
		}
		// Fires while any touch is held on the button. The scene must contain "load", which is
		// moved to this button's x and z before level 9 loads.
		if (actuales > 0) {
			GameObject load = GameObject.Find("load");
			load.transform.position = new Vector3(this.transform.position.x, 0.5F, this.transform.position.z);
			Application.LoadLevel(9);
		}
	}
	public virtual void Main() {
	}
}
