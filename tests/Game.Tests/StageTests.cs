using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class StageTests : GameTest
{
	static readonly string[] respawns = { "respawn1", "respawn2", "respawn3", "respawn4", "respawn5" };
	static readonly string[] waves = { "zombie", "zombie2", "fatzombie", "femalezombie", "musclezombie", "crawlerzombie", "explodingzombie" };
	// What heroDetect looks up by name in a level, besides its own fields.
	const string hud = "pauset turretbuttont levelupt arrowst Bastille Obert Lara Deya Bastille2 Obert2 Lara2 Deya2 "
		+ "Pulis1 Pulis2 Pulis3 Pulis4 lvldutertext Oberttxt LaraTxt BastilleTxt DeyaTxt continuebuttonstory";

	// A script on its own object, its prefab fields set to assets named after them and its
	// object fields to scene objects (texts), as a stage scene holds them.
	MonoBehaviour Add(Type type, string name)
	{
		var script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(Obj(name), null);
		Assets(script);
		foreach (var f in type.GetFields())
			if (f.FieldType == typeof(GameObject)) f.SetValue(script, Obj(f.Name));
			else if (f.FieldType == typeof(UnityEngine.UI.Text)) f.SetValue(script, Obj(f.Name).AddComponent<UnityEngine.UI.Text>());
		return script;
	}

	// A story stage at level 10 with 1000 gold saved: its spawn points, the hero's markers, the
	// stage's spawner (if any), its win script and, for a played level, heroDetect with its HUD.
	void Stage(Type spawner, Type win, bool hero = false)
	{
		PlayerPrefs.SetInt("level", 10);
		PlayerPrefs.SetInt("maxlife1", 5);
		PlayerPrefs.SetInt("gold", 1000);
		foreach (string n in respawns.Concat(Enumerable.Range(1, 6).SelectMany(i => new[] { "helperrespawn" + i, "mhelperrespawn" + i })))
			Obj(n);
		foreach (string n in "HelperRespawn turret1 turret2 turret4 turret5 Player Playeryaxis EventHandler".Split(' '))
			Obj(n);
		if (spawner != null) Add(spawner, "spawner");
		Add(win, "stage");
		if (!hero) return;
		foreach (string n in hud.Split(' ')) Obj(n);
		Add(typeof(heroDetect), "hero");
	}

	static int Goal(string name) => (int)typeof(prefs).GetField(name).GetValue(null);
	static void Goal(string name, int value) => typeof(prefs).GetField(name).SetValue(null, value);

	// Each stage sets its goal, sends waves to the respawn points, a boss at level 10 and its helpers;
	// the goal met (as kills bring it down) shows the win and saves, and "continuebuttonstory" pays
	// the gold, raises storycomplete and storynum and loads the next scene.
	[Theory]
	[InlineData(typeof(mallrespawnzombies), typeof(mallwin), "Zombiespawn", 20, 1, "loadcomics", "Deya")]
	[InlineData(typeof(surroundedrespawnzombies), typeof(surroundedwin), "Zombiespawn", 100, 2, "comics", "SpySupport")]
	[InlineData(typeof(janahomerespawnzombies), typeof(janahomewin), "sfatkills", 20, 3, "loadcomics", "MafiaRespawn")]
	[InlineData(typeof(janafriendrespawnzombies), typeof(janafriendwin), "sfemalekills", 20, 5, "comics", "SpySupport")]
	[InlineData(typeof(meetingobertrespawn), typeof(meetingobertwin), "scrawlerkills", 30, 6, "loadcomics", null)]
	[InlineData(typeof(theendingfortressrespawn), typeof(gatherwin), "foods", 30, 7, "comics", null)]
	[InlineData(typeof(gettingreadytogowin), typeof(gettingreadytogowinmuscle), "smusclekills", 20, 8, "loadcomics", null)]
	[InlineData(typeof(meetingobertrespawn), typeof(gettingreadywin), "scrawlerkills", 20, 9, "winstory", null)]
	[InlineData(typeof(meetinglararespawn), typeof(meetinglarawin), "sexplodingkills", 20, 10, "comics", "MafiaRespawn")]
	[InlineData(typeof(theendingfortressrespawn), typeof(bastillewin), "Zombiespawn", 1000, 11, "winstory", null)]
	[InlineData(typeof(thefortressrespawn), typeof(thefortresswin), "sbosskills", 10, 12, "gameover", null)]
	public void D8_StoryStages(Type spawner, Type win, string goal, int count, int story, string next, string helper)
	{
		PlayerPrefs.SetInt("helper2", 1);
		PlayerPrefs.SetInt("helper3", 1);
		PlayerPrefs.SetInt("helper4", 1);
		PlayerPrefs.SetInt("storycomplete", story - 1);
		prefs.helper2spawn = prefs.helper3spawn = prefs.helper4spawn = 2;
		prefs.storynum = story;
		Stage(spawner, win, true);
		EngineHost.Frames(1);
		Assert.Equal(count, Goal(goal));
		Seconds(51);
		Assert.NotNull(Clone("Bosszombie"));
		var spots = respawns.Select(n => GameObject.Find(n).transform.position).ToList();
		var wave = waves.Select(Clone).Where(c => c != null).ToList();
		Assert.NotEmpty(wave);
		Assert.All(wave, c => Assert.Contains(c.transform.position, spots));
		if (helper != null) Assert.NotNull(Clone(helper));

		Goal(goal, 0);
		prefs.score = 1230;
		Seconds(2.5f);
		Assert.Equal(123, prefs.agold);
		Assert.Equal(1230, PlayerPrefs.GetInt("highscore"));
		if (next != "winstory")
		{
			Assert.NotNull(Clone("winbanner"));
			Tap("continuebuttonstory");
			Assert.Equal(story, PlayerPrefs.GetInt("storycomplete"));
			Assert.Equal(story + 1, prefs.storynum);
			Assert.Equal(1123, PlayerPrefs.GetInt("gold"));
		}
		Assert.Equal(next, Application.loadedLevelName);
		Assert.Empty(EngineHost.errors);
	}

	// A goal not yet met (1) does not win; one overshot (-2) reads 0 and wins: the banner, or
	// "winstory" where the stage has none. A stage that stays on its scene runs the win once.
	[Theory]
	[InlineData(typeof(mallrespawnzombies), typeof(mallwin), "Zombiespawn")]
	[InlineData(typeof(surroundedrespawnzombies), typeof(surroundedwin), "Zombiespawn")]
	[InlineData(typeof(janahomerespawnzombies), typeof(janahomewin), "sfatkills")]
	[InlineData(typeof(janafriendrespawnzombies), typeof(janafriendwin), "sfemalekills")]
	[InlineData(typeof(meetingobertrespawn), typeof(meetingobertwin), "scrawlerkills")]
	[InlineData(typeof(theendingfortressrespawn), typeof(gatherwin), "foods")]
	[InlineData(typeof(gettingreadytogowin), typeof(gettingreadytogowinmuscle), "smusclekills")]
	[InlineData(typeof(meetingobertrespawn), typeof(gettingreadywin), "scrawlerkills")]
	[InlineData(typeof(meetinglararespawn), typeof(meetinglarawin), "sexplodingkills")]
	[InlineData(typeof(theendingfortressrespawn), typeof(bastillewin), "Zombiespawn")]
	[InlineData(typeof(thefortressrespawn), typeof(thefortresswin), "sbosskills")]
	public void StageIsWonAtItsGoal(Type spawner, Type win, string goal)
	{
		Stage(spawner, win);
		EngineHost.Frames(1);
		Goal(goal, 1);
		Seconds(3);
		Assert.Null(Clone("winbanner"));
		Assert.Equal("", Application.loadedLevelName);
		Goal(goal, -2);
		Seconds(2.5f);
		Assert.Equal(0, Goal(goal));
		Assert.True(Clone("winbanner") != null || Application.loadedLevelName == "winstory");
		GameObject teleport = Clone("janatele");
		if (teleport == null) return;
		UnityEngine.Object.Destroy(teleport);
		Seconds(2.5f);
		Assert.Null(Clone("janatele"));
	}

	// No life left, or the hero past the end line: the lose banner, the hero's fall where he
	// stood, and no win banner for a goal met after that.
	[Theory]
	[InlineData(typeof(mallrespawnzombies), typeof(mallwin), "Zombiespawn", false)]
	[InlineData(typeof(surroundedrespawnzombies), typeof(surroundedwin), "Zombiespawn", true)]
	[InlineData(typeof(janahomerespawnzombies), typeof(janahomewin), "sfatkills", false)]
	[InlineData(typeof(janafriendrespawnzombies), typeof(janafriendwin), "sfemalekills", true)]
	[InlineData(typeof(meetingobertrespawn), typeof(meetingobertwin), "scrawlerkills", false)]
	[InlineData(typeof(theendingfortressrespawn), typeof(gatherwin), "foods", true)]
	[InlineData(typeof(meetinglararespawn), typeof(meetinglarawin), "sexplodingkills", false)]
	[InlineData(typeof(thefortressrespawn), typeof(thefortresswin), "sbosskills", true)]
	public void StageIsLostWithoutLife(Type spawner, Type win, string goal, bool endline)
	{
		Stage(spawner, win);
		EngineHost.Frames(1);
		if (endline) prefs.endline = true;
		else prefs.plife = 0;
		EngineHost.Frames(1);
		Assert.NotNull(Clone("losebanner"));
		Assert.Equal(GameObject.Find("Player").transform.position, Clone("janadead").transform.position);
		Goal(goal, 0);
		Seconds(2.5f);
		Assert.Null(Clone("winbanner"));
	}

	// The stages without banners: no life or the end line loads "gameover".
	[Theory]
	[InlineData(typeof(gettingreadywin), false)]
	[InlineData(typeof(gettingreadywin), true)]
	[InlineData(typeof(bastillewin), true)]
	public void StageWithoutBannerIsLostToGameover(Type win, bool endline)
	{
		Stage(null, win);
		EngineHost.Frames(1);
		if (endline) prefs.endline = true;
		else prefs.plife = 0;
		EngineHost.Frames(1);
		Assert.Equal("gameover", Application.loadedLevelName);
	}
}
