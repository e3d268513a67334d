// Stands in for Unity's engine: objects, components and behaviours, and the game objects that hold them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;

		// Takes a game object out of the scene; its components and coroutines stop.
		public static void Destroy(Object obj) {
			// Only a game object is taken out, and at once; any other object is ignored here,
			// while Unity also destroys components and assets and waits for the end of the frame.
			GameObject gameObject = obj as GameObject;
			if (gameObject != null && !gameObject.destroyed) {
				gameObject.destroyed = true;
				Engine.live.Remove(gameObject);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Light light { get { return gameObject.GetComponent<Light>(); } }
		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
		public Animation animation { get { return gameObject.animation; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		// Awake and Start have run.
		internal bool started;

		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public bool destroyed;
		public List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.live.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public Component AddComponent(Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.Find(component => type.IsInstanceOfType(component));
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		// Calls the named method on every script of this object; one that returns IEnumerator runs as a coroutine.
		public void SendMessage(string methodName, object value = null) {
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList()) {
				Engine.Call(script, methodName, value);
			}
		}

		public static GameObject Find(string name) {
			return Engine.live.Find(gameObject => gameObject.name == name);
		}

		public static GameObject FindWithTag(string tag) {
			// A tag no object carries gives null here, even one never defined, which Unity answers
			// by throwing.
			return Engine.live.Find(gameObject => gameObject.tag == tag);
		}
	}
}
