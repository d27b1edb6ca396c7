// Stands in for the Unity engine, which does not run here: only what AutoSniper calls, plus the engine's part of a frame (Player).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine.Advertisements {
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string loaded;

		/// <summary>
		/// This only records the name and drops every behaviour and coroutine at once, whereas
		/// Unity finishes the load on the next frame and builds the new scene's objects.
		/// </summary>
		public static void LoadScene (string sceneName)
		{
			loaded = sceneName;
			Player.behaviours.Clear ();
			Player.starting.Clear ();
			Player.routines.Clear ();
		}
	}
}

namespace UnityEngine {
	public static class Player {
		public static int frameCount;
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour> (), starting = new List<MonoBehaviour> ();
		internal static List<(IEnumerator routine, float until)> routines = new List<(IEnumerator, float)> ();

		public static void Frame ()
		{
			var starts = starting.ToArray ();
			starting.Clear ();
			foreach (var behaviour in starts)
				Call (behaviour, "Start");
			foreach (var behaviour in behaviours.ToArray ())
				Call (behaviour, "Update");
			foreach (var waiting in routines.ToArray ())
			{
				if (frameCount >= waiting.until)
				{
					routines.Remove (waiting);
					Resume (waiting.routine);
				}
			}
			Input.leftPress = false;
			Input.keyReleased = KeyCode.None;
			frameCount++;
		}

		internal static object Call (object target, string method)
		{
			return target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (target, null);
		}

		internal static void Resume (IEnumerator routine)
		{
			if (routine.MoveNext ())
				routines.Add ((routine, frameCount + ((WaitForSeconds) routine.Current).seconds * 60));
		}
	}

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public Transform transform;
		List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			// Awake and OnEnable are not called here, unlike Unity, which calls them inside
			// AddComponent.
			var component = new T { gameObject = this };
			components.Add (component);
			if (component is MonoBehaviour behaviour)
			{
				Player.behaviours.Add (behaviour);
				Player.starting.Add (behaviour);
			}
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
		public void StartCoroutine (string methodName)
		{
			Player.Resume ((IEnumerator) Player.Call (this, methodName));
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class Transform : Component {
		public Vector3 eulerAngles;

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = new Vector3 ((eulerAngles.x + xAngle) % 360, (eulerAngles.y + yAngle) % 360, (eulerAngles.z + zAngle) % 360);
		}
	}

	public class Camera : Component {
		public static Camera main;
	}

	public class GUITexture : Component {
		public Rect pixelInset;

		/// <summary>
		/// This ignores the camera and the object's transform and tests only pixelInset in screen
		/// pixels, unlike Unity.
		/// </summary>
		public bool HitTest (Vector3 screenPosition, Camera camera = null)
		{
			return pixelInset.Contains (screenPosition);
		}
	}

	public class AudioClip : Object {
	}

	public enum AudioRolloffMode {
		Linear
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop, playOnAwake, isPlaying;
		public AudioRolloffMode rolloffMode;
		public List<AudioClip> oneShots = new List<AudioClip> ();

		public void Play ()
		{
			isPlaying = true;
		}

		public void PlayOneShot (AudioClip clip)
		{
			oneShots.Add (clip);
		}
	}

	public enum RuntimePlatform {
		LinuxPlayer,
		Android
	}

	public static class Application {
		public static RuntimePlatform platform;
	}

	public class AndroidJavaObject {
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className)
		{
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			// No Java call is made, and every result is the type's default.
			return default (T);
		}
	}

	public struct Ray {
	}

	public struct RaycastHit {
	}

	public enum KeyCode {
		None,
		Escape
	}

	// The host sets a left press or a key release; Player.Frame ends them with the frame.
	public static class Input {
		public static Vector3 mousePosition;
		public static bool leftPress;
		public static KeyCode keyReleased;

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && leftPress;
		}

		public static bool GetKeyUp (KeyCode key)
		{
			return key == keyReleased;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> prefs = new Dictionary<string, int> ();

		public static void SetInt (string key, int value)
		{
			prefs[key] = value;
		}

		public static bool HasKey (string key)
		{
			return prefs.ContainsKey (key);
		}

		public static void DeleteAll ()
		{
			prefs.Clear ();
		}
	}
}
