// Stand-in for Unity (UnityEngine): objects, components and transforms, as far as the game's scripts use them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base of everything the engine holds. A destroyed object compares equal to null, as in Unity.
	/// </summary>
	public class Object
	{
		string mName = "";
		internal bool destroyed;

		public virtual string name { get { return mName; } set { mName = value; } }

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : (object)a == (object)b; }
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static Object Instantiate(Object original)
		{
			return Engine.Clone((GameObject)original, null, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Engine.Clone((GameObject)original, position, rotation);
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { Engine.destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
		public static void DontDestroyOnLoad(Object obj) { (obj as GameObject ?? ((Component)obj).gameObject).keep = true; }

		/// <summary>
		/// Live, active objects of the type; the array's element type is that type.
		/// </summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject g in Engine.objects.ToArray())
			{
				if (!g.activeInHierarchy) continue;
				if (type == typeof(GameObject)) found.Add(g);
				else foreach (Component c in g.components) if (type.IsInstanceOfType(c)) found.Add(c);
			}
			Object[] result = (Object[])Array.CreateInstance(type, found.Count);
			found.CopyTo(result);
			return result;
		}

		internal object MemberwiseCopy() { return MemberwiseClone(); }
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activeSelf = true;
		internal bool keep;
		internal bool live;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool register)
		{
			this.name = name;
			Attach(new Transform());
			if (register) Engine.Created(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		/// <summary>
		/// The object's own flag; its parents may still hide it.
		/// </summary>
		public bool active { get { return activeSelf; } }

		internal bool activeInHierarchy
		{
			get { return live && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) if (c is T) return (T)c;
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// On a live, active object the new component gets Awake and OnEnable at once.
		/// </summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponentOf(r.type) == null) AddComponent(r.type);
			Component c = Attach((Component)Activator.CreateInstance(type, true));
			if (activeInHierarchy && c is MonoBehaviour) Engine.Enable((MonoBehaviour)c);
			return c;
		}

		internal Component GetComponentOf(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		internal Component Attach(Component c)
		{
			c.go = this;
			components.Add(c);
			return c;
		}

		/// <summary>
		/// Sets the flag on the object and all its children, then sends OnEnable or OnDisable to the
		/// scripts whose state changed (Awake first for one never awoken).
		/// </summary>
		public void SetActiveRecursively(bool state)
		{
			List<GameObject> all = Engine.Hierarchy(this);
			List<MonoBehaviour> before = new List<MonoBehaviour>();
			foreach (GameObject g in all) foreach (Component c in g.components) if (c is MonoBehaviour && ((MonoBehaviour)c).enabledNow) before.Add((MonoBehaviour)c);
			foreach (GameObject g in all) g.activeSelf = state;
			foreach (GameObject g in all)
			{
				foreach (Component c in g.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b == null) continue;
					bool now = g.activeInHierarchy;
					if (now && !b.enabledNow) Engine.Enable(b);
					else if (!now && before.Contains(b)) Engine.Disable(b);
				}
			}
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Engine.Send((MonoBehaviour)c, methodName, value);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject g in Engine.objects) if (g.tag == tag && g.activeInHierarchy) return g;
			return null;
		}
	}

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public Collider collider { get { return go.collider; } }
		public override string name { get { return go.name; } set { go.name = value; } }

		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool started;
		internal bool enabledNow;

		public void StartCoroutine(System.Collections.IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine, null);
		}

		public void StartCoroutine(string methodName)
		{
			System.Reflection.MethodInfo m = Engine.FindMethod(GetType(), methodName);
			Engine.StartCoroutine(this, (System.Collections.IEnumerator)m.Invoke(this, null), methodName);
		}

		/// <summary>
		/// Stops only the coroutines started by that name.
		/// </summary>
		public void StopCoroutine(string methodName)
		{
			foreach (Engine.Routine r in Engine.routines) if (r.owner == this && r.name == methodName) r.done = true;
		}
	}

	/// <summary>
	/// World position = parent's world position + parent's scale times local position. Rotation turns
	/// about z only and does not carry to children.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Quaternion rotation = Quaternion.Euler(0f, 0f, 0f);
		Transform mParent;
		internal List<Transform> children = new List<Transform>();

		internal Vector3 lossyScale
		{
			get { return mParent == null ? localScale : Vector3.Scale(mParent.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return mParent == null ? localPosition : mParent.position + Vector3.Scale(mParent.lossyScale, localPosition); }
			set
			{
				if (mParent == null) { localPosition = value; return; }
				Vector3 s = mParent.lossyScale, d = value - mParent.position;
				localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
			}
		}

		/// <summary>
		/// Setting the parent keeps the world position.
		/// </summary>
		public Transform parent
		{
			get { return mParent; }
			set
			{
				Vector3 world = position;
				if (mParent != null) mParent.children.Remove(this);
				mParent = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		internal void SetParentQuietly(Transform value)
		{
			mParent = value;
		}

		public Transform Find(string childName)
		{
			foreach (Transform t in children) if (t.name == childName) return t;
			return null;
		}

		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}
	}

	/// <summary>
	/// A box of its size centred on its object's world position; every collider here is a trigger.
	/// </summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// An orthographic camera looking along +z.
	/// </summary>
	public class Camera : Component
	{
		public float orthographicSize = 100f;

		public static Camera main
		{
			get
			{
				GameObject g = GameObject.FindGameObjectWithTag("MainCamera");
				return g == null ? null : g.GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float aspect = (float)Screen.width / Screen.height;
			Vector3 p = transform.position;
			float x = p.x + (position.x / Screen.width * 2f - 1f) * orthographicSize * aspect;
			float y = p.y + (position.y / Screen.height * 2f - 1f) * orthographicSize;
			return new Ray(new Vector3(x, y, p.z), new Vector3(0f, 0f, 1f));
		}
	}
}
