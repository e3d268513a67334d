// Stands in for Unity's engine: the transform of a game object. There are no parents, so local is world.
using System;

namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}

		public Vector3 forward {
			get { return rotation * new Vector3(0, 0, 1); }
			set {
				float degrees = 180 / MathF.PI;
				rotation = Quaternion.Euler(-MathF.Asin(value.y / value.magnitude) * degrees, MathF.Atan2(value.x, value.z) * degrees, 0);
			}
		}

		// Moves along the object's own axes.
		public void Translate(float x, float y, float z) {
			position = position + rotation * new Vector3(x, y, z);
		}

		// Turns by degrees about the object's own axes.
		public void Rotate(float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}
}
