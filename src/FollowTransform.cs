/*
 * Each frame, snaps this object onto targetTransform's position, and when faceForward is set it
 * also copies the target's forward direction.
 */
using System;
using UnityEngine;

[Serializable]
public class FollowTransform : MonoBehaviour {
	public Transform targetTransform;
	public bool faceForward;
	private Transform thisTransform;
	public FollowTransform() {
	}
	public virtual void Start() {
		thisTransform = this.transform;
	}
	/// <summary>
	/// targetTransform must be assigned before play, and Start must have cached this object's
	/// transform first.
	/// </summary>
	public virtual void Update() {
		thisTransform.position = targetTransform.position;
		if (faceForward) {
			thisTransform.forward = targetTransform.forward;
		}
	}
	public virtual void Main() {
	}
}
