// Stands in for Unity's engine: vectors, rotations, colours, rectangles and the math helpers the scripts call.
using System;
using System.Globalization;

namespace UnityEngine {
	public struct Vector2 {
		public float x;
		public float y;
		public static Vector2 zero = new Vector2();

		public static implicit operator Vector3(Vector2 vector) {
			return new Vector3(vector.x, vector.y, 0);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return MathF.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		/// <summary>
		/// Keeps at most two decimals and drops trailing zeros, giving (1, 0, 0), while Unity's
		/// Vector3.ToString prints a fixed count of decimals.
		/// </summary>
		public override string ToString() {
			return "(" + Mathf.Show(x) + ", " + Mathf.Show(y) + ", " + Mathf.Show(z) + ")";
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;
		public static Quaternion identity = new Quaternion(0, 0, 0, 1);

		public Quaternion(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		// Turns about z, then x, then y, as Unity does.
		public static Quaternion Euler(float x, float y, float z) {
			return About(0, 1, 0, y) * About(1, 0, 0, x) * About(0, 0, 1, z);
		}

		static Quaternion About(float x, float y, float z, float degrees) {
			float half = degrees * MathF.PI / 360;
			float sine = MathF.Sin(half);
			return new Quaternion(x * sine, y * sine, z * sine, MathF.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point) {
			Quaternion turned = rotation * new Quaternion(point.x, point.y, point.z, 0) * new Quaternion(-rotation.x, -rotation.y, -rotation.z, rotation.w);
			return new Vector3(turned.x, turned.y, turned.z);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;
		public static Color red = new Color(1, 0, 0);
		public static Color green = new Color(0, 1, 0);
		public static Color yellow = new Color(1, 1, 0);
		public static Color black = new Color(0, 0, 0);

		public Color(float r, float g, float b, float a = 1) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color Lerp(Color a, Color b, float t) {
			t = Math.Clamp(t, 0, 1);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}

		/// <summary>
		/// Prints four bare numbers like (0.5, 1, 0, 1), while Unity's Color.ToString prefixes RGBA
		/// and prints fixed decimals.
		/// </summary>
		public override string ToString() {
			return "(" + Mathf.Show(r) + ", " + Mathf.Show(g) + ", " + Mathf.Show(b) + ", " + Mathf.Show(a) + ")";
		}
	}

	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf {
		// Runs from 0 up to length and back down as t grows.
		public static float PingPong(float t, float length) {
			float repeated = t - MathF.Floor(t / (2 * length)) * 2 * length;
			return length - MathF.Abs(repeated - length);
		}

		// A number as the host shows it: two decimals at most, and no negative zero.
		public static string Show(float value) {
			return (Math.Round(value, 2) + 0.0).ToString("0.##", CultureInfo.InvariantCulture);
		}
	}
}
