// Stand-in for the Unity 4 engine (UnityEngine), which is not on this machine and is not rebuilt.
// It holds only the members that src/, the start (example/) and the tests call: plain objects and
// components, messages sent by reflection, preferences in a key=value file, and sounds printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		// Copies Instantiate made since the scene was built; the host treats them as scene objects.
		public static readonly List<GameObject> spawned = new List<GameObject>();

		public static Object Instantiate(Object original) {
			// Only a GameObject original works here, since the cast throws for anything else;
			// Unity's Instantiate clones any Object.
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.SetActive(source.activeSelf);
			copy.components.Clear();
			foreach (Component component in source.components) {
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			spawned.Add(copy);
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = (GameObject)Instantiate(original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>
		/// Unity removes the object after the current Update loop and, for a component, removes
		/// that component; this stub only hides and marks a GameObject and ignores anything else.
		/// </summary>
		public static void Destroy(Object obj) {
			GameObject gameObject = obj as GameObject;
			if (gameObject != null) {
				gameObject.SetActive(false);
				gameObject.destroyed = true;
			}
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		bool active = true;

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
		}

		public bool activeSelf { get { return active; } }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public void SetActive(bool value) {
			active = value && !destroyed;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the method of that name, private or public, on each MonoBehaviour of a live object.
		public void SendMessage(string methodName, object value = null) {
			if (!active) return;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList()) {
				MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A behaviour without the method is skipped silently, whereas Unity by default
				// logs an error when a message has no receiver.
				if (method == null) continue;
				object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
				method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public struct Quaternion { }

	public class Sprite : Object { }

	public class Renderer : Component {
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class TextMesh : Component {
		public string text;
	}

	public class Collider2D : Component { }

	public class Animation : Component {
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
		}

		/// <summary>
		/// The clip name is ignored; Unity plays the named clip and returns whether it could.
		/// </summary>
		public void Play(string animation) {
			Play();
		}

		public void Stop() {
			isPlaying = false;
		}

		public void Stop(string name) {
			Stop();
		}
	}

	// What a player would hear is printed, naming the object that sounds.
	public class AudioSource : Component {
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
			Console.WriteLine("sound: " + gameObject.name + " plays");
		}

		public void Stop() {
			isPlaying = false;
			Console.WriteLine("sound: " + gameObject.name + " stops");
		}
	}

	public static class Time {
		/// <summary>
		/// This is settable so the host can set each frame's step; Unity's deltaTime is read-only.
		/// </summary>
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class Mathf {
		// Math.Round rounds half to even, as Unity does.
		public static int RoundToInt(float f) {
			return (int)Math.Round(f);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public enum RuntimePlatform { Android }

	// The stand-in plays the game's Android build.
	public static class Application {
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isEditor { get { return false; } }
	}

	// Kept in playerprefs.txt in the working folder, one key=value a line.
	public static class PlayerPrefs {
		const string file = "playerprefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string>();
					if (File.Exists(file)) {
						foreach (string line in File.ReadAllLines(file)) {
							int split = line.IndexOf('=');
							values[line.Substring(0, split)] = line.Substring(split + 1);
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key) {
			string value;
			return Values.TryGetValue(key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;
		}

		public static bool HasKey(string key) {
			return Values.ContainsKey(key);
		}

		public static void SetInt(string key, int value) {
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value) {
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void Save() {
			File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll() {
			Values.Clear();
		}
	}
}
