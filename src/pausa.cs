/*
 * Pauses the game when an ongoing touch hits this GUITexture: it moves menupausa to y -2.2,
 * freezes scaled time and pauses the audio on Piso and carro.
 */
using System;
using UnityEngine;

[Serializable]
public class pausa : MonoBehaviour {
	public pausa() {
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
			menupausa.transform.position = new Vector3(6.39F, -2.2F, 0);
			// Update still runs at timeScale 0, so reanudar's touch handling keeps working and can
			// reverse each of these steps.
			Time.timeScale = 0;
			GameObject Piso = GameObject.Find("Piso");
			GameObject carro = GameObject.Find("carro");
			Piso.audio.Pause();
			carro.audio.Pause();
		}
	}
	public virtual void Main() {
	}
}
