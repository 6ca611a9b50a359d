// Stand-in for the game engine's object model (UnityEngine.Object, GameObject, components, the frame
// loop and coroutines). The engine is not on these machines: this runs the game's scripts headless,
// driven by EngineHost. Only the members the scripts call, plus the host's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get => objectName; set => objectName = value; }

		static bool Dead(Object o) => (object)o == null || o.destroyed;
		public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !Dead(o);
		public override bool Equals(object o) => ReferenceEquals(this, o);
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = Scene.Clone(source, position, rotation);
			if (original is Component c)
				return clone.components[source.components.IndexOf(c)];
			return clone;
		}

		public static void Destroy(Object obj)
		{
			if (obj != null) Scene.pendingDestroy.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool asset;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false) { }
		internal GameObject(string name, bool asset)
		{
			this.name = name;
			this.asset = asset;
			transform = new Transform();
			Attach(transform);
			if (!asset) Scene.objects.Add(this);
		}

		public GameObject gameObject => this;

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			Attach(c);
			if (!asset && c is MonoBehaviour m) Scene.Awake(m);
			return c;
		}

		public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T && !c.destroyed);
		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed);

		/// <summary>
		/// Only the object's own name is compared, so a path such as "a/b" finds nothing here,
		/// whereas Unity searches the hierarchy for it.
		/// </summary>
		public static GameObject Find(string name) => Scene.objects.FirstOrDefault(o => o.name == name && !o.destroyed);
		/// <summary>
		/// A tag that was never defined gives null here, while Unity throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Scene.objects.FirstOrDefault(o => o.tag == tag && !o.destroyed);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Scene.objects.Where(o => o.tag == tag && !o.destroyed).ToArray();

		// Calls the named method on each of the object's scripts (the host uses it for animation events).
		public void SendMessage(string methodName)
		{
			// A message that no script receives is dropped silently here; Unity's default
			// SendMessage logs an error.
			foreach (var m in components.OfType<MonoBehaviour>().ToList())
				Scene.Call(m, methodName);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public Component GetComponent(string type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get => rotation.ToEuler();
			set => rotation = Quaternion.Euler(value);
		}

		public void Translate(Vector3 translation) => position = position + rotation * translation;
		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}

	public class Collider : Component
	{
		public bool enabled = true;
		// Host setting: the box around the transform's position that rays and touches hit.
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer { }
	public class Canvas : Behaviour { }

	public class TextMesh : Component
	{
		string value = "";
		public string text { get => value; set { if (this.value != value) EngineHost.Text(this, value); this.value = value; } }
	}

	public class GUIText : Behaviour
	{
		string value = "";
		public string text { get => value; set { if (this.value != value) EngineHost.Text(this, value); this.value = value; } }
	}

	public class AudioSource : Behaviour
	{
		// Host reading: how many times Play was called.
		public int plays;
		public void Play() => plays++;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Scene.Start(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => Scene.Start(this, routine);
		public Coroutine StartCoroutine(string methodName) =>
			Scene.Start(this, (IEnumerator)Scene.Find(GetType(), methodName, 0).Invoke(this, null));
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int steppedFrame;
		internal bool done;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// The scene: its objects, the pending destroys, the coroutines, and the messages to scripts.
	static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frame;
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		internal static MethodInfo Find(Type type, string name, int args)
		{
			if (methods.TryGetValue((type, name, args), out var m)) return m;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(flags | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
			return methods[(type, name, args)] = m;
		}

		// Calls a message on a script; an exception is logged and the frame goes on, as in the engine.
		internal static void Call(MonoBehaviour m, string name, params object[] args)
		{
			MethodInfo method = Find(m.GetType(), name, args.Length);
			if (method == null) return;
			try
			{
				object result = method.Invoke(m, args);
				if (result is IEnumerator routine) Start(m, routine);
			}
			catch (TargetInvocationException e) { EngineHost.Error(m, name, e.InnerException); }
		}

		internal static void Awake(MonoBehaviour m)
		{
			Call(m, "Awake");
			// OnEnable is called even when the component's enabled field is false, as it can be on
			// a clone; Unity calls it only for enabled components.
			Call(m, "OnEnable");
		}

		internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
		{
			var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component c in source.components.Skip(1))
				clone.Attach((Component)Activator.CreateInstance(c.GetType()));
			for (int i = 1; i < source.components.Count; i++)
				CopyFields(source, source.components[i], clone, clone.components[i]);
			foreach (var m in clone.components.OfType<MonoBehaviour>().ToList())
				Awake(m);
			return clone;
		}

		// Copies what the engine serializes: every field of its own components, a script's public
		// fields; references into the original object point at the clone's matching parts.
		static void CopyFields(GameObject source, Component from, GameObject clone, Component to)
		{
			bool script = from is MonoBehaviour;
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Private fields marked [SerializeField] on scripts are not copied, unlike
					// Unity. A List field is copied by reference, so the clone shares it, where
					// Unity gives the clone its own copy.
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || (script && !f.IsPublic)) continue;
					if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					object v = f.GetValue(from);
					if (v is Array a)
					{
						var copy = (Array)a.Clone();
						for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), source, clone), i);
						v = copy;
					}
					f.SetValue(to, Remap(v, source, clone));
				}
			}
		}

		static object Remap(object v, GameObject source, GameObject clone)
		{
			if (ReferenceEquals(v, source)) return clone;
			if (v is Component c && ReferenceEquals(c.gameObject, source)) return clone.components[source.components.IndexOf(c)];
			return v;
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.steppedFrame = frame;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e) { EngineHost.Error(co.owner, "coroutine", e); more = false; }
			if (!more) { co.done = true; return; }
			co.resumeAt = co.routine.Current is WaitForSeconds w ? Time.elapsed + w.seconds : double.NaN;
		}

		internal static void RunCoroutines()
		{
			foreach (var co in coroutines.ToList())
			{
				if (co.done || co.steppedFrame == frame) continue;
				if (co.routine.Current is Coroutine inner && !inner.done) continue;
				if (!double.IsNaN(co.resumeAt) && Time.elapsed + 1e-6 < co.resumeAt) continue;
				Step(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void Remove(GameObject o)
		{
			// Only OnDisable is called; Unity also calls OnDestroy, which this stub never calls.
			foreach (var m in o.components.OfType<MonoBehaviour>()) Call(m, "OnDisable");
			foreach (var c in o.components) c.destroyed = true;
			o.destroyed = true;
			objects.Remove(o);
			StopCoroutines(m => m.gameObject == o);
		}

		internal static void StopCoroutines(Func<MonoBehaviour, bool> which)
		{
			foreach (var co in coroutines.Where(c => which(c.owner))) co.done = true;
		}

		internal static void EndOfFrame()
		{
			foreach (var obj in pendingDestroy.ToList())
			{
				if (obj.destroyed) continue;
				if (obj is GameObject go) { if (!go.asset) Remove(go); }
				else if (obj is Component c && !c.gameObject.asset)
				{
					// As with whole objects, OnDestroy is never called here.
					if (c is MonoBehaviour m) { Call(m, "OnDisable"); StopCoroutines(x => x == m); }
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
			}
			pendingDestroy.Clear();
		}
	}
}
