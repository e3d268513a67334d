/*
 * Cycles the attached light from color0 to color1 and back, with one full cycle every 2 × duration
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sprlucesverde : MonoBehaviour {
	public float duration;
	public Color color0;
	public Color color1;
	public sprlucesverde() {
		this.duration = 1.0F;
		this.color0 = Color.green;
		this.color1 = Color.yellow;
	}
	public virtual void Update() {
		// With duration 1 and Time.time 1.25, PingPong gives 0.75, so the color is 75% of the way
		// toward color1.
		float t = Mathf.PingPong(Time.time, duration) / duration;
		light.color = Color.Lerp(color0, color1, t);
	}
	public virtual void Main() {
	}
}
