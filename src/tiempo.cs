/*
 * Sets timeScale back to 1 on Start, because a paused timeScale carries into a newly loaded scene.
 */
using System;
using UnityEngine;

[Serializable]
public class tiempo : MonoBehaviour {
	public tiempo() {
	}
	public virtual void Start() {
		Time.timeScale = 1;
	}
	public virtual void Main() {
	}
}
