// Stand-in for Unity (UnityEngine): the player loop that runs the scripts, and the static services they call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the engine: the start registers scenes and prefabs, loads the first scene
	/// and runs frames. Each frame: Start for new scripts, FixedUpdate every 0.02 s of scaled time
	/// followed by the trigger checks, Update, coroutines, then destroys and a pending level load.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// Each frame adds exactly 1/60 s times timeScale to game time, whereas Unity measures the
		/// real time between frames.
		/// </summary>
		public const float FrameTime = 1f / 60f;
		public const float FixedTime = 0.02f;

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		internal static List<Routine> routines = new List<Routine>();
		static List<KeyValuePair<Action, int>> later = new List<KeyValuePair<Action, int>>();
		static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static List<string> sceneOrder = new List<string>();
		static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();
		static List<GameObject> pending;
		static string pendingLevel;
		static double clock, fixedClock;
		static int frameCount;
		static bool paused;

		/// <summary>
		/// Makes the prefab for a Resources path that no AddPrefab registered, or returns null.
		/// </summary>
		public static Func<string, GameObject> prefabMaker;
		public static bool hasQuit;
		internal static string loadedLevel = "";
		/// <summary>
		/// Seeded with 1, so its draws repeat from run to run, while Unity seeds its Random
		/// differently on each launch.
		/// </summary>
		internal static System.Random random = new System.Random(1);

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string name;
			public double wakeAt;
			public int frame;
			public bool done;
		}

		/// <summary>
		/// Destroys every live object and clears the engine and the plugins' state.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject g in objects.ToArray()) if (g.transform.parent == null) DestroyNow(g);
			objects.Clear(); destroyQueue.Clear(); routines.Clear(); later.Clear();
			scenes.Clear(); sceneOrder.Clear(); prefabs.Clear(); touching.Clear();
			prefabMaker = null; pendingLevel = null; pending = null;
			clock = fixedClock = 0; frameCount = 0; hasQuit = paused = false; loadedLevel = "";
			Time.time = 0f; Time.timeScale = 1f; Screen.width = 800; Screen.height = 480;
			Input.Reset();
			random = new System.Random(1);
			AudioController.Reset();
			GoogleIAB.Reset();
			SocialPlugin.refusePosts = false;
		}

		public static void AddScene(string name, Action build)
		{
			scenes[name] = build;
			sceneOrder.Add(name);
		}

		/// <summary>
		/// The objects the builder makes become an asset: not live, found only through Resources.Load.
		/// </summary>
		public static GameObject AddPrefab(string path, Func<GameObject> build)
		{
			return prefabs[path] = Build(build);
		}

		static GameObject Build(Func<GameObject> build)
		{
			pending = new List<GameObject>();
			GameObject root = build();
			pending = null;
			return root;
		}

		internal static GameObject Prefab(string path)
		{
			GameObject found;
			if (!prefabs.TryGetValue(path, out found) && prefabMaker != null)
			{
				found = Build(() => prefabMaker(path));
				if (found != null) prefabs[path] = found;
			}
			return found;
		}

		/// <summary>
		/// Loads the first scene at once.
		/// </summary>
		public static void Begin(string scene)
		{
			Load(scene);
		}

		/// <summary>
		/// One frame; none runs while the app is in the background.
		/// </summary>
		public static void Frame()
		{
			if (paused) return;
			frameCount++;
			double dt = FrameTime * Time.timeScale;
			clock += dt;
			Time.time = (float)clock;
			RunStarts();
			while (fixedClock + FixedTime <= clock + 1e-9)
			{
				fixedClock += FixedTime;
				Broadcast("FixedUpdate", null, true);
				PhysicsStep();
			}
			RunStarts();
			Broadcast("Update", null, true);
			foreach (Routine r in routines.ToArray())
				if (!r.done && r.frame < frameCount && clock >= r.wakeAt - 1e-6) Step(r);
			routines.RemoveAll(r => r.done);
			foreach (KeyValuePair<Action, int> a in later.ToArray())
			{
				if (a.Value >= frameCount) continue;
				later.Remove(a);
				try { a.Key(); }
				catch (Exception e) { Debug.LogError(e.ToString()); }
			}
			RunDestroys();
			if (pendingLevel != null)
			{
				string name = pendingLevel;
				pendingLevel = null;
				Load(name);
				RunDestroys();
			}
		}

		/// <summary>
		/// Runs frames for that many seconds of frames; while time is stopped, game time stands still.
		/// </summary>
		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0 && !hasQuit; i--) Frame();
		}

		/// <summary>
		/// The app goes to the background (true) or comes back (false).
		/// </summary>
		public static void Pause(bool pause)
		{
			Broadcast("OnApplicationPause", pause, false);
			paused = pause;
		}

		internal static void Later(Action answer)
		{
			later.Add(new KeyValuePair<Action, int>(answer, frameCount));
		}

		internal static void LoadLevel(string name)
		{
			if (!scenes.ContainsKey(name)) Debug.LogError("Scene not registered: " + name);
			else pendingLevel = name;
		}

		/// <summary>
		/// OnApplicationQuit to all, then every live object goes, with its OnDisable.
		/// </summary>
		internal static void Quit()
		{
			Broadcast("OnApplicationQuit", null, false);
			foreach (GameObject g in objects.ToArray()) if (g.transform.parent == null) DestroyNow(g);
			hasQuit = true;
		}

		static void Load(string name)
		{
			foreach (GameObject g in objects.ToArray()) if (g.transform.parent == null && !g.keep) DestroyNow(g);
			loadedLevel = name;
			Console.WriteLine("== Scene " + name);
			pending = new List<GameObject>();
			scenes[name]();
			List<GameObject> made = pending;
			pending = null;
			foreach (GameObject g in made) MakeLive(g);
			foreach (GameObject g in made) Awaken(g);
			RunStarts();
			// Here scripts get Start before OnLevelWasLoaded; in Unity, a new scene's scripts
			// receive it after OnEnable and before Start.
			Broadcast("OnLevelWasLoaded", sceneOrder.IndexOf(name), false);
		}

		internal static void Created(GameObject g)
		{
			if (pending != null) pending.Add(g);
			else MakeLive(g);
		}

		static void MakeLive(GameObject g)
		{
			g.live = true;
			objects.Add(g);
		}

		static void Awaken(GameObject g)
		{
			if (!g.activeInHierarchy) return;
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour && !((MonoBehaviour)c).enabledNow && g.activeInHierarchy) Enable((MonoBehaviour)c);
		}

		internal static List<GameObject> Hierarchy(GameObject root)
		{
			List<GameObject> all = new List<GameObject>();
			all.Add(root);
			for (int i = 0; i < all.Count; i++) foreach (Transform t in all[i].transform.children) all.Add(t.gameObject);
			return all;
		}

		/// <summary>
		/// Copies the hierarchy with its components' field values as they stand now, points references
		/// inside it at the copies, names the copy "name(Clone)" and makes it live.
		/// </summary>
		internal static GameObject Clone(GameObject original, Vector3? position, Quaternion? rotation)
		{
			List<GameObject> sources = Hierarchy(original);
			Dictionary<object, object> map = new Dictionary<object, object>();
			List<GameObject> copies = new List<GameObject>();
			foreach (GameObject s in sources)
			{
				GameObject c = new GameObject(s.name, false);
				c.tag = s.tag;
				c.activeSelf = s.activeSelf;
				c.components.Clear();
				map[s] = c;
				copies.Add(c);
				foreach (Component sc in s.components)
				{
					// Every field is copied, private and unserialized ones too. Besides references
					// into the hierarchy, only arrays and generic lists get new copies, while
					// Unity's Instantiate copies just the serialized fields.
					Component cc = (Component)sc.MemberwiseCopy();
					cc.destroyed = false;
					if (cc is MonoBehaviour) { MonoBehaviour b = (MonoBehaviour)cc; b.awoken = b.started = b.enabledNow = false; }
					if (cc is Transform) ((Transform)cc).children = new List<Transform>();
					c.Attach(cc);
					map[sc] = cc;
				}
			}
			foreach (GameObject c in copies)
				foreach (Component cc in c.components) Remap(cc, map);
			foreach (GameObject s in sources)
				foreach (Transform t in s.transform.children) ((Transform)map[s.transform]).children.Add((Transform)map[t]);
			GameObject root = copies[0];
			root.name = original.name + "(Clone)";
			root.transform.SetParentQuietly(null);
			if (position.HasValue) root.transform.localPosition = position.Value;
			if (rotation.HasValue) root.transform.rotation = rotation.Value;
			foreach (GameObject c in copies) Created(c);
			if (pending == null) foreach (GameObject c in copies) Awaken(c);
			return root;
		}

		static void Remap(object target, Dictionary<object, object> map)
		{
			for (Type t = target.GetType(); t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.FieldType.IsValueType && !f.FieldType.IsGenericType) continue;
					object v = f.GetValue(target), mapped;
					if (v == null) continue;
					if (map.TryGetValue(v, out mapped)) f.SetValue(target, mapped);
					else if (v is Array && ((Array)v).Rank > 1) f.SetValue(target, ((Array)v).Clone());
					else if (v is Array)
					{
						Array a = (Array)((Array)v).Clone();
						for (int i = 0; i < a.Length; i++) if (a.GetValue(i) != null && map.TryGetValue(a.GetValue(i), out mapped)) a.SetValue(mapped, i);
						f.SetValue(target, a);
					}
					else if (v is IList && v.GetType().IsGenericType)
					{
						IList copy = (IList)Activator.CreateInstance(v.GetType());
						foreach (object e in (IList)v) copy.Add(e != null && map.TryGetValue(e, out mapped) ? mapped : e);
						f.SetValue(target, copy);
					}
				}
			}
		}

		internal static void Enable(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Send(b, "Awake", null);
			}
			if (b.gameObject.activeInHierarchy && !b.enabledNow && !b.destroyed)
			{
				b.enabledNow = true;
				Send(b, "OnEnable", null);
			}
		}

		internal static void Disable(MonoBehaviour b)
		{
			if (!b.enabledNow) return;
			b.enabledNow = false;
			Send(b, "OnDisable", null);
			// Disabling a script here ends its coroutines. Unity keeps them running when only
			// enabled is cleared and stops them when the object is deactivated or destroyed.
			foreach (Routine r in routines) if (r.owner == b) r.done = true;
		}

		/// <summary>
		/// Start for every enabled script not yet started, also those made by another's Start.
		/// </summary>
		static void RunStarts()
		{
			for (bool more = true; more; )
			{
				more = false;
				foreach (GameObject g in objects.ToArray())
					foreach (Component c in g.components.ToArray())
					{
						MonoBehaviour b = c as MonoBehaviour;
						if (b != null && b.enabledNow && !b.started)
						{
							b.started = more = true;
							Send(b, "Start", null);
						}
					}
			}
		}

		static void Broadcast(string message, object value, bool startedOnly)
		{
			foreach (GameObject g in objects.ToArray())
				foreach (Component c in g.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && b.enabledNow && (b.started || !startedOnly)) Send(b, message, value);
				}
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
			methods[key] = found;
			return found;
		}

		/// <summary>
		/// Calls the method of that name on the script, as Unity sends a message; an exception is
		/// logged and the game goes on.
		/// </summary>
		internal static void Send(MonoBehaviour b, string name, object value)
		{
			MethodInfo m = FindMethod(b.GetType(), name);
			if (m == null || b.destroyed) return;
			try
			{
				object result = m.Invoke(b, m.GetParameters().Length == 1 ? new object[] { value } : null);
				if (result is IEnumerator) StartCoroutine(b, (IEnumerator)result, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException.GetType().Name + " in " + b.GetType().Name + "." + name + ": " + e.InnerException.Message + "\n" + e.InnerException.StackTrace);
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			Routine r = new Routine();
			r.owner = owner; r.routine = routine; r.name = name;
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r)
		{
			try
			{
				if (!r.routine.MoveNext()) { r.done = true; return; }
			}
			catch (Exception e)
			{
				Debug.LogError(e.GetType().Name + " in coroutine of " + r.owner.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
				r.done = true;
				return;
			}
			WaitForSeconds w = r.routine.Current as WaitForSeconds;
			// Any other yielded value, a Coroutine included, resumes on the next frame, whereas
			// Unity waits for a yielded Coroutine to finish.
			r.wakeAt = clock + (w == null ? 0 : w.seconds);
			r.frame = frameCount;
		}

		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, float> d in destroyQueue.ToArray())
			{
				if (d.Value > clock + 1e-6) continue;
				destroyQueue.Remove(d);
				DestroyNow(d.Key);
			}
		}

		/// <summary>
		/// OnDisable first, then the object and its children are gone with their coroutines.
		/// </summary>
		internal static void DestroyNow(Object obj)
		{
			if (obj == null) return;
			Component comp = obj as Component;
			if ((object)comp != null)
			{
				if (comp is MonoBehaviour) Disable((MonoBehaviour)comp);
				comp.gameObject.components.Remove(comp);
				comp.destroyed = true;
				return;
			}
			GameObject root = (GameObject)obj;
			List<GameObject> all = Hierarchy(root);
			foreach (GameObject g in all)
				foreach (Component c in g.components.ToArray()) if (c is MonoBehaviour) Disable((MonoBehaviour)c);
			if (root.transform.parent != null) root.transform.parent.children.Remove(root.transform);
			foreach (GameObject g in all)
			{
				g.destroyed = true;
				g.live = false;
				objects.Remove(g);
				foreach (Component c in g.components) c.destroyed = true;
			}
			routines.RemoveAll(r => r.owner.destroyed);
		}

		/// <summary>
		/// After each fixed step, pairs of enabled colliders on live, active objects that begin or stop
		/// overlapping get OnTriggerEnter or OnTriggerExit on both sides.
		/// </summary>
		static void PhysicsStep()
		{
			// Each box is tested against every other, axis-aligned and without scale or rotation.
			// Unity sends trigger messages only when one collider is a trigger and one side has a
			// Rigidbody.
			List<Collider> all = Colliders();
			HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
					if (Overlap(all[i], all[j])) now.Add(new KeyValuePair<Collider, Collider>(all[i], all[j]));
			foreach (KeyValuePair<Collider, Collider> p in now)
				if (!touching.Contains(p)) Trigger(p, "OnTriggerEnter");
			foreach (KeyValuePair<Collider, Collider> p in touching)
				if (!now.Contains(p)) Trigger(p, "OnTriggerExit");
			touching = now;
		}

		static void Trigger(KeyValuePair<Collider, Collider> p, string message)
		{
			if (p.Key == null || p.Value == null) return;
			if (p.Key.gameObject.activeInHierarchy) p.Key.gameObject.SendMessage(message, p.Value);
			if (p.Key != null && p.Value != null && p.Value.gameObject.activeInHierarchy) p.Value.gameObject.SendMessage(message, p.Key);
		}

		internal static List<Collider> Colliders()
		{
			List<Collider> all = new List<Collider>();
			foreach (GameObject g in objects)
			{
				Collider c = g.collider;
				if (c != null && c.enabled && g.activeInHierarchy) all.Add(c);
			}
			return all;
		}

		static bool Overlap(Collider a, Collider b)
		{
			Vector3 d = a.transform.position - b.transform.position;
			return Math.Abs(d.x) < (a.size.x + b.size.x) / 2 && Math.Abs(d.y) < (a.size.y + b.size.y) / 2 && Math.Abs(d.z) < (a.size.z + b.size.z) / 2;
		}
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, Mathf.Infinity);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, Mathf.Infinity);
		}

		/// <summary>
		/// The nearest enabled collider the ray enters within the distance; one it starts inside is
		/// not hit.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float best = maxDistance;
			bool found = false;
			foreach (Collider c in Engine.Colliders())
			{
				Vector3 min = c.transform.position - c.size * 0.5f, max = c.transform.position + c.size * 0.5f;
				float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
				float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
				float near = 0f, far = best;
				bool inside = true, miss = false;
				for (int i = 0; i < 3 && !miss; i++)
				{
					inside &= o[i] >= lo[i] && o[i] <= hi[i];
					if (d[i] == 0f) { miss = o[i] < lo[i] || o[i] > hi[i]; continue; }
					float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
					miss = near > far;
				}
				if (miss || inside || (found && near >= best)) continue;
				best = near;
				found = true;
				// Only the collider is filled in; Unity's hit also carries point, normal and
				// distance.
				hitInfo.collider = c;
			}
			return found;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// The asset the start registered under the path, matched without regard to case.
		/// </summary>
		public static Object Load(string path)
		{
			GameObject found = Engine.Prefab(path);
			// Unity returns null for a missing resource without logging; this also logs an error.
			if (found == null) Debug.LogError("Resource not found: " + path);
			return found;
		}
	}

	public static class Application
	{
		public static int targetFrameRate;

		public static string loadedLevelName { get { return Engine.loadedLevel; } }

		/// <summary>
		/// Loads at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }

		/// <summary>
		/// Prints the link, whereas Unity opens it in the browser or app that handles it.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("[open] " + url); }

		public static void Quit() { Engine.Quit(); }
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Screen
	{
		/// <summary>
		/// These are plain writable fields; in Unity, Screen.width and height are read-only and
		/// come from the display.
		/// </summary>
		public static int width = 800;
		public static int height = 480;
	}

	/// <summary>
	/// Only two keys exist, unlike Unity's full KeyCode list.
	/// </summary>
	public enum KeyCode { None, Space }

	public struct Touch
	{
		/// <summary>
		/// Only position exists; Unity's Touch also has phase, fingerId and deltaPosition.
		/// </summary>
		public Vector2 position;
	}

	/// <summary>
	/// The start sets touches, buttons, keys and tilt.
	/// </summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		/// <summary>
		/// Writable here; Unity's Input.acceleration is read-only and comes from the device.
		/// </summary>
		public static Vector3 acceleration;
		static HashSet<string> buttons = new HashSet<string>();
		static HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Length; } }
		public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		/// <summary>
		/// These setters are not in Unity's Input; here a button or key is down exactly while the
		/// host has set it.
		/// </summary>
		public static void SetButton(string buttonName, bool down) { if (down) buttons.Add(buttonName); else buttons.Remove(buttonName); }
		public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }

		internal static void Reset()
		{
			touches = new Touch[0];
			acceleration = new Vector3(0f, 0f, 0f);
			buttons.Clear();
			keys.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}
}
