/*
 * Loads scene index 1 ten seconds after this object starts, counted in scaled time, so timeScale 0
 * holds it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class tiempointro : MonoBehaviour {
	public tiempointro() {
	}
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(10);
		Application.LoadLevel(1);
	}
	public virtual void Main() {
	}
}
