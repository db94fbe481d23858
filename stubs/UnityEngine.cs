// Stand-in for the engine (UnityEngine): objects, components, transforms, scripts, coroutines and
// the frame loop. The example host drives it; there is no renderer and no physics engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;
		internal virtual bool Dead => destroyed;
		public virtual string name { get => objectName; set => objectName = value; }

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || a.Dead, bn = b is null || b.Dead;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override string ToString() => name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = source.CloneInto(null, map);
			copy.name = source.name + "(Clone)";
			foreach (Component c in map.Values.OfType<Component>()) Remap(c, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (GameObject g in map.Values.OfType<GameObject>()) if (g.activeInHierarchy) Engine.Awaken(g);
			return map[original];
		}

		// References that point inside the copied hierarchy are pointed at the copy.
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out Object n)) f.SetValue(c, n);
					else if (v is Object[] a && a.Any(e => e is not null && map.ContainsKey(e)))
					{
						var b = (Object[])a.Clone();
						for (int i = 0; i < b.Length; i++) if (b[i] is not null && map.TryGetValue(b[i], out Object m)) b[i] = m;
						f.SetValue(c, b);
					}
				}
		}

		public static void Destroy(Object obj) { if (obj is not null) Engine.doomed.Add(obj); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isPrefab;
		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { owner = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) { activeSelf = value; if (activeInHierarchy) Engine.Awaken(this); }
		public GameObject gameObject => this;

		public T GetComponent<T>() where T : Component => (T)components.FirstOrDefault(c => c is T && !c.destroyed);
		public IEnumerable<Component> Components => components.Where(c => !c.destroyed).ToList();

		public T AddComponent<T>() where T : Component, new()
		{
			// Unity calls Awake at once on a script added to an active object; here Awake waits
			// for the Awaken pass of the next Frame.
			var c = new T { owner = this };
			components.Add(c);
			return c;
		}

		public GUIText guiText => GetComponent<GUIText>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Collider collider => GetComponent<Collider>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		// Sent to every script on the object that has the method; an IEnumerator result runs as a
		// coroutine. The engine reports an error when nothing receives the message.
		public void SendMessage(string methodName, object value) => Send(methodName, new[] { value }, true);

		public bool Send(string methodName, object[] args, bool requireReceiver)
		{
			bool received = false;
			foreach (MonoBehaviour b in Components.OfType<MonoBehaviour>())
				received |= b.Call(methodName, args);
			if (!received && requireReceiver) Engine.Error("SendMessage " + methodName + " has no receiver!");
			return received;
		}

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		/// <summary>
		/// A tag that is not defined gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

		internal GameObject CloneInto(Transform parent, Dictionary<Object, Object> map)
		{
			var g = new GameObject(name) { tag = tag, activeSelf = activeSelf };
			map[this] = g;
			map[transform] = g.transform;
			g.transform.parentTransform = parent;
			parent?.children.Add(g.transform);
			g.transform.localPosition = transform.localPosition;
			g.transform.localRotation = transform.localRotation;
			g.transform.localScale = transform.localScale;
			foreach (Component c in Components.Where(c => c is not Transform))
			{
				Component n = c.Copy();
				n.owner = g;
				if (n is MonoBehaviour b) b.awoken = b.started = false;
				g.components.Add(n);
				map[c] = n;
			}
			foreach (Transform child in transform.children.ToList()) child.gameObject.CloneInto(g.transform, map);
			return g;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public override string name { get => owner.name; set => owner.name = value; }
		internal override bool Dead => destroyed || owner.destroyed;
		public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
		public GUIText guiText => owner.guiText;
		public GUITexture guiTexture => owner.guiTexture;
		public AudioSource audio => owner.audio;
		public Collider collider => owner.collider;
		public Rigidbody rigidbody => owner.rigidbody;
		internal Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here, so setting it sends no OnEnable or OnDisable, unlike Unity's enabled
		/// property.
		/// </summary>
		public bool enabled = true;
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double wakeAt;
		internal int frame;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		internal MethodInfo Method(string name, int args)
		{
			var key = (GetType(), name, args);
			if (!methods.TryGetValue(key, out MethodInfo m))
			{
				for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
				methods[key] = m;
			}
			return m;
		}

		// Calls the script's method by name, as the engine does; an exception is printed and the
		// frame goes on.
		internal bool Call(string name, params object[] args)
		{
			MethodInfo m = Method(name, args.Length) ?? (args.Length > 0 ? Method(name, 0) : null);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(this, m.GetParameters().Length == 0 ? null : args);
				if (result is IEnumerator e) StartCoroutine(e);
			}
			catch (TargetInvocationException ex) { Engine.Error(ex.InnerException, GetType().Name + "." + name); }
			catch (ArgumentException ex) { Engine.Error(ex.Message + " (" + GetType().Name + "." + name + ")"); }
			return true;
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine { owner = this, routine = routine, frame = Engine.frameCount };
			Engine.Step(c);
			if (!c.done) Engine.coroutines.Add(c);
			return c;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public Coroutine StartCoroutine(string methodName)
		{
			var e = (IEnumerator)Method(methodName, 0).Invoke(this, null);
			return StartCoroutine(e);
		}

		public static void print(object message) => Debug.Log(message);
	}

	// The frame loop and the calls the host uses to drive it.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Action> posted = new List<Action>();
		public static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
		public static Action<string> Out = Console.WriteLine;
		public static Action<string> SceneLoader;
		internal static string pendingLevel;
		internal static int frameCount;

		public static void Print(string line) => Out(line);
		public static void Error(string message) => Out("error: " + message);
		internal static void Error(Exception ex, string where) => Error(ex.GetType().Name + ": " + ex.Message + " (" + where + ")");

		// Takes an object and its children out of the scene: a prefab, instantiated by the scripts.
		public static GameObject Prefab(GameObject g)
		{
			foreach (Transform t in g.transform.GetComponentsInChildren()) { objects.Remove(t.gameObject); t.gameObject.isPrefab = true; }
			Prefabs[g.name] = g;
			return g;
		}

		// Runs an action at the start of the next frame: answers of the network stand-ins.
		public static void Post(Action action) => posted.Add(action);

		// Calls the method on every active script in the scene.
		public static void Broadcast(string method, params object[] args)
		{
			foreach (MonoBehaviour b in Scripts()) b.Call(method, args);
		}

		public static IEnumerable<GameObject> Objects => objects.Where(g => g.activeInHierarchy).ToList();
		static List<MonoBehaviour> Scripts() => Objects.SelectMany(g => g.Components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();

		// A script switched off earlier in the frame is not called any more.
		static bool Live(MonoBehaviour b) => b.enabled && !b.destroyed && b.gameObject.activeInHierarchy;

		internal static void Awaken(GameObject g)
		{
			if (g.isPrefab) return;
			foreach (MonoBehaviour b in g.Components.OfType<MonoBehaviour>())
				if (!b.awoken) { b.awoken = true; b.Call("Awake"); }
		}

		public static void LoadScene(string name)
		{
			foreach (GameObject g in objects) g.destroyed = true;
			objects.Clear(); coroutines.Clear(); doomed.Clear(); Prefabs.Clear();
			pendingLevel = null;
			Application.loadedLevelName = name;
			SceneLoader(name);
			// The engine wakes a scene's objects as it loads it.
			foreach (GameObject g in Objects) Awaken(g);
		}

		// events are the host's mouse and collision events, sent after Start and before Update.
		public static void Frame(Action events = null)
		{
			frameCount++;
			Input.BeginFrame();
			// Each frame lasts a fixed sixtieth of a second times timeScale, where Unity's
			// deltaTime follows real frame time; at timeScale 0.2 a frame adds about 0.0033
			// seconds.
			Time.deltaTime = Time.timeScale / 60f;
			Time.now += Time.deltaTime;
			List<Action> actions = posted.ToList();
			posted.Clear();
			foreach (Action a in actions) a();
			foreach (GameObject g in Objects) Awaken(g);
			foreach (MonoBehaviour b in Scripts()) if (!b.started && Live(b)) { b.started = true; b.Call("Start"); }
			events?.Invoke();
			foreach (MonoBehaviour b in Scripts()) if (b.started && Live(b)) b.Call("Update");
			foreach (Coroutine c in coroutines.ToList())
				if (!c.done && c.frame < frameCount && Time.now + 1e-6 >= c.wakeAt && c.owner.gameObject.activeInHierarchy) Step(c);
			coroutines.RemoveAll(c => c.done || c.owner.Dead);
			foreach (Rigidbody r in Objects.Select(g => g.rigidbody).Where(r => r is not null)) r.Move(Time.deltaTime);
			GUI.drawings.Clear();
			// OnGUI runs once per frame here; Unity calls it once per GUI event, often several
			// times a frame.
			foreach (MonoBehaviour b in Scripts()) if (Live(b)) { GUI.angle = 0; b.Call("OnGUI"); }
			Input.EndFrame();
			foreach (Object o in doomed.ToList()) Kill(o);
			doomed.Clear();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				Print("load: " + level);
				LoadScene(level);
			}
		}

		/// <summary>
		/// A destroyed script gets no OnDisable or OnDestroy here, unlike in Unity.
		/// </summary>
		static void Kill(Object o)
		{
			o.destroyed = true;
			if (o is Component c) { c.gameObject.components.Remove(c); return; }
			var g = (GameObject)o;
			g.transform.parentTransform?.children.Remove(g.transform);
			foreach (Transform t in g.transform.GetComponentsInChildren()) { t.gameObject.destroyed = true; objects.Remove(t.gameObject); }
		}

		internal static void Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception ex) { c.done = true; Error(ex, c.owner.GetType().Name + " coroutine"); return; }
			c.frame = frameCount;
			// Any yielded value other than WaitForSeconds waits one frame here, a Coroutine
			// included; Unity waits for a yielded Coroutine to finish.
			c.wakeAt = c.routine.Current is WaitForSeconds w ? Time.now + w.seconds : 0;
		}
	}
}
