// A plain stand-in for the Unity engine, which is not rebuilt here: the members the game's scripts call,
// and the engine's part that lets them run (live objects, Awake, Start and Update, SendMessage, scene loads).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Unlike Unity, where a destroyed object also tests false, this stub tests only for null,
		/// so a destroyed object still gives true.
		/// </summary>
		public static implicit operator bool(Object o) => o is not null;

		/// <summary>
		/// Unlike Unity, which destroys at the end of the frame and also removes a component passed
		/// in, this stub removes a GameObject from the live list at once, and a component passed in
		/// is not removed.
		/// </summary>
		public static void Destroy(Object o) => GameObject.live.Remove(o as GameObject);

		public static void DontDestroyOnLoad(Object o) => ((GameObject)o).kept = true;

		public static T[] FindObjectsOfType<T>() where T : Component => GameObject.live.SelectMany(g => g.parts.OfType<T>()).ToArray();

		// Copies the object with its tag and scripts; the copy joins the scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var from = (GameObject)original;
			var copy = new GameObject(from.name + "(Clone)") { tag = from.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var part in from.parts.Where(p => p is not Transform))
				copy.Attach((Component)part.MemberwiseClone());
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> live = new List<GameObject>();
		internal List<Component> parts = new List<Component>();
		internal bool kept;
		public string name;
		public string tag;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

		internal Component Attach(Component part)
		{
			part.gameObject = this;
			parts.Add(part);
			if (part is MonoBehaviour script)
			{
				script.started = false;
				script.Call("Awake");
			}
			return part;
		}

		public T GetComponent<T>() where T : Component => parts.OfType<T>().FirstOrDefault();

		// How the host delivers clicks, collisions and triggers.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var script in parts.OfType<MonoBehaviour>().ToList())
				script.Call(methodName, value);
		}

		public static GameObject Find(string name) => live.Find(g => g.name == name);

		public static GameObject FindGameObjectWithTag(string tag) => live.Find(g => g.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public string name => gameObject.name;
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		internal void Call(string method, object value = null)
		{
			var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A method that no script defines is skipped silently, unlike Unity's SendMessage,
			// which by default logs an error when nothing receives the message.
			m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;

		public void Translate(Vector3 translation) => position += translation;
	}

	public class AudioSource : Component
	{
		public float pitch = 1;
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public struct Quaternion
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public enum KeyCode
	{
		Space,
		Escape
	}

	public static class Input
	{
		// The keys held down in this frame, filled by the host, and in the frame before.
		public static HashSet<KeyCode> held = new HashSet<KeyCode>(), wasHeld = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) => held.Contains(key);

		public static bool GetKeyDown(KeyCode key) => GetKey(key) && !wasHeld.Contains(key);
	}

	public static class Time
	{
		public static float deltaTime;

		// One frame: Start before a script's first Update, then Update on every live script.
		public static void Frame(float seconds)
		{
			deltaTime = seconds;
			foreach (var script in GameObject.live.ToList().SelectMany(g => g.parts.OfType<MonoBehaviour>().ToList()))
			{
				if (!script.started)
				{
					script.started = true;
					script.Call("Start");
				}
				script.Call("Update");
			}
			Input.wasHeld = Input.held.ToHashSet();
		}
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool hasQuit;

		// Drops each live object DontDestroyOnLoad did not keep.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			GameObject.live.RemoveAll(g => !g.kept);
		}

		public static void Quit() => hasQuit = true;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}
