// The host: plays the Unity engine's part for the game's scripts. It builds a scene around the scripts named,
// feeds the stand-in engine one command at a time and shows what changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Host {
	// The objects that the scripts look up by name, and the tags that they look up.
	static string[] names = { "Perdiste", "Ganaste", "TimesUp", "parkaste", "crashed", "Piso", "carro", "menupausa", "load" };
	/// <summary>
	/// Each tag names an object of the same name, which the constructor then tags with it.
	/// </summary>
	static string[] tags = { "creditos", "pistas", "atras", "pista1", "menupausa", "Respawn", "Player" };
	/// <summary>
	/// Every script's object gets one of each of these types, added only where the object lacks it.
	/// </summary>
	static Type[] parts = { typeof(GUITexture), typeof(GUIText), typeof(Renderer), typeof(Light), typeof(AudioSource), typeof(Rigidbody), typeof(Collider), typeof(Animation) };
	/// <summary>
	/// One thirtieth of a second, so "wait 1" runs Math.Round(1 / frame) = 30 frames.
	/// </summary>
	const float frame = 1f / 30;

	/// <summary>
	/// The object of the first script that loaded. Commands that name no object act on it.
	/// </summary>
	GameObject first;
	GameObject touched;
	/// <summary>
	/// Kept across commands, so the phase last given is sent on every frame while a finger rests.
	/// </summary>
	TouchPhase phase;
	int places = 1;
	int timesLoaded;
	/// <summary>
	/// NaN equals nothing, so the first Show always prints the time scale.
	/// </summary>
	float timeScale = float.NaN;
	/// <summary>
	/// The state last printed for each object. Show prints only the keys that differ from it.
	/// </summary>
	Dictionary<GameObject, Dictionary<string, string>> shown = new Dictionary<GameObject, Dictionary<string, string>>();

	public Host(params string[] scripts) {
		Engine.Reset();
		foreach (string script in scripts) {
			// Scripts are looked up by full type name in the assembly that holds PLAY.
			Type type = typeof(PLAY).Assembly.GetType(script);
			if (type == null) {
				Console.WriteLine(script + ": no such script in src/");
			} else if (!type.IsSubclassOf(typeof(MonoBehaviour))) {
				Console.WriteLine(script + ": not a component");
			} else {
				GameObject gameObject = Named(script);
				// The parts come before the script, so they are already there when its Awake runs
				// in the first frame.
				foreach (Type part in parts) Part(gameObject, part);
				Component behaviour = gameObject.AddComponent(type);
				if (first == null) first = gameObject;
				// Only public fields the script itself declares, and only those of engine object
				// types, are filled. Inherited fields are left as they are.
				foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					if (field.FieldType.IsSubclassOf(typeof(UnityEngine.Object))) field.SetValue(behaviour, Reference(field));
				}
			}
		}
		// This runs after the scripts, so an object that a field already made under that name is
		// reused and only given what it lacks.
		foreach (string name in names) Lookup(name);
		foreach (string tag in tags) Lookup(tag).tag = tag;
		// No frame has run yet, so this prints every object's starting state before any Awake or
		// Start.
		Show();
	}

	// What a public field of a script points to, as a scene would have set it in the inspector.
	object Reference(FieldInfo field) {
		if (field.FieldType == typeof(GameObject)) return Named(field.Name);
		if (field.FieldType.IsSubclassOf(typeof(Component))) return Part(Named(field.Name), field.FieldType);
		// Any other engine object type, such as AudioClip or Texture2D, is made fresh and named
		// after the field.
		UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
		asset.name = field.Name;
		return asset;
	}

	static GameObject Named(string name) {
		return GameObject.Find(name) ?? new GameObject(name);
	}

	// An object looked up by a script, its renderer off until a script shows it.
	GameObject Lookup(string name) {
		GameObject gameObject = Named(name);
		// A script's object already has an enabled renderer from parts, and it stays on.
		if (gameObject.renderer == null) gameObject.AddComponent<Renderer>().enabled = false;
		Part(gameObject, typeof(AudioSource));
		Part(gameObject, typeof(Animation));
		return gameObject;
	}

	// The object's part of that type, added where it has none. Each GUITexture gets its own place on screen.
	Component Part(GameObject gameObject, Type type) {
		Component part = gameObject.GetComponent(type);
		if (part == null) {
			part = gameObject.AddComponent(type);
			if (part is GUITexture) {
				// Example: the first GUITexture sits at x 1 with inset -20..20, so Centre gives 1
				// * 800 - 20 + 20 = 800. At scale 1, HitTest spans x 380 to 1220. The second,
				// centred at 1600, spans 1180 to 2020, so each centre hits only its own texture.
				gameObject.transform.position = new Vector3(places++, 0, 0);
				((GUITexture)part).pixelInset = new Rect(-20, -20, 40, 40);
			}
		}
		return part;
	}

	// Runs one command: each but set runs frames of 1/30 s, then what changed is shown.
	public void Run(string line) {
		Console.WriteLine("> " + line);
		// An empty line leaves no words, so words[0] throws IndexOutOfRangeException and the line
		// is reported as unreadable.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Events run once, in the first frame, after Awake and Start and before any Update.
		Action events = null;
		int frames = 1;
		try {
			switch (words[0]) {
				case "touch":
					// An unknown phase name makes Enum.Parse throw ArgumentException, which is
					// caught below.
					phase = Enum.Parse<TouchPhase>(words[1]);
					touched = Target(words, 2);
					if (touched.GetComponent<GUITexture>() == null) throw new ArgumentException(touched.name + " has no GUITexture");
					break;
				case "lift":
					touched = null;
					break;
				case "mouse":
					string message = words[1] == "enter" ? "OnMouseEnter" : words[1] == "over" ? "OnMouseOver" : throw new FormatException("mouse takes enter or over");
					GameObject hovered = Target(words, 2);
					events = () => hovered.SendMessage(message);
					break;
				case "hit":
					GameObject hitter = Target(words, 2);
					// A tag no object carries gets a new object, so the collision always has
					// something to hit.
					GameObject other = GameObject.FindWithTag(words[1]) ?? new GameObject("tagged " + words[1]) { tag = words[1] };
					events = () => hitter.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
					break;
				case "axis":
					Input.axes[words[1]] = Number(words[2]);
					break;
				case "button":
					if (words[2] == "down") Input.buttons.Add(words[1]);
					else if (words[2] == "up") Input.buttons.Remove(words[1]);
					else throw new FormatException("button takes down or up");
					break;
				case "tilt":
					Input.acceleration = Vector(words, 1);
					break;
				case "set":
					Set(words);
					// Set changes a value without running a frame, but what it changed is still
					// shown.
					frames = 0;
					break;
				case "wait":
					// Example: "wait 0.5" runs 15 frames, while "wait 0" or a negative time runs
					// none.
					frames = (int)Math.Round(Number(words[1]) / frame);
					break;
				default:
					throw new FormatException("no command " + words[0]);
			}
		} catch (Exception error) when (error is FormatException || error is ArgumentException || error is IndexOutOfRangeException || error is InvalidCastException) {
			Console.WriteLine("can't read \"" + line + "\": " + error.Message);
			return;
		}
		for (int i = 0; i < frames; i++) {
			// Touches are rebuilt each frame, so a resting finger follows its texture's centre
			// even if the object moves.
			Input.touches = touched == null ? new Touch[0] : new[] { new Touch { phase = phase, position = Centre(touched) } };
			// Events go only to the first frame, so a command that runs no frames sends none.
			Engine.Frame(frame, i == 0 ? events : null);
			// A finger that ended or was canceled is gone after its frame.
			if (phase == TouchPhase.Ended || phase == TouchPhase.Canceled) touched = null;
		}
		Show();
	}

	GameObject Target(string[] words, int index) {
		// With no name given, the first script's object is used.
		if (words.Length <= index) return first ?? throw new ArgumentException("no script to act on");
		return GameObject.Find(words[index]) ?? throw new ArgumentException("no object named " + words[index]);
	}

	// The centre of the object's GUITexture on screen, where the finger rests.
	static Vector2 Centre(GameObject gameObject) {
		Rect inset = gameObject.GetComponent<GUITexture>().pixelInset;
		Vector3 position = gameObject.transform.position;
		return new Vector2 { x = position.x * Screen.width + inset.x + inset.width / 2, y = position.y * Screen.height + inset.y + inset.height / 2 };
	}

	// Sets a public field or property of one of the object's components, as the inspector would.
	static void Set(string[] words) {
		// The value starts at words[3]. A Vector3 takes three numbers, as in "set carro velocity 0
		// 0 5".
		GameObject gameObject = GameObject.Find(words[1]) ?? throw new ArgumentException("no object named " + words[1]);
		// Components are tried in order, and the first with a public field or writable property of
		// that name takes the value. On the same component, a field wins over a property.
		foreach (Component component in gameObject.components) {
			FieldInfo field = component.GetType().GetField(words[2]);
			PropertyInfo property = component.GetType().GetProperty(words[2]);
			Type type = field != null ? field.FieldType : property != null && property.CanWrite ? property.PropertyType : null;
			if (type == null) continue;
			// Invariant culture reads "0.5" the same on every locale. A type Convert.ChangeType
			// can't reach throws InvalidCastException, which Run reports.
			object value = type == typeof(Vector3) ? Vector(words, 3) : Convert.ChangeType(words[3], type, CultureInfo.InvariantCulture);
			if (field != null) field.SetValue(component, value);
			else property.SetValue(component, value);
			return;
		}
		throw new ArgumentException(words[1] + " has no member " + words[2]);
	}

	static float Number(string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static Vector3 Vector(string[] words, int index) {
		return new Vector3(Number(words[index]), Number(words[index + 1]), Number(words[index + 2]));
	}

	// Prints the scene loaded, quit, the time scale and each object's state where they changed since last shown.
	void Show() {
		// Load counts are compared rather than level indexes, so loading the same scene again is
		// still printed.
		if (Application.timesLoaded != timesLoaded) Console.WriteLine("scene " + Application.loadedLevel + " loaded");
		if (Application.quitRequested) Console.WriteLine("quit");
		if (Time.timeScale != timeScale) Console.WriteLine("time scale " + Mathf.Show(Time.timeScale));
		timesLoaded = Application.timesLoaded;
		timeScale = Time.timeScale;
		// Objects already shown stay in the loop, so one that leaves the live list is still
		// compared.
		foreach (GameObject gameObject in shown.Keys.Union(Engine.live).ToList()) {
			Dictionary<string, string> state = State(gameObject);
			Dictionary<string, string> before;
			shown.TryGetValue(gameObject, out before);
			// Only new or changed keys print, and a key that vanished isn't reported. Trim drops
			// the space after an empty value, so "destroyed" prints alone.
			string[] changed = state.Where(pair => before == null || !before.ContainsKey(pair.Key) || before[pair.Key] != pair.Value).Select(pair => (pair.Key + " " + pair.Value).Trim()).ToArray();
			if (changed.Length > 0) Console.WriteLine(gameObject.name + ": " + string.Join(", ", changed));
			shown[gameObject] = state;
		}
	}

	static Dictionary<string, string> State(GameObject gameObject) {
		Dictionary<string, string> state = new Dictionary<string, string>();
		// A destroyed object shows only this key, so none of its other keys print again.
		if (gameObject.destroyed) {
			state["destroyed"] = "";
			return state;
		}
		if (gameObject.tag != "Untagged") state["tag"] = gameObject.tag;
		state["position"] = gameObject.transform.position.ToString();
		state["scale"] = gameObject.transform.localScale.ToString();
		state["rotation"] = Euler(gameObject.transform.rotation).ToString();
		// A WheelCollider is also a Collider, so it adds trigger as well as torque and steer. A
		// key set twice keeps the later component's value.
		foreach (Component part in gameObject.components) {
			if (part is GUIText text) {
				state["text"] = "\"" + text.text + "\"";
				state["text colour"] = text.material.color.ToString();
			}
			if (part is Renderer renderer) {
				state["renderer"] = renderer.enabled ? "on" : "off";
				state["colour"] = renderer.material.color.ToString();
			}
			if (part is Light light) {
				state["light"] = Mathf.Show(light.intensity);
				state["light colour"] = light.color.ToString();
			}
			if (part is AudioSource audio) {
				state["audio"] = audio.isPlaying ? "playing" : audio.isPaused ? "paused" : "stopped";
				state["pitch"] = Mathf.Show(audio.pitch);
			}
			if (part is Animation animation) state["animation"] = animation.playing ?? "none";
			if (part is Collider collider) state["trigger"] = collider.isTrigger ? "on" : "off";
			if (part is WheelCollider wheel) {
				state["torque"] = Mathf.Show(wheel.motorTorque);
				state["steer"] = Mathf.Show(wheel.steerAngle);
			}
			if (part is Rigidbody body) {
				state["drag"] = Mathf.Show(body.drag);
				state["velocity"] = body.velocity.ToString();
				state["centre of mass"] = body.centerOfMass.ToString();
			}
		}
		return state;
	}

	// Euler angles in Unity's order (z, then x, then y) of a rotation, for showing it.
	static Vector3 Euler(Quaternion q) {
		// Example: the identity rotation (0, 0, 0, 1) gives Asin(0) and Atan2(0, 1) for each axis,
		// so (0, 0, 0).
		float degrees = 180 / MathF.PI;
		// The clamp stops rounding just past ±1 from making Asin return NaN when x nears 90
		// degrees.
		return new Vector3(
			MathF.Asin(Math.Clamp(2 * (q.w * q.x - q.y * q.z), -1, 1)) * degrees,
			MathF.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y)) * degrees,
			MathF.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z)) * degrees);
	}
}
