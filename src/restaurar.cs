/*
 * Resumes play on an ongoing touch inside this GUITexture: the object tagged menupausa gets scale
 * (-1, -4, 0), audio on the first Respawn- and Player-tagged objects plays, and time runs at
 * normal speed.
 */
using System;
using UnityEngine;

[Serializable]
public class restaurar : MonoBehaviour {
	public restaurar() {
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
			GameObject menupausa = GameObject.FindWithTag("menupausa");
			menupausa.transform.localScale = new Vector3(-1, -4, 0);
			GameObject Respawn = GameObject.FindWithTag("Respawn");
			Respawn.audio.Play();
			GameObject Player = GameObject.FindWithTag("Player");
			Player.audio.Play();
			Time.timeScale = 1;
		}
	}
	/// <summary>
	/// Separately, whenever the mouse enters this collider, the Player-tagged object's local
	/// position is reset to zero.
	/// </summary>
	public virtual void OnMouseEnter() {
		GameObject Player = GameObject.FindWithTag("Player");
		Player.transform.localPosition = new Vector3(0, 0, 0);
	}
	public virtual void Main() {
	}
}
