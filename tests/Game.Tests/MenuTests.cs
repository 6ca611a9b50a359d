/*
 * Runs the front-end scripts (main menu, title and credits, loading screens, offer wall, mode
 * selection, story stage picker, comics, level select and the save/load launch) frame by frame.
 * Each test places the named objects a script looks up, fills its public fields, then taps objects
 * by name and asserts on prefs statics, PlayerPrefs, object heights, TextMesh text and the loaded
 * scene. Several tests call EngineHost.Reset between phases, and Launch rebuilds the start-up
 * scripts, so persisted values must survive that reset through PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	static string Says(GameObject o) => o.GetComponent<TextMesh>().text;
	static string Scene => Application.loadedLevelName;


	/// <summary>
	/// Builds the main menu with fading, loadprefsmain and maindetect on objects named "controller"
	/// and "menu", plus every button and text object it searches for by name.
	/// </summary>
	maindetect MainMenu()
	{
		Script<fading>("controller");
		Script<loadprefsmain>("menu");
		var m = Script<maindetect>("menu");
		foreach (var name in new[] { "start", "credits", "settings", "click", "settingsiconh", "achievethis", "loading", "settingsicon", "done", "goalb", "mute", "fblike", "norate" })
			Obj(name);
		m.highscoretxt = new GameObject("highscoretxt").AddComponent<Text>();
		m.mutetxt = Obj("mutetxt");
		m.ranktxt = Obj("ranktxt"); m.allkilltxt = Obj("allkilltxt"); m.zktxt = Obj("zktxt"); m.tktxt = Obj("tktxt");
		m.lktxt = Obj("lktxt"); m.mktxt = Obj("mktxt"); m.bktxt = Obj("bktxt"); m.wktxt = Obj("wktxt"); m.bosstxt = Obj("bosstxt");
		return m;
	}

	[Fact]
	public void A1_MainMenu()
	{
		PlayerPrefs.SetInt("highscore", 4200);
		prefs.gold = 120;
		prefs.kills = 1500;
		var m = MainMenu();
		EngineHost.Frames(1);
		// The high score is read from PlayerPrefs, and the menu opens unmuted at full volume.
		Assert.Equal(("4200", 120, "Mute off", 1f), (m.highscoretxt.text, prefs.gold, Says(m.mutetxt), AudioListener.volume));
		Tap("mute");
		Assert.Equal(("Mute on", 0f), (Says(m.mutetxt), AudioListener.volume));
		// Two taps on the like button: gold goes from 120 to 5120 only once, likedfb becomes 1,
		// yet a URL is opened on each tap, giving a count of 2.
		Tap("fblike");
		Tap("fblike");
		Assert.Equal((5120, 1, 2), (prefs.gold, prefs.likedfb, EngineHost.urls.Count));
		Tap("norate");
		Assert.Equal(2, prefs.ratedgame);
		Tap("settingsicon");
		Assert.Equal((0f, 100f), (Y("settings"), Y("settingsiconh")));
		Tap("done");
		Assert.Equal((100f, 0f), (Y("settings"), Y("settingsiconh")));
		Tap("goalb");
		Assert.Equal((0f, "Monsters Killed: 1500"), (Y("achievethis"), Says(m.allkilltxt)));
		// Starting fades out first. At 1.2 s no scene has loaded, and by 1.4 s "loadselect" has.
		Tap("start");
		Seconds(1.2f);
		Assert.Equal("", Scene);
		Seconds(0.2f);
		Assert.Equal("loadselect", Scene);
		// A fresh menu must restore the mute state and the gold from the first run.
		m = MainMenu();
		EngineHost.Frames(1);
		Assert.Equal(("Mute on", 0f, 5120), (Says(m.mutetxt), AudioListener.volume, prefs.gold));
	}

	[Fact]
	public void RankBands()
	{
		var m = MainMenu();
		// Sets the kill count, opens the goals panel and returns the rank text.
		string Rank(int kills)
		{
			prefs.kills = kills;
			Tap("goalb");
			return Says(m.ranktxt);
		}
		// Each band is given by its lowest and highest kill count. Both ends must show the same
		// rank, and the four bands must show four different ranks. For example, 999 and 1000 fall
		// in different bands.
		var bands = new[] { (0, 999), (1000, 1999), (2000, 4999), (5000, 100000) }.Select(b => (Rank(b.Item1), Rank(b.Item2))).ToList();
		Assert.All(bands, b => Assert.Equal(b.Item1, b.Item2));
		Assert.Equal(4, bands.Select(b => b.Item1).Distinct().Count());
		Assert.Equal(bands[1].Item1, Rank(1500));
	}

	[Fact]
	public void A2_TitleAndCredits()
	{
		var title = Script<startmove>("title");
		// The title's five audio sources. After 4.2 s the four zombie sounds have played once
		// each, and the howl has not played.
		var sounds = new[] { "zombieAudio", "zombie2Audio", "zombie3Audio", "zombie4Audio", "howlAudio" }.Select(n => Obj(n).GetComponent<AudioSource>()).ToList();
		var roll = Script<creditsmove>("creditsroll");
		Script<creditsDetect>("credits");
		Obj("back");
		Seconds(4.2f);
		Assert.InRange(title.transform.position.y, -0.7f, -0.64f);
		Assert.InRange(roll.transform.position.y, -3.15f, -3.13f);
		Assert.Equal(new[] { 1, 1, 1, 1, 0 }, sounds.Select(s => s.plays));
		Tap("back");
		Assert.Equal("main", Scene);
		EngineHost.Reset();
		Script<creditsDetect>("credits");
		// Escape on the credits screen must also lead back to "main", after a reset clears the
		// earlier load.
		EngineHost.Key(KeyCode.Escape);
		EngineHost.Frames(1);
		Assert.Equal("main", Scene);
	}

	[Fact]
	public void A3_LoadingScreens()
	{
		// Each loader waits: after 0.5 s nothing has loaded, and the next frame loads the scene.
		// The number sets both storynum and plvl.
		void Loads<T>(string scene, int number = 0) where T : MonoBehaviour, new()
		{
			EngineHost.Reset();
			prefs.storynum = prefs.plvl = number;
			Script<T>("loader");
			Seconds(0.5f);
			Assert.Equal("", Scene);
			EngineHost.Frames(1);
			Assert.Equal(scene, Scene);
		}
		Loads<loadselect>("offerwall");
		Loads<loadidle>("endless");
		Loads<loadsurvival>("survival");
		Loads<loadinggamelevel>("game");
		// loadnostory picks its scene from the number: 9 gives "life", 7 "gather", 4 "survive" and
		// 2 "surrounded".
		Loads<loadnostory>("life", 9);
		Loads<loadnostory>("gather", 7);
		Loads<loadnostory>("survive", 4);
		Loads<loadnostory>("surrounded", 2);
		Loads<loadingmove>("game", 12);
		// Number 21 goes to "comics" and leaves prefs.comics at 4.
		Loads<loadingmove>("comics", 21);
		Assert.Equal(4, prefs.comics);
	}

	offerwall OfferWall()
	{
		var w = Script<offerwall>("EventHandler");
		w.goldtxt = Obj("goldtxt");
		w.adsnot = Obj("adsnot");
		// Each Transform field gets an engine prefab, and the tests then look for its "(Clone)" to
		// see which panel opened.
		w.rategame = EngineHost.Prefab("ratethisgame").transform;
		w.sharegame = EngineHost.Prefab("sharethisgame").transform;
		w.stageselect = EngineHost.Prefab("stageselect").transform;
		w.goverads = EngineHost.Prefab("goverads").transform;
		foreach (var name in new[] { "click", "notchecked", "checked", "notholder" })
			Obj(name);
		return w;
	}

	[Fact]
	public void A4_OfferWall()
	{
		prefs.ratedgame = 2;
		prefs.tutorial = 0;
		prefs.gold = 300;
		var w = OfferWall();
		foreach (var name in new[] { "shareg", "continue", "offerwallholder", "watch2", "lowcp" })
			Obj(name);
		EngineHost.Frames(1);
		// On first open, firsttime becomes 1 in prefs and in PlayerPrefs.
		Assert.Equal((1, 1, "300"), (prefs.firsttime, PlayerPrefs.GetInt("firsttime"), Says(w.goldtxt)));
		// With ratedgame already 2, the share prompt appears and the rate prompt does not. Sharing
		// then sets ratedgame to 4 and opens one URL.
		Assert.NotNull(GameObject.Find("sharethisgame(Clone)"));
		Assert.Null(GameObject.Find("ratethisgame(Clone)"));
		Tap("shareg");
		Assert.Null(GameObject.Find("sharethisgame(Clone)"));
		Assert.Equal((4, 1), (prefs.ratedgame, EngineHost.urls.Count));
		Tap("notchecked");
		Assert.Equal(1, prefs.tutorial);
		Tap("continue");
		Assert.NotNull(GameObject.Find("stageselect(Clone)"));
		Tap("watch2");
		Assert.NotNull(GameObject.Find("goverads(Clone)"));
		// Watching with no ad outcome granted shows the goverads panel and gives no gold and no
		// helper.
		Assert.Equal((300, 0), (prefs.gold, prefs.helper1num));
		Tap("lowcp");
		Assert.Equal(("loadsurvival", 0, 1), (Scene, prefs.stagetype, PlayerPrefs.GetInt("tutorial")));
	}

	[Theory]
	[InlineData("watch1", 8, 3, 0, 0)]
	[InlineData("watch2", 8, 0, 2, 0)]
	[InlineData("watch3", 8, 0, 0, 2)]
	[InlineData("watch4", 10008, 0, 0, 0)]
	public void OfferWallRewardChoices(string watch, int gold, int helpers2and3, int helper1, int helper4)
	{
		// Every ad is granted, so each watch button pays out at once.
		FGLEnhance.outcome = AdOutcome.Granted;
		OfferWall();
		Obj(watch);
		EngineHost.Frames(1);
		Tap(watch);
		// Gold starts from 5000. Watches 1 to 3 add 8 gold with their helpers: watch1 gives 3 each
		// of helpers 2 and 3, watch2 gives 2 of helper 1, watch3 gives 2 of helper 4. Watch4 adds
		// 10008 gold and no helper.
		Assert.Equal((5000 + gold, helpers2and3, helpers2and3, helper1, helper4), (prefs.gold, prefs.helper2num, prefs.helper3num, prefs.helper1num, prefs.helper4num));
		// The reward is saved to PlayerPrefs straight away, not only kept in prefs.
		Assert.Equal((prefs.gold, helper1), (PlayerPrefs.GetInt("gold"), PlayerPrefs.GetInt("helper1num")));
		// The notice holder shows on the tap and is moved away after about a second.
		Assert.Equal(0f, Y("notholder"));
		Seconds(1.1f);
		Assert.Equal(100f, Y("notholder"));
	}

	[Fact]
	public void A5_ModeSelection()
	{
		selection Lay()
		{
			// Scene loads may leave no main camera, so one is added before each rebuild.
			if (Camera.main == null) AddCamera();
			Script<fading>("controller");
			var s = Script<selection>("selection");
			s.mutetxt = Obj("mutetxt");
			s.goldtxt = Obj("goldtxt");
			foreach (var name in new[] { "frame1", "frame2", "frame3", "frame4", "click", "loadingsign", "store", "goldg", "tutorialb", "getdeals", "store1", "credits", "mute" })
				Obj(name);
			EngineHost.Frames(1);
			return s;
		}
		var s = Lay();
		Assert.Equal(100f, Y("loadingsign"));
		Tap("mute");
		Assert.Equal(("Mute on", 0f), (Says(s.mutetxt), AudioListener.volume));
		foreach (var (tap, scene) in new[] { ("frame1", "stages"), ("frame2", "loadsurvival"), ("frame3", "level"), ("goldg", "loadidle"),
			("tutorialb", "tutorial"), ("getdeals", "offerwall"), ("credits", "credits"), ("store1", "store"), ("Escape", "main") })
		{
			// Each tap loads a scene that removes the selection object, so the screen is rebuilt
			// before the next tap.
			if (GameObject.Find("selection") == null) Lay();
			if (tap == "Escape") EngineHost.Key(KeyCode.Escape);
			else EngineHost.Touch(tap);
			Seconds(1.1f);
			Assert.Equal(scene, Scene);
		}
	}

	choosingstages Stages()
	{
		var c = Script<choosingstages>("stages");
		c.titletxt = Obj("titletxt");
		c.desctxt = Obj("desctxt");
		foreach (var name in new[] { "click", "Left", "Right", "enter", "alley", "forest1", "forest2", "highway", "highway2", "street", "fortress" })
			Obj(name);
		// The lock is a separate script whose height tells whether the selected stage is open.
		Script<@lock>("lockgo");
		EngineHost.Frames(1);
		return c;
	}

	[Fact]
	public void A6_StoryStagePicker()
	{
		prefs.storycomplete = 1;
		var c = Stages();
		// Story complete is 1: selection 0 ("Protagonist") and 1 ("Surrounded") are open, and 2
		// ("Family") is locked. Left at 0 stays at 0.
		Assert.Equal(("Protagonist", 100f), (Says(c.titletxt), Y("lockgo")));
		Tap("Left");
		Assert.Equal(0, prefs.selectionnum);
		Tap("Right");
		Assert.Equal((1, "Surrounded", 100f), (prefs.selectionnum, Says(c.titletxt), Y("lockgo")));
		Tap("Right");
		Assert.Equal((2, "Family", 0f), (prefs.selectionnum, Says(c.titletxt), Y("lockgo")));
		// Enter on a locked stage loads nothing, even after another frame.
		Tap("enter");
		EngineHost.Frames(1);
		Assert.Equal("", Scene);
		Tap("Left");
		Tap("enter");
		// Entering selection 1 sets storynum to 2, one more than the selection, and loads its
		// scene.
		Assert.Equal((2, "surrounded"), (prefs.storynum, Scene));
	}

	[Theory]
	[InlineData(0, "comics")]
	[InlineData(1, "surrounded")]
	[InlineData(2, "comics")]
	[InlineData(3, "survive")]
	[InlineData(4, "comics")]
	[InlineData(5, "comics")]
	[InlineData(6, "gather")]
	[InlineData(7, "comics")]
	[InlineData(8, "life")]
	[InlineData(9, "comics")]
	[InlineData(10, "comics")]
	[InlineData(11, "comics")]
	public void StageOpensOnceTheStagesBeforeItAreComplete(int stage, string scene)
	{
		prefs.selectionnum = stage;
		// storycomplete one below the stage keeps it locked. Raising it to the stage number opens
		// it. Stage 0 shows open even at -1 and enters at once.
		prefs.storycomplete = stage - 1;
		Stages();
		Assert.Equal(stage == 0 ? 100f : 0f, Y("lockgo"));
		Tap("enter");
		Assert.Equal(stage == 0 ? scene : "", Scene);
		if (stage == 0) return;
		prefs.storycomplete = stage;
		EngineHost.Frames(1);
		Assert.Equal(100f, Y("lockgo"));
		Tap("enter");
		// storynum is the stage plus one. The scene is per stage, with several stages going to
		// "comics".
		Assert.Equal((stage + 1, scene), (prefs.storynum, Scene));
	}

	comics Comics()
	{
		var c = Script<comics>("comics");
		c.Titletxt = Obj("Titletxt");
		c.Storytxt = Obj("Storytxt");
		c.Loadgame = new GameObject("Loadgame").AddComponent<Text>();
		c.Femalez = EngineHost.Prefab("femalezsprite").transform;
		c.JanaS = EngineHost.Prefab("janasprite").transform;
		foreach (var name in new[] { "spriterespawn", "protagonist", "friends", "meetobert", "getready", "meetlara", "family", "meetbastille", "fortress", "click", "continue", "skip" })
			Obj(name);
		EngineHost.Frames(1);
		return c;
	}

	[Fact]
	public void A7_StoryComics()
	{
		// Story 5 starts on the "Friends" panel. Five continue taps move through the sprites and
		// then load "janafriendstreet".
		prefs.storynum = 5;
		var c = Comics();
		Assert.Equal(("Friends", 0.99f), (Says(c.Titletxt), Y("friends")));
		Tap("continue");
		Tap("continue");
		Assert.NotNull(GameObject.Find("femalezsprite(Clone)"));
		Tap("continue");
		Assert.Null(GameObject.Find("femalezsprite(Clone)"));
		Assert.NotNull(GameObject.Find("janasprite(Clone)"));
		Tap("continue");
		Assert.Equal("", Scene);
		Tap("continue");
		Assert.Equal("janafriendstreet", Scene);
		AddCamera();
		prefs.storynum = 1;
		// With firsttime set, skipping story 1 goes to "mall".
		prefs.firsttime = 1;
		Comics();
		Tap("skip");
		Assert.Equal("mall", Scene);
		prefs.storynum = 2;
		Comics();
		// Story 2 loads "loadcomics" as soon as its first frame runs, with no tap.
		Assert.Equal("loadcomics", Scene);
	}

	void Labels(MonoBehaviour m, string prefix)
	{
		// Fills the fields lvl1 to lvl9 by reflection with objects named prefix plus the slot
		// number.
		for (int i = 1; i <= 9; i++)
			m.GetType().GetField("lvl" + i).SetValue(m, Obj(prefix + i));
	}

	[Fact]
	public void A8_LevelSelect()
	{
		prefs.slvl = 13;
		Script<levelcs>("levelcs");
		Labels(Script<numbers>("numbers"), "lvl");
		Script<lock1>("lock1"); Script<lock2>("lock2"); Script<lock3>("lock3");
		Script<lock4>("lock4"); Script<lock5>("lock5"); Script<lock6>("lock6");
		Script<lock7>("lock7"); Script<lock8>("lock8"); Script<lock9>("lock9");
		Obj("LevelTxt").AddComponent<Canvas>();
		foreach (var name in new[] { "Notification", "buttons", "click", "cancel", "screech", "button2", "lvlbutton3", "lvlbutton5", "okbutton" })
			Obj(name);
		EngineHost.Frames(1);
		// Opening level select copies the reached level 13 into plvl.
		Assert.Equal(13, prefs.plvl);
		Assert.All(Enumerable.Range(1, 9), i => Assert.Equal(100f, Y("lock" + i)));
		Tap("button2");
		EngineHost.Frames(1);
		// The second page labels its slots 10 to 18, and only 10 to 13, which the player has
		// reached, differ in lock height from the rest.
		Assert.Equal(Enumerable.Range(10, 9).Select(n => n.ToString()), Enumerable.Range(1, 9).Select(i => Says(GameObject.Find("lvl" + i))));
		Assert.Equal(new[] { true, true, true, true, false, false, false, false, false }, Enumerable.Range(1, 9).Select(i => Y("lock" + i) == 100f));
		Tap("lvlbutton5");
		EngineHost.Frames(1);
		// Level 14 is past reach: no scene loads, the notification shows and the LevelTxt canvas
		// is hidden until OK is tapped.
		Assert.Equal(("", 1.7f, false), (Scene, Y("Notification"), GameObject.Find("LevelTxt").GetComponent<Canvas>().enabled));
		Tap("okbutton");
		Assert.Equal((false, true), (prefs.levelnot, GameObject.Find("LevelTxt").GetComponent<Canvas>().enabled));
		Tap("lvlbutton3");
		// Slot 3 on page two is level 12, which is reached, so it becomes plvl and "loading"
		// loads.
		Assert.Equal((12, "loading"), (prefs.plvl, Scene));
	}

	// The level script's nine locks; the first is named "lock".
	static readonly string[] LockNames = { "lock", "lock2", "lock3", "lock4", "lock5", "lock6", "lock7", "lock8", "lock9" };

	// The level script on the given page, with its labels and locks, after its first frame.
	void LevelPage(int page)
	{
		// Fills the level script on an engine prefab, then adds a copy of it to the scene, so the
		// test has the prefab and the running copy.
		var levels = EngineHost.Prefab("levels").AddComponent<level>();
		levels.scenelevel = page;
		Labels(levels, "lvl");
		foreach (string name in LockNames)
			Obj(name);
		Object.Instantiate(levels.gameObject, Vector3.zero, Quaternion.identity);
		EngineHost.Frames(1);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(0, 6)]
	[InlineData(1, 9)]
	[InlineData(3, 31)]
	[InlineData(7, 70)]
	[InlineData(10, 99)]
	public void LevelLocksShowAboveTheReachedLevel(int page, int reached)
	{
		prefs.scenelevel = page;
		prefs.slvl = reached;
		Script<lock1>("icon1"); Script<lock2>("icon2"); Script<lock3>("icon3");
		Script<lock4>("icon4"); Script<lock5>("icon5"); Script<lock6>("icon6");
		Script<lock7>("icon7"); Script<lock8>("icon8"); Script<lock9>("icon9");
		LevelPage(page);
		for (int i = 1; i <= 9; i++)
		{
			// Slot i on page p shows level 9p + i. For example, page 3 with level 31 reached shows
			// 28 to 36, and slots 5 to 9 (32 to 36) are locked.
			bool locked = 9 * page + i > reached;
			Assert.Equal((locked, locked, (9 * page + i).ToString()), (Y("icon" + i) < 50, Y(LockNames[i - 1]) < 50, Says(GameObject.Find("lvl" + i))));
		}
	}

	// Each page starts with no locks: paging left from the page holding plvl to one wholly below it
	// leaves none of the last page's locks on screen.
	[Fact]
	public void APageBelowTheReachedLevelShowsNoLocks()
	{
		prefs.slvl = 22;
		foreach (var name in new[] { "Notification", "LevelTxt", "buttons", "backbutton", "continuec", "aLeft", "aRight", "click", "leftandright", "buttonleft" })
			Obj(name);
		LevelPage(2);
		// slvl 22 on page 2 shows 19 to 27, so levels 23 to 27 give five locks.
		Assert.Equal(5, LockNames.Count(n => Y(n) < 50));
		Tap("buttonleft");
		// One page left shows 10 to 18, all reached, and none of the five locks may stay.
		Assert.Equal(("10", 0), (Says(GameObject.Find("lvl1")), LockNames.Count(n => Y(n) < 50)));
	}

	static void Launch()
	{
		// The save/load and first-run check scripts share one object, and each Launch runs them
		// together for a frame.
		var menu = new GameObject("menu");
		menu.AddComponent<saveloadprefs>();
		menu.AddComponent<firsttimecheck>();
		EngineHost.Frames(1);
	}

	[Fact]
	public void C1_FirstRunSaveAndLoad()
	{
		prefs.plife = 0;
		Launch();
		// A first run with no save sets defaults: 5000 gold, level 1 played and reached, 3 lives
		// and the tutorial on, then clears firsttime.
		Assert.Equal((0, 5000, 1, 1, 3, 0, 1), (prefs.firsttime, prefs.gold, prefs.plvl, prefs.slvl, prefs.plife, prefs.helper1ups, prefs.tutorial));
		Assert.Equal(new[] { 50f, 20f, 20f, 50f }, new[] { prefs.helper1spawn, prefs.helper2spawn, prefs.helper3spawn, prefs.helper4spawn });
		var saved = new[] { "gold", "plvl", "slvl", "storycomplete", "helper2ups", "helper3num", "kills", "turret6ups", "ratedgame", "likedfb" }.Select(typeof(prefs).GetField).ToList();
		prefs.firsttime = 1;
		prefs.tutorial = 0;
		prefs.helper3spawn = 12.5f;
		// Gives the ten saved fields the values 11 to 20 in list order, so a field restored under
		// the wrong key gives the wrong number.
		for (int i = 0; i < saved.Count; i++)
			saved[i].SetValue(null, 11 + i);
		Seconds(0.2f);
		PlayerPrefs.Save();
		EngineHost.Reset();
		prefs.firsttime = prefs.tutorial = 0;
		prefs.helper3spawn = 0;
		saved.ForEach(f => f.SetValue(null, 0));
		Launch();
		// firsttime being 1 on the second launch means the defaults are not applied again: the
		// tutorial stays 0 and helper3spawn stays 12.5.
		Assert.Equal((1, 0, 12.5f), (prefs.firsttime, prefs.tutorial, prefs.helper3spawn));
		Assert.Equal(Enumerable.Range(11, saved.Count), saved.Select(f => (int)f.GetValue(null)));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void SaversKeepEachHelperUnderItsOwnKeys(bool endless)
	{
		prefs.score = 1;
		prefs.Zombiespawn = 9;
		void Saver()
		{
			Obj("Playeryaxis");
			if (endless) Script<endlesssave>("saver");
			else Script<loadprefs>("saver");
			EngineHost.Frames(1);
		}
		Saver();
		(prefs.helper1, prefs.helper1spawn, prefs.helper1ups) = (1, 11f, 1);
		(prefs.helper2, prefs.helper2spawn, prefs.helper2ups) = (2, 22f, 2);
		(prefs.helper3, prefs.helper3spawn, prefs.helper3ups) = (3, 33f, 3);
		// Waits past the saver's interval before the reset so the helper values reach PlayerPrefs.
		Seconds(0.12f);
		EngineHost.Reset();
		// All helper values are zeroed, so only loading from each helper's own keys can bring back
		// 1, 2 and 3.
		prefs.helper1 = prefs.helper1ups = prefs.helper2 = prefs.helper2ups = prefs.helper3 = prefs.helper3ups = 0;
		prefs.helper1spawn = prefs.helper2spawn = prefs.helper3spawn = 0;
		Saver();
		Assert.Equal((1, 11f, 1), (prefs.helper1, prefs.helper1spawn, prefs.helper1ups));
		Assert.Equal((2, 22f, 2), (prefs.helper2, prefs.helper2spawn, prefs.helper2ups));
		Assert.Equal((3, 33f, 3), (prefs.helper3, prefs.helper3spawn, prefs.helper3ups));
	}
}
