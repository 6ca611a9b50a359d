// The scene helper every test class derives from: a fresh scene, time, PlayerPrefs and prefs
// statics for each test, and small calls to lay out objects and drive them as the engine would.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
	static readonly FieldInfo[] statics = typeof(prefs).GetFields(BindingFlags.Static | BindingFlags.Public);
	static readonly object[] initial;
	int laid;

	static GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".txt"));
		initial = statics.Select(f => f.GetValue(null)).ToArray();
	}

	protected GameTest()
	{
		EngineHost.Reset();
		PlayerPrefs.DeleteAll();
		for (int i = 0; i < statics.Length; i++) statics[i].SetValue(null, initial[i]);
		FGLEnhance.outcome = AdOutcome.Unavailable;
		AdsorbAds.outcome = AdOutcome.Unavailable;
		UnityEngine.Random.Seed(1);
		AddCamera();
	}

	protected static void AddCamera() => new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);

	// A scene object with the parts the scripts read, each at its own spot so a tap hits it alone.
	protected GameObject Obj(string name, float? x = null, float y = -50)
	{
		var o = new GameObject(name);
		o.transform.position = new Vector3(x ?? 3 * laid++ - 60, y, 0);
		o.AddComponent<Collider>();
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<AudioSource>();
		o.AddComponent<Animator>();
		o.AddComponent<TextMesh>();
		return o;
	}

	protected GameObject Tagged(string tag)
	{
		GameObject o = Obj(tag);
		o.tag = tag;
		return o;
	}

	// Each Transform field of a script holds an asset named after the field, as the scene held it.
	protected static void Assets(object script)
	{
		foreach (FieldInfo f in script.GetType().GetFields().Where(f => f.FieldType == typeof(Transform)))
			f.SetValue(script, EngineHost.Prefab(f.Name).transform);
	}

	protected T Script<T>(string name) where T : MonoBehaviour, new() => (GameObject.Find(name) ?? Obj(name)).AddComponent<T>();

	protected static string Text(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;
	protected static float Y(string name) => GameObject.Find(name).transform.position.y;
	protected static GameObject Clone(string name) => GameObject.Find(name + "(Clone)");
	protected static int Count(string name) => (int)typeof(prefs).GetField(name).GetValue(null);

	protected static void Seconds(float seconds) => EngineHost.Frames((int)Math.Round(seconds / EngineHost.FrameSeconds));

	protected static void Tap(string name)
	{
		EngineHost.Touch(name);
		EngineHost.Frames(1);
	}
}
