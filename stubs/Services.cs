// Stand-in for the game engine's services (Time, Input, Camera and rays, Physics.Raycast,
// PlayerPrefs, Application, AudioListener, Debug, UI.Text, AndroidJNI): only the members the game's
// scripts call. Touches, keys and contacts come from EngineHost.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Scale and centre are fixed here, unlike Unity, where an orthographic camera's scale follows
	/// its orthographicSize and the screen's size.
	/// </summary>
	public class Time
	{
		internal static double elapsed;
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time => (float)elapsed;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum KeyCode { Escape }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public int tapCount;
	}

	public class Input
	{
		internal static readonly List<Touch> touches = new List<Touch>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetKey(KeyCode key) => keys.Contains(key);
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Transform transform => collider?.transform;
	}

	// An orthographic camera: 100 screen pixels a world unit, its position at the screen's centre.
	public class Camera : Behaviour
	{
		internal const float PixelsPerUnit = 100, CentreX = 400, CentreY = 240;

		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - CentreX) / PixelsPerUnit, c.y + (p.y - CentreY) / PixelsPerUnit, c.z + p.z);
		}

		public Ray ScreenPointToRay(Vector3 p) => new Ray(ScreenToWorldPoint(p), Vector3.forward);

		internal Vector2 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector2((p.x - c.x) * PixelsPerUnit + CentreX, (p.y - c.y) * PixelsPerUnit + CentreY);
		}
	}

	public static class Physics
	{
		// Hits the nearest enabled collider whose box the ray enters within maxDistance; as in the
		// engine, a collider whose box holds the ray's origin is not hit.
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance = Mathf.Infinity)
		{
			hit = new RaycastHit();
			float best = maxDistance;
			foreach (var c in Scene.objects.SelectMany(o => o.components.OfType<Collider>()))
			{
				if (!c.enabled) continue;
				// Each collider is an axis-aligned box of its size around its transform's
				// position, with no rotation or scale, unlike Unity, which tests the collider's
				// own shape.
				float? d = Enter(ray, c.transform.position, c.size * 0.5f);
				if (d > 0 && d.Value <= best) { best = d.Value; hit.collider = c; }
			}
			return hit.collider != null;
		}

		static float? Enter(Ray r, Vector3 centre, Vector3 half)
		{
			float near = 0, far = float.PositiveInfinity;
			float[] o = { r.origin.x, r.origin.y, r.origin.z }, d = { r.direction.x, r.direction.y, r.direction.z };
			float[] lo = { centre.x - half.x, centre.y - half.y, centre.z - half.z };
			float[] hi = { centre.x + half.x, centre.y + half.y, centre.z + half.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return null;
					continue;
				}
				float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
				if (near > far) return null;
			}
			return near;
		}
	}

	public class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public enum RuntimePlatform { OSXPlayer, IPhonePlayer, Android }

	public class Application
	{
		internal static string pendingLevel;
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>
		/// This stub always reports Android, unlike Unity, which reports the platform the game runs
		/// on.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.Android;
		/// <summary>
		/// This stub only records the name, unlike Unity, which goes on to load that level.
		/// </summary>
		public static void LoadLevel(string name) => pendingLevel = name;
		public static void OpenURL(string url) => EngineHost.urls.Add(url);

		public static void Quit()
		{
			EngineHost.quit = true;
			PlayerPrefs.Save();
		}
	}

	public class AudioListener
	{
		public static float volume = 1;
		public static bool pause;
	}

	// Kept in one file: the path in PLAYERPREFS_PATH, else playerprefs.txt in the working folder.
	public class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (File.Exists(Path))
					foreach (var line in File.ReadAllLines(Path))
					{
						var p = line.Split('\t');
						if (p.Length != 3) continue;
						values[p[0]] = p[1] == "f" ? float.Parse(p[2], CultureInfo.InvariantCulture) : (object)int.Parse(p[2]);
					}
				return values;
			}
		}

		public static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? "playerprefs.txt";

		public static void SetInt(string key, int value) => Values[key] = value;
		public static void SetFloat(string key, float value) => Values[key] = value;
		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key) => GetFloat(key, 0);
		public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
		public static void DeleteAll() => Values.Clear();

		public static void Save() => File.WriteAllLines(Path, Values.Select(kv =>
			kv.Key + "\t" + (kv.Value is float f ? "f\t" + f.ToString("R", CultureInfo.InvariantCulture) : "i\t" + kv.Value)));
	}

	public class AndroidJNI
	{
		/// <summary>
		/// Every call here gives zero, unlike Unity's JNI, which looks up the Java class and its
		/// fields.
		/// </summary>
		public static IntPtr FindClass(string name) => IntPtr.Zero;
		public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig) => IntPtr.Zero;
		public static int GetStaticIntField(IntPtr clazz, IntPtr fieldID) => 0;
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		string value = "";
		public string text { get => value; set { if (this.value != value) EngineHost.Text(this, value); this.value = value; } }
	}
}

namespace UnityEngine.SceneManagement { static class Namespace { } }
