// Stand-in for the Unity engine, the game's host, which is not rebuilt: only the members that the
// game's scripts call, and the engine's loop as Unity runs it (Engine), which the host drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public IEnumerable<Component> parts => components;

		public void SetActive (bool value)
		{
			// Only the flag changes: Unity runs a first-time Awake during SetActive (true),
			// whereas here it waits for the next Engine.Frame.
			activeSelf = value;
		}

		public T GetComponent<T> () where T : Component => components.OfType<T> ().FirstOrDefault ();

		// Like Unity's, it leaves out the inactive objects below this one.
		public T[] GetComponentsInChildren<T> () where T : Component =>
			components.OfType<T> ().Concat (transform.children.Where (c => c.gameObject.activeSelf).SelectMany (c => c.gameObject.GetComponentsInChildren<T> ())).ToArray ();

		public Component AddComponent (Type componentType)
		{
			var component = (Component)Activator.CreateInstance (componentType);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
	}

	public class Transform : Component
	{
		/// <summary>
		/// A plain position that does not follow when the parent moves, unlike Unity, where a child
		/// keeps its offset from its parent.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation;
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove (this);
				parentTransform = value;
				value?.children.Add (this);
			}
		}

		public Transform GetChild (int index) => children [index];

		public void LookAt (Transform target)
		{
			rotation = Quaternion.LookRotation (target.position - position);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke (string methodName, float time)
		{
			Engine.invokes.Add ((this, methodName, Time.time + time));
		}

		public void CancelInvoke (string methodName)
		{
			Engine.invokes.RemoveAll (call => call.target == this && call.method == methodName);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	/// <summary>
	/// The engine's loop, which the host drives: it builds the scenes (buildScene), runs the frames
	/// and hears what the game asks of the device (report: a URL opened, a level loaded, a quit).
	/// </summary>
	public static class Engine
	{
		public static Action<int> buildScene = delegate { };
		public static Action<string> report = Console.WriteLine;
		public static float frameStep = 1f / 30;
		public static bool quit;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour target, string method, float time)> invokes = new List<(MonoBehaviour, string, float)> ();
		internal static int levelToLoad = -1;

		public static IEnumerable<GameObject> scene => objects;

		// The old scene goes with its pending calls, the host builds the new one, then Awake runs on
		// its active objects.
		public static void LoadLevel (int level)
		{
			objects.Clear ();
			invokes.Clear ();
			Application.loadedLevel = level;
			buildScene (level);
			report ("loaded level " + level);
			foreach (MonoBehaviour behaviour in Live ())
				Awake (behaviour);
		}

		public static void Frame ()
		{
			Time.deltaTime = frameStep * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Live ())
				Awake (behaviour);
			foreach (MonoBehaviour behaviour in Live ())
				if (behaviour.enabled && !behaviour.started) {
					behaviour.started = true;
					Send (behaviour, "Start");
				}
			foreach (MonoBehaviour behaviour in Live ())
				if (behaviour.started && behaviour.enabled && behaviour.gameObject.activeInHierarchy)
					Send (behaviour, "Update");
			foreach (var call in invokes.Where (call => call.time <= Time.time).ToList ())
				if (invokes.Remove (call))
					Send (call.target, call.method);
			Input.up.Clear ();
			if (levelToLoad >= 0) {
				int level = levelToLoad;
				levelToLoad = -1;
				LoadLevel (level);
			}
		}

		static List<MonoBehaviour> Live () =>
			objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();

		static void Awake (MonoBehaviour behaviour)
		{
			if (!behaviour.awoken) {
				behaviour.awoken = true;
				Send (behaviour, "Awake");
			}
		}

		// Unity finds the messages by name, private or public, and logs what a script throws.
		static void Send (MonoBehaviour behaviour, string method)
		{
			try {
				behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke (behaviour, null);
			} catch (TargetInvocationException e) {
				Debug.Log (e.InnerException);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		None, Escape, C
	}

	/// <summary>
	/// Keys are pressed and released by the host; a release is seen by GetKeyUp for one frame.
	/// </summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode> ();
		internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode> ();

		public static bool GetKey (string name) => held.Contains ((KeyCode)Enum.Parse (typeof (KeyCode), name, true));
		public static bool GetKeyUp (KeyCode key) => up.Contains (key);

		public static void Press (KeyCode key)
		{
			held.Add (key);
		}

		public static void Release (KeyCode key)
		{
			if (held.Remove (key))
				up.Add (key);
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel (int index)
		{
			Engine.levelToLoad = index;
		}

		/// <summary>
		/// Opens nothing: the URL only goes to Engine.report, while Unity opens it in the browser.
		/// </summary>
		public static void OpenURL (string url)
		{
			Engine.report ("opened " + url);
		}

		/// <summary>
		/// Unlike Unity, which closes the player, this only raises Engine.quit and reports; frames
		/// still run if the host calls Frame.
		/// </summary>
		public static void Quit ()
		{
			Engine.quit = true;
			Engine.report ("quit");
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int> ();

		public static int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out int value) ? value : defaultValue;

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		/// <summary>
		/// Writes nothing; Unity's Save writes the preferences to storage.
		/// </summary>
		public static void Save ()
		{
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.Error.WriteLine (message);
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3 ();

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude => (float)Math.Sqrt (x * x + y * y + z * z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
		public static bool operator == (Vector3 a, Vector3 b) => (a - b).magnitude < 1e-5f;
		public static bool operator != (Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals (object other) => other is Vector3 v && this == v;
		public override int GetHashCode () => (x, y, z).GetHashCode ();
		public override string ToString () => FormattableString.Invariant ($"({x:0.0}, {y:0.0}, {z:0.0})");

		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toward = target - current;
			float distance = toward.magnitude;
			return distance <= maxDistanceDelta ? target : current + toward * (maxDistanceDelta / distance);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		// The turn about the up axis, then the tilt, that faces forward.
		public static Quaternion LookRotation (Vector3 forward)
		{
			double yaw = Math.Atan2 (forward.x, forward.z) / 2, pitch = -Math.Asin (forward.y / forward.magnitude) / 2;
			return new Quaternion {
				x = (float)(Math.Cos (yaw) * Math.Sin (pitch)),
				y = (float)(Math.Sin (yaw) * Math.Cos (pitch)),
				z = (float)(-Math.Sin (yaw) * Math.Sin (pitch)),
				w = (float)(Math.Cos (yaw) * Math.Cos (pitch))
			};
		}
	}

	public static class Mathf
	{
		public static float Floor (float f) => (float)Math.Floor (f);
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;

		/// <summary>
		/// No sound plays, so isPlaying stays true until Stop; in Unity it turns false when the
		/// clip ends.
		/// </summary>
		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	/// <summary>
	/// No physics runs: velocity never moves the body or changes under gravity, unlike Unity's
	/// Rigidbody.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class CapsuleCollider : Collider
	{
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		/// <summary>
		/// isPlaying is never cleared here; in Unity a system that does not loop stops once its
		/// particles are done.
		/// </summary>
		public void Play ()
		{
			isPlaying = true;
		}
	}

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1;
		public bool enabled;
	}

	public enum PlayMode
	{
		StopSameLayer, StopAll
	}

	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> states = new List<AnimationState> ();

		public AnimationState this [string name] => states.Find (s => s.name == name);

		/// <summary>
		/// Only a state named newName is kept and the clip is dropped; in Unity that state plays
		/// the clip.
		/// </summary>
		public void AddClip (AnimationClip clip, string newName)
		{
			states.Add (new AnimationState { name = newName });
		}

		// The clip takes over at once; the fade is not drawn.
		public void CrossFade (string animation, float fadeLength, PlayMode mode)
		{
			foreach (AnimationState state in states)
				if (mode == PlayMode.StopAll || state.name == animation)
					state.enabled = state.name == animation;
		}

		public IEnumerator GetEnumerator () => states.GetEnumerator ();
	}

	public class GUISkin : Object
	{
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		float fill = 1;

		public float fillAmount
		{
			get => fill;
			set => fill = Math.Clamp (value, 0, 1);
		}
	}

	public class Slider : Behaviour
	{
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}
