// A plain stand-in for the Unity engine: no rendering, no physics.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
	}
	public struct Quaternion {
		public static Quaternion identity;
	}
	public static class Mathf {
		public static float Clamp (float value, float min, float max) => System.Math.Clamp (value, min, max);
	}
	public static class Time {
		public static float time;
	}
	public static class Screen {
		public static (int, int, bool) resolution;
		public static void SetResolution (int width, int height, bool fullscreen) => resolution = (width, height, fullscreen);
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new ();
		public static int GetInt (string key) => values.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => values[key] = value;
	}
	public static class Application {
		public static bool quit;
		public static void Quit () => quit = true;
	}
	public class Object {
		public string name;
		public float destroyAt = float.MaxValue;
		/// <summary>
		/// Unlike Unity, which removes the object after the delay, this only records a time; the
		/// object stays in the scene list and still takes messages, and only Find skips it.
		/// </summary>
		public static void Destroy (Object obj, float t = 0) => obj.destroyAt = Time.time + t;
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object {
			var from = original as GameObject ?? (original as Component).gameObject;
			var go = new GameObject (from.name + "(Clone)");
			go.transform.position = position;
			go.components.AddRange (from.components.Where (c => c is not Transform).Select (c => (Component) c.MemberwiseClone ()));
			go.components.ForEach (c => c.gameObject = go);
			// Unity runs Start later, before the clone's first Update; this stub runs it at once.
			go.SendMessage ("Start");
			return go as T ?? go.GetComponent<T> ();
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component {
		public Vector3 position, localEulerAngles, forward;
		public Quaternion rotation;
	}
	public class Rigidbody : Component {
		/// <summary>
		/// An empty body, unlike Unity, which applies the force to the body's motion.
		/// </summary>
		public void AddForce (Vector3 force) { }
	}
	public record Collision (GameObject gameObject);
	public class GameObject : Object {
		public static List<GameObject> scene = new ();
		public Transform transform;
		public List<Component> components = new ();
		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
			transform = AddComponent<Transform> ();
		}
		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			components.Add (c);
			return c;
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public static GameObject Find (string name) => scene.Find (o => o.name == name && Time.time < o.destroyAt);
		public void SendMessage (string method, params object[] args) => components.ForEach (c => c.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, args));
	}
	namespace UI {
		public class Text : Component {
			public string text;
		}
	}
	namespace SceneManagement {
		public static class SceneManager {
			public static int loaded;
			public static void LoadScene (int index) => loaded = index;
		}
	}
}
namespace UnityStandardAssets.CrossPlatformInput {
	public static class CrossPlatformInputManager {
		public static Dictionary<string, float> axes = new ();
		public static float GetAxis (string name) => axes.GetValueOrDefault (name);
		public static bool GetButton (string name) => GetAxis (name) != 0;
	}
}
namespace UnityStandardAssets.ImageEffects { }
