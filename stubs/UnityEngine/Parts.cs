// Stands in for Unity's engine: the parts a game object carries and the assets they use. Nothing is drawn or
// simulated; each part keeps the state the scripts set.
using System;

namespace UnityEngine {
	public class GUITexture : Behaviour {
		public Rect pixelInset;

		// True when the screen point lies in the texture's rectangle: centred on the position in screen
		// fractions, sized by the scale, widened by the pixel inset.
		public bool HitTest(Vector3 screenPosition) {
			float width = transform.localScale.x * Screen.width;
			float height = transform.localScale.y * Screen.height;
			float left = transform.position.x * Screen.width - width / 2 + pixelInset.x;
			float bottom = transform.position.y * Screen.height - height / 2 + pixelInset.y;
			return screenPosition.x >= left && screenPosition.x < left + width + pixelInset.width
				&& screenPosition.y >= bottom && screenPosition.y < bottom + height + pixelInset.height;
		}
	}

	public class Material : Object {
		public Color color = new Color(1, 1, 1);
	}

	public class GUIText : Behaviour {
		public string text = "";
		public Material material = new Material();
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Light : Behaviour {
		public float intensity = 1;
		public Color color = new Color(1, 1, 1);
	}

	public class AudioClip : Object {
	}

	public class Texture2D : Object {
	}

	public class AudioSource : Behaviour {
		public float pitch = 1;
		public bool isPlaying;
		public bool isPaused;

		public void Play() {
			isPlaying = true;
			isPaused = false;
		}

		public void Pause() {
			isPlaying = false;
			isPaused = true;
		}

		// There is no sound: the host is told which clip played where.
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			Console.WriteLine("clip " + clip.name + " played at " + position);
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public class Animation : Behaviour {
		// The name of the animation played last.
		public string playing;

		public bool Play(string animation) {
			playing = animation;
			return true;
		}
	}

	public class Rigidbody : Component {
		public float drag;
		public Vector3 velocity;
		public Vector3 centerOfMass;
		public bool isKinematic;
	}

	public class Collider : Component {
		public bool isTrigger;
	}

	public class WheelCollider : Collider {
		public float motorTorque;
		public float steerAngle;
	}

	public class Collision {
		public GameObject gameObject;
	}
}
