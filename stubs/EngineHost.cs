// Host calls: what the engine itself did around the game's scripts (run frames, deliver touches,
// keys and trigger contacts, make prefab assets, clear the scene between tests). The engine has
// no such class; the example start and the tests drive the game through it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class EngineHost
	{
		public const float FrameSeconds = 0.02f;
		public static readonly List<string> urls = new List<string>();
		public static readonly List<string> errors = new List<string>();
		public static bool quit;
		// Called whenever a script changes a text (the object's name, the new text).
		public static Action<string, string> TextChanged;

		internal static void Text(Component c, string value) => TextChanged?.Invoke(c.gameObject?.name, value);

		internal static void Error(MonoBehaviour m, string where, Exception e)
		{
			string line = $"{m.GetType().Name}.{where} on {m.gameObject?.name}: {e.GetType().Name}: {e.Message}";
			errors.Add(line);
			Console.Error.WriteLine(line);
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		static void Frame()
		{
			Scene.frame++;
			Time.deltaTime = FrameSeconds * Time.timeScale;
			Time.elapsed += Time.deltaTime;
			var scripts = Scene.objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var m in scripts.Where(m => m.enabled && !m.started && !m.destroyed))
			{
				m.started = true;
				Scene.Call(m, "Start");
			}
			foreach (string message in new[] { "FixedUpdate", "Update" })
				foreach (var m in scripts.Where(m => m.enabled && m.started && !m.destroyed))
					Scene.Call(m, message);
			Scene.RunCoroutines();
			Scene.EndOfFrame();
			if (Application.pendingLevel != null)
			{
				foreach (var o in Scene.objects.ToList()) Scene.Remove(o);
				Application.loadedLevelName = Application.pendingLevel;
				Application.pendingLevel = null;
			}
			Input.touches.Clear();
			Input.keys.Clear();
		}

		// A touch for the next frame at the named object's screen point.
		public static void Touch(string objectName, TouchPhase phase = TouchPhase.Began)
		{
			GameObject o = GameObject.Find(objectName) ?? throw new ArgumentException("no object " + objectName);
			Input.touches.Add(new Touch { phase = phase, position = Camera.main.WorldToScreenPoint(o.transform.position), tapCount = 1 });
		}

		public static void Key(KeyCode key) => Input.keys.Add(key);

		// A trigger contact between two objects: each side's scripts hear of the other's collider.
		public static void Contact(GameObject a, GameObject b, string message = "OnTriggerEnter")
		{
			foreach (var (self, other) in new[] { (a, b), (b, a) })
			{
				Collider c = other.GetComponent<Collider>() ?? other.AddComponent<Collider>();
				foreach (var m in self.components.OfType<MonoBehaviour>().ToList())
					Scene.Call(m, message, c);
			}
		}

		// An asset: not in the scene, not found, not updated; its clones are.
		public static GameObject Prefab(string name) => new GameObject(name, true);

		public static void Reset()
		{
			foreach (var o in Scene.objects.ToList()) Scene.Remove(o);
			Scene.pendingDestroy.Clear();
			Scene.coroutines.Clear();
			Time.elapsed = 0;
			Time.timeScale = 1;
			Application.pendingLevel = null;
			Application.loadedLevelName = "";
			Input.touches.Clear();
			Input.keys.Clear();
			AudioListener.volume = 1;
			AudioListener.pause = false;
			urls.Clear();
			errors.Clear();
			quit = false;
			Purchasing.UnityPurchasing.paid = false;
		}
	}
}
