/*
 * Loads scene index 1 after 214 seconds; WaitForSeconds counts scaled time, so pausing at
 * timeScale 0 delays the load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class tiempominerva : MonoBehaviour {
	public tiempominerva() {
	}
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(214);
		Application.LoadLevel(1);
	}
	public virtual void Main() {
	}
}
