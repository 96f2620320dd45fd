// Stand-in for the Unity engine: the members the scripts call, an object list and a clock that the host part steps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal static List<GameObject> all = new();
		public static Object Instantiate(Object original) => (original as GameObject).Copy();
		/// <summary>
		/// Only hides the object once t seconds pass, sending no OnDisable or OnDestroy and keeping
		/// it listed; Unity destroys it.
		/// </summary>
		public static void Destroy(Object obj, float t = 0) => Time.At(t, () => (obj as GameObject).SetActive(false));
		public static void DontDestroyOnLoad(Object target) { }
		public static T[] FindObjectsOfType<T>() => all.Where(g => g.activeSelf).SelectMany(g => g.comps.OfType<T>()).ToArray();
	}

	public class GameObject : Object {
		internal List<Component> comps = new();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		public GameObject gameObject => this;
		public GameObject(string name) { this.name = name; all.Add(this); transform = AddComponent<Transform>(); }
		public T GetComponent<T>() => comps.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

		Component Attach(Component c) {
			c.gameObject = this;
			comps.Add(c);
			// Awake, and later Start, run here even on an inactive object, whereas Unity waits
			// until the object is active.
			c.Send("Awake");
			if (activeSelf) c.Send("OnEnable");
			Time.At(0, () => c.Send("Start"));
			return c;
		}

		public void SetActive(bool value) {
			if (value == activeSelf) return;
			// Turning an object off sends no OnDisable here; Unity sends it.
			activeSelf = value;
			if (value) SendMessage("OnEnable");
		}

		/// <summary>
		/// A message no component receives passes silently, where Unity's default logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) { foreach (Component c in comps.ToArray()) c.Send(methodName, value); }

		internal GameObject Copy() {
			GameObject g = new GameObject(name) { activeSelf = activeSelf };
			Transform t = g.transform;
			(t.localPosition, t.localScale) = (transform.position, transform.localScale);
			foreach (Component c in comps) if (c != transform) g.Attach(c.Copy());
			return g;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		internal Component Copy() => (Component)MemberwiseClone();

		// Calls the method of that name, public or private, if it has one.
		internal object Send(string method, object value = null) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class MonoBehaviour : Component {
		public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Send(methodName));
		public void StartCoroutine(IEnumerator routine) {
			// Any yield other than WaitForSeconds resumes with no wait, where Unity waits at least
			// a frame.
			if (routine.MoveNext()) Time.At((routine.Current as WaitForSeconds)?.seconds ?? 0, () => StartCoroutine(routine));
		}
		public void Invoke(string methodName, float time) => Time.At(time, () => Send(methodName));
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition, localEulerAngles, localScale = new Vector3(1, 1, 1);
		public Vector3 position {
			// Adds parent positions only, ignoring parent rotation and scale, unlike Unity.
			get => localPosition + (parent?.position ?? default);
			set => localPosition = value - (parent?.position ?? default);
		}
		public Transform GetChild(int index) => all.Select(g => g.transform).Where(t => t.parent == this).ElementAt(index);
	}

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 zero => default;
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}

	public record struct Vector2(float x, float y);

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time {
		public static float time;
		static List<(float at, Action act)> due = new();
		internal static void At(float delay, Action act) => due.Add((time + delay, act));

		// Steps the clock, running in time order (ties in the order set) whatever falls due on the way.
		public static void Advance(float seconds) {
			float end = time + seconds;
			for (var next = Next(end); next.act != null; next = Next(end)) {
				due.Remove(next);
				time = next.at;
				next.act();
			}
			time = end;
		}
		static (float at, Action act) Next(float end) => due.Where(d => d.at <= end).OrderBy(d => d.at).FirstOrDefault();

		// A new scene: clock at 0, nothing due, no objects.
		public static void Reset() { time = 0; due.Clear(); Object.all.Clear(); }
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}

	public class TextMesh : Component { public string text; }
	public class ParticleEmitter : Component { public bool emit; }
	public class Collider : Component { }
	public class AudioClip : Object { }

	public class Animator : Component {
		Dictionary<string, int> ints = new();
		public void SetInteger(string name, int value) => ints[name] = value;
		public int GetInteger(string name) => ints[name];
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public float volume;
		public bool isPlaying;
		public void PlayDelayed(float delay) => Time.At(delay, () => isPlaying = true);
	}

	public static class PlayerPrefs {
		static Dictionary<string, string> values = new();
		public static void SetString(string key, string value) => values[key] = value;
		public static string GetString(string key) => values.GetValueOrDefault(key);
	}

	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
}
