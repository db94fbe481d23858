// Stand-in for the rest of the engine's API (UnityEngine) that the scripts call: transforms,
// input, preferences, time, screen, GUI, camera, sound and rigidbodies.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		// Setting the parent keeps the world position and rotation, as the engine does.
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 p = position; Quaternion r = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p; rotation = r;
			}
		}

		public Vector3 position
		{
			// Only the parent's own localScale is applied, not the scales of its parents as in
			// Unity.
			get => parentTransform is null ? localPosition : parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.localScale, localPosition);
			set
			{
				if (parentTransform is null) { localPosition = value; return; }
				Vector3 l = Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position), s = parentTransform.localScale;
				localPosition = new Vector3(l.x / s.x, l.y / s.y, l.z / s.z);
			}
		}

		public Quaternion rotation
		{
			get => parentTransform is null ? localRotation : parentTransform.rotation * localRotation;
			set => localRotation = parentTransform is null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
		}

		public Vector3 eulerAngles => rotation.eulerAngles;
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 right => rotation * Vector3.right;
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
		public void Translate(Vector3 translation) => position += TransformDirection(translation);
		public void Rotate(float x, float y, float z) => localRotation = localRotation * Quaternion.Euler(x, y, z);
		public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position);

		internal IEnumerable<Transform> GetComponentsInChildren() => new[] { this }.Concat(children.ToList().SelectMany(c => c.GetComponentsInChildren()));
	}

	/// <summary>
	/// Only None and Escape exist here; Unity's KeyCode lists every key.
	/// </summary>
	public enum KeyCode { None, Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum RuntimePlatform { WindowsEditor, Android }
	public enum ScreenOrientation { Unknown, Portrait, LandscapeLeft, LandscapeRight }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	// Keys, axes, tilt and touches are set by the host; key edges are worked out per frame.
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>();
		static HashSet<string> previous = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
		public static Vector3 acceleration;
		public static Touch[] touches = new Touch[0];

		public static void SetKey(string name, bool pressed) { if (pressed) held.Add(name); else held.Remove(name); }
		public static void Reset() { held.Clear(); previous.Clear(); down.Clear(); up.Clear(); Axes.Clear(); acceleration = Vector3.zero; touches = new Touch[0]; }

		internal static void BeginFrame()
		{
			down = new HashSet<string>(held.Except(previous));
			up = new HashSet<string>(previous.Except(held));
			previous = new HashSet<string>(held);
		}

		internal static void EndFrame() => touches = new Touch[0];

		static string Name(KeyCode key) => key.ToString().ToLowerInvariant();
		public static bool GetKey(string name) => held.Contains(name);
		public static bool GetKey(KeyCode key) => GetKey(Name(key));
		public static bool GetKeyDown(string name) => down.Contains(name);
		public static bool GetKeyUp(string name) => up.Contains(name);

		// Horizontal and Vertical also follow a/d and s/w, as the engine's default input does.
		public static float GetAxis(string axisName)
		{
			// The value is used as set, with no easing over frames, unlike Unity, where keyboard
			// axes ramp toward their target.
			Axes.TryGetValue(axisName, out float v);
			if (axisName == "Horizontal") v += (GetKey("d") ? 1 : 0) - (GetKey("a") ? 1 : 0);
			if (axisName == "Vertical") v += (GetKey("w") ? 1 : 0) - (GetKey("s") ? 1 : 0);
			return Mathf.Clamp(v, -1, 1);
		}
	}

	// A real key/value store; each key holds one type, as in the engine.
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, object> Store = new SortedDictionary<string, object>(StringComparer.Ordinal);
		// The engine passes a null key on as an empty one.
		public static bool HasKey(string key) => Store.ContainsKey(key ?? "");
		public static void SetString(string key, string value) => Store[key ?? ""] = value;
		public static void SetFloat(string key, float value) => Store[key ?? ""] = value;
		public static void SetInt(string key, int value) => Store[key ?? ""] = value;
		public static string GetString(string key) => Store.TryGetValue(key ?? "", out object v) && v is string s ? s : "";
		public static float GetFloat(string key) => Store.TryGetValue(key ?? "", out object v) && v is float f ? f : 0f;
		public static int GetInt(string key) => Store.TryGetValue(key ?? "", out object v) && v is int i ? i : 0;
		public static void DeleteAll() => Store.Clear();
	}

	public static class Time
	{
		internal static double now;
		public static float deltaTime;
		public static float timeScale = 1;
		public static float time => (float)now;
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.WindowsEditor;
		public static string loadedLevelName;
		public static void LoadLevel(string name) => Engine.pendingLevel = name;
		public static void OpenURL(string url) => Engine.Print("url: " + url);
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1024 by 768; Unity reports the real screen or window size.
		/// </summary>
		public static int width = 1024, height = 768;
		public static ScreenOrientation orientation;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Print("log: " + message);
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 1, so every run draws the same numbers, unlike Unity, which seeds its
		/// generator differently at each start.
		/// </summary>
		static readonly System.Random random = new System.Random(1);
		public static int Range(int min, int max) => random.Next(min, max);
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}

	public static class RenderSettings
	{
		public static Color fogColor;
		public static float fogDensity;
	}

	public class Texture : Object { }
	public class AudioClip : Object { }

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		// Viewport position and scale of the transform, plus the pixel inset.
		public Rect GetScreenRect()
		{
			Vector3 p = transform.position, s = transform.localScale;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, s.x * Screen.width + pixelInset.width, s.y * Screen.height + pixelInset.height);
		}

		public bool HitTest(Vector3 screenPosition) => enabled && gameObject.activeInHierarchy && GetScreenRect().Contains(screenPosition);
	}

	// GUI drawings are recorded for the host's screen print.
	public static class GUI
	{
		public struct Drawing { public string texture; public Rect rect; public float angle; }
		public static readonly List<Drawing> drawings = new List<Drawing>();
		internal static float angle;

		/// <summary>
		/// Records the texture name, rect and angle and ignores scale mode, blending and aspect;
		/// Unity draws the texture.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) =>
			drawings.Add(new Drawing { texture = image?.name, rect = position, angle = angle });
	}

	public static class GUIUtility
	{
		/// <summary>
		/// The pivot is ignored and only the angle is summed; Unity rotates GUI.matrix about
		/// pivotPoint.
		/// </summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUI.angle += angle;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c is not null);

		// Perspective projection: x and y run 0..1 across the view, z is the depth in front.
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = (float)Math.Tan(fieldOfView * Math.PI / 360) * p.z, w = h * Screen.width / Screen.height;
			return new Vector3(p.x / w * 0.5f + 0.5f, p.y / h * 0.5f + 0.5f, p.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
		public void PlayOneShot(AudioClip clip) => Engine.Print("sound: " + clip?.name);
	}

	public class Collider : Component
	{
		public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();
	}

	public class BoxCollider : Collider { }

	// Moved each frame by its velocity; gravity pulls it when useGravity is on.
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
		public float mass = 1;

		// A force is applied over one fixed step of 0.02 s.
		public void AddForce(Vector3 force) => velocity += force * (0.02f / mass);

		internal void Move(float dt)
		{
			if (useGravity) velocity += new Vector3(0, -9.81f, 0) * dt;
			transform.position += velocity * dt;
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; }
		public Collision(GameObject other) { gameObject = other; }
	}
}
