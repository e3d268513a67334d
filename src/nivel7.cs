using System;
using UnityEngine;

[Serializable]
public class nivel7 : MonoBehaviour {
	public nivel7() {
	}
	public virtual void Update() {
		int actuales = 0;
		{
			Touch[] temp = Input.touches;
			for (int i = 0; i < temp.Length; i++) {
				Touch ultimo6 = temp[i];
				if (ultimo6.phase != TouchPhase.Ended && ultimo6.phase != TouchPhase.Canceled) {
					if (this.guiTexture.HitTest(ultimo6.position)) {
						actuales++;
					}
				}
			}
		}
		// Fires while any touch is held on the button. The scene must contain "load", which is
		// moved to this button's x and z before level 8 loads.
		if (actuales > 0) {
			GameObject load = GameObject.Find("load");
			load.transform.position = new Vector3(this.transform.position.x, 0.5F, this.transform.position.z);
			Application.LoadLevel(8);
		}
	}
	public virtual void Main() {
	}
}
