// The start: does the engine's part for the first scenes. It lays out the splash scene, runs frames
// until "main" loads, lays out the main menu and taps each object named on the command line, with
// frames run between taps. It prints scene changes, texts and URLs, then saves PlayerPrefs.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// With EngineHost.FrameSeconds at 0.02 and a time scale of 1, these 100 frames give each tap
	/// two seconds of game time to play out.
	/// </summary>
	const int FramesPerTap = 100;

	/// <summary>
	/// Every laid-out object gets a collider, sprite renderer, audio source, animator and text
	/// mesh, so any GetComponent call a script makes for one of these returns a component rather
	/// than null.
	/// </summary>
	static GameObject Lay(string name, float x, float y)
	{
		var o = new GameObject(name);
		o.transform.position = new Vector3(x, y, 0);
		o.AddComponent<Collider>();
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<AudioSource>();
		o.AddComponent<Animator>();
		o.AddComponent<TextMesh>();
		return o;
	}

	static void Splash()
	{
		// The MainCamera tag lets Camera.main find this camera, which EngineHost.Touch needs to
		// turn an object's position into a screen point.
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
		Lay("controller", -8, -8).AddComponent<fading>();
		Lay("splash", -6, -8).AddComponent<changescript>();
	}

	/// <summary>
	/// The frame that loaded "main" removed every scene object, so the camera and controller are
	/// laid out again here.
	/// </summary>
	static void MainMenu()
	{
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
		Lay("controller", -8, -8).AddComponent<fading>();
		var menu = Lay("menu", -6, -8);
		menu.AddComponent<saveloadprefs>();
		menu.AddComponent<firsttimecheck>();
		menu.AddComponent<loadprefsmain>();
		Lay("title", 0, -4.6f).AddComponent<startmove>();
		foreach (var name in new[] { "zombieAudio", "zombie2Audio", "zombie3Audio", "zombie4Audio", "howlAudio", "click", "loading" })
			Lay(name, -8, -6).GetComponent<SpriteRenderer>().enabled = false;
		string[] panels = { "settings", "settingsiconh", "achievethis", "fbnoti" };
		for (int i = 0; i < panels.Length; i++) Lay(panels[i], -4 + 2 * i, 100);
		string[] buttons = { "start", "credits", "settingsicon", "done", "goalb", "donea", "mute", "fblike", "fbshare" };
		for (int i = 0; i < buttons.Length; i++) Lay(buttons[i], -4 + 1.5f * i, 2);
		// AddComponent runs Awake at once, so maindetect's Awake sees none of the fields set
		// below; only Start, on the next frame, sees them all.
		var detect = menu.AddComponent<maindetect>();
		var highscore = new GameObject("highscoretxt");
		detect.highscoretxt = highscore.AddComponent<Text>();
		detect.sign = new GameObject("sign").AddComponent<GUIText>();
		detect.loadingtxt = Lay("loadingtxt", -8, -10);
		detect.mutetxt = Lay("mutetxt", -6, -10);
		detect.ranktxt = Lay("ranktxt", -4, -10);
		detect.allkilltxt = Lay("allkilltxt", -2, -10);
		detect.zktxt = Lay("zktxt", 0, -10);
		detect.tktxt = Lay("tktxt", 2, -10);
		detect.lktxt = Lay("lktxt", 4, -10);
		detect.mktxt = Lay("mktxt", 6, -10);
		detect.bktxt = Lay("bktxt", 8, -10);
		detect.wktxt = Lay("wktxt", 10, -10);
		detect.bosstxt = Lay("bosstxt", 12, -10);
	}

	// Runs frames until the scene changes or the count runs out; prints what the scripts did.
	static bool Run(int frames)
	{
		string scene = Application.loadedLevelName;
		for (int i = 0; i < frames; i++)
		{
			// The URL count is taken before the frame so that only the URLs added during that
			// frame are printed.
			int urls = EngineHost.urls.Count;
			EngineHost.Frames(1);
			for (int u = urls; u < EngineHost.urls.Count; u++) Console.WriteLine("url: " + EngineHost.urls[u]);
			// The method returns as soon as the scene name differs, without running the remaining
			// frames.
			if (Application.loadedLevelName != scene)
			{
				Console.WriteLine("scene: " + Application.loadedLevelName);
				return true;
			}
		}
		return false;
	}

	static int Main(string[] taps)
	{
		// The hook is set before any scene is built, so texts written during Awake are printed
		// too.
		EngineHost.TextChanged = (name, text) => Console.WriteLine($"text {name}: {text}");
		Console.WriteLine("scene: splash");
		Splash();
		// 1000 frames of 0.02 s each give the splash scene 20 seconds to load "main"; if it has
		// not, the program exits with code 1.
		Run(1000);
		if (Application.loadedLevelName != "main") return 1;
		MainMenu();
		// left is true once a scene change has happened, which ends the tapping.
		bool left = Run(FramesPerTap);
		foreach (string tap in taps)
		{
			if (left) break;
			// EngineHost.Touch throws for a name it cannot find, so a missing name is reported
			// here and skipped.
			if (GameObject.Find(tap) == null) { Console.WriteLine("no object to tap: " + tap); continue; }
			Console.WriteLine("tap: " + tap);
			EngineHost.Touch(tap);
			left = Run(FramesPerTap);
		}
		PlayerPrefs.Save();
		Console.WriteLine("PlayerPrefs saved to " + PlayerPrefs.Path);
		return 0;
	}
}
