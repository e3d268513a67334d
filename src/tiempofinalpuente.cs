/*
 * Loads scene index 1 after 244 seconds; the wait is measured in scaled time and stops while
 * timeScale is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class tiempofinalpuente : MonoBehaviour {
	public tiempofinalpuente() {
	}
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(244);
		Application.LoadLevel(1);
	}
	public virtual void Main() {
	}
}
