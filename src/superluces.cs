/*
 * Fades this renderer's material color from colorStart to colorEnd and back, taking duration
 * seconds each way.
 */
using System;
using UnityEngine;

[Serializable]
public class superluces : MonoBehaviour {
	public Color colorStart;
	public Color colorEnd;
	public float duration;
	public superluces() {
		this.colorStart = Color.red;
		this.colorEnd = Color.green;
		this.duration = 1.0F;
	}
	public virtual void Update() {
		float t = Mathf.PingPong(Time.time, duration) / duration;
		// Reading renderer.material gives this renderer its own material copy, so other objects
		// that share the material keep their color.
		renderer.material.color = Color.Lerp(colorStart, colorEnd, t);
	}
	public virtual void Main() {
	}
}
