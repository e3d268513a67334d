// Stands in for Unity's engine: the loop that runs a scene a frame at a time, with coroutines and their waits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Engine {
		// The live game objects of the scene.
		public static List<GameObject> live = new List<GameObject>();
		static List<Coroutine> coroutines = new List<Coroutine>();

		class Coroutine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
		}

		// Empties the scene and sets time and input back to their start.
		public static void Reset() {
			live.Clear();
			coroutines.Clear();
			Time.elapsed = 0;
			Time.timeScale = 1;
			Input.touches = new Touch[0];
			Input.acceleration = new Vector3();
			Input.axes.Clear();
			Input.buttons.Clear();
			Application.loadedLevel = 0;
			Application.timesLoaded = 0;
			Application.quitRequested = false;
		}

		// Runs one frame of that many unscaled seconds: new scripts get Awake then Start, then the host's
		// events, then every script's Update, then the coroutines whose wait is over.
		public static void Frame(float seconds, Action events = null) {
			Time.deltaTime = seconds * Time.timeScale;
			Time.elapsed += Time.deltaTime;
			List<MonoBehaviour> fresh = Scripts().Where(script => !script.started).ToList();
			foreach (MonoBehaviour script in fresh) {
				script.started = true;
				Call(script, "Awake");
			}
			foreach (MonoBehaviour script in fresh) {
				Call(script, "Start");
			}
			if (events != null) events();
			foreach (MonoBehaviour script in Scripts()) {
				if (script.started && script.enabled && !script.gameObject.destroyed) Call(script, "Update");
			}
			foreach (Coroutine coroutine in coroutines.ToList()) {
				if (coroutine.owner.gameObject.destroyed) coroutines.Remove(coroutine);
				else if (Time.elapsed >= coroutine.resumeAt) Step(coroutine);
			}
		}

		static List<MonoBehaviour> Scripts() {
			return live.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
		}

		// Calls a script's method by name, as Unity does its messages; an error is shown and the frame goes on.
		internal static void Call(MonoBehaviour script, string methodName, object value = null) {
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method == null || script.gameObject.destroyed) return;
			object result;
			try {
				result = method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException error) {
				Console.WriteLine(error.InnerException.GetType().Name + " in " + script.GetType().Name + "." + methodName + ": " + error.InnerException.Message);
				return;
			}
			IEnumerator body = result as IEnumerator;
			if (body != null) {
				Coroutine coroutine = new Coroutine { owner = script, body = body };
				coroutines.Add(coroutine);
				Step(coroutine);
			}
		}

		// Runs a coroutine to its next yield; a WaitForSeconds holds it for that much scaled time.
		static void Step(Coroutine coroutine) {
			bool more;
			try {
				more = coroutine.body.MoveNext();
			} catch (Exception error) {
				Console.WriteLine(error.GetType().Name + " in " + coroutine.owner.GetType().Name + ": " + error.Message);
				more = false;
			}
			if (!more) {
				coroutines.Remove(coroutine);
				return;
			}
			WaitForSeconds wait = coroutine.body.Current as WaitForSeconds;
			coroutine.resumeAt = Time.elapsed + (wait == null ? 0 : wait.seconds);
		}
	}
}
