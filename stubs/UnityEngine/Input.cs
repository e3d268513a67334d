// Stands in for Unity's engine: input, time and the screen. The host sets what Input answers.
using System.Collections.Generic;

namespace UnityEngine {
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static HashSet<string> buttons = new HashSet<string>();

		public static float GetAxis(string axisName) {
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}

		public static bool GetButton(string buttonName) {
			return buttons.Contains(buttonName);
		}
	}

	public static class Time {
		// Scaled seconds since the scene began, kept in double so long runs don't drift.
		internal static double elapsed;
		public static float deltaTime;
		public static float timeScale = 1;
		public static float time { get { return (float)elapsed; } }
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 600;
	}
}
