/*
 * Loads scene index 1 after 304 seconds; WaitForSeconds uses scaled time, so a pause at timeScale
 * 0 delays it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class tiempoaguilas : MonoBehaviour {
	public tiempoaguilas() {
	}
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(304);
		Application.LoadLevel(1);
	}
	public virtual void Main() {
	}
}
