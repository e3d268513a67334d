/*
 * Resumes the game on an ongoing touch inside this GUITexture, undoing pausa: menupausa returns to
 * y 2.2, time runs at normal speed, and the Piso and carro audio plays again.
 */
using System;
using UnityEngine;

[Serializable]
public class reanudar : MonoBehaviour {
	public reanudar() {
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
			GameObject menupausa = GameObject.Find("menupausa");
			menupausa.transform.position = new Vector3(6.39F, 2.2F, 0);
			// Setting timeScale back to 1 restarts physics and scaled timers such as
			// WaitForSeconds.
			Time.timeScale = 1;
			GameObject Piso = GameObject.Find("Piso");
			GameObject carro = GameObject.Find("carro");
			Piso.audio.Play();
			carro.audio.Play();
		}
	}
	public virtual void Main() {
	}
}
