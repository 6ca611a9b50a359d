/*
 * Drives the level-mode spawner (respawnandlevelevent), the score-loop spawner (RespawnZombies
 * with loadprefs and functionrespawn), the outcome watcher winorgameover and the road picker
 * through simulated frames, checking only the shared prefs statics, tagged objects and the loaded
 * scene. The helpers build each scene in a set order: spawn points and texts, then the script,
 * then its prefab fields, and only after that are frames run. Kills stands in for dead enemies, so
 * the win checks depend on how many corpses exist against prefs.Zombiespawn.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelModeTests : GameTest
{
	/// <summary>
	/// Tags the prefab so tag searches find its clones: Enemies counts clones tagged "Zombie", and
	/// the outcome tests look for clones tagged "banner".
	/// </summary>
	static Transform Prefab(string name, string tag = "Untagged")
	{
		GameObject prefab = EngineHost.Prefab(name);
		prefab.tag = tag;
		return prefab.transform;
	}

	static int Enemies() => GameObject.FindGameObjectsWithTag("Zombie").Length;

	// A spawner's enemy prefabs, as the Inspector held them, named as the game finds their clones.
	static void Arm(MonoBehaviour spawner)
	{
		// Each pair names a public spawner field and the prefab put into it by reflection.
		// GetField returns null for a name the type lacks, and SetValue then throws, so every
		// field name, including "Bosszombie", must match exactly.
		foreach (var (field, name) in new[] { ("zombie", "Zombie1"), ("zombie2", "Zombie2"), ("femalezombie", "FemaleZombie"), ("fatzombie", "FatZombie"), ("musclezombie", "MuscleZombie"), ("crawlerzombie", "crawlerzombie"), ("explodingzombie", "ExplodingZombie"), ("Bosszombie", "BossZombie1") })
			spawner.GetType().GetField(field).SetValue(spawner, Prefab(name, "Zombie"));
	}

	// A spawner, armed, with the six respawn points and the two texts it writes.
	T Spawner<T>() where T : MonoBehaviour, new()
	{
		// The six respawn points and both GUIText objects exist before the script is added, so
		// they are in place by the first frame.
		for (int i = 1; i <= 6; i++) Obj("respawn" + i);
		Obj("LevelTxt").AddComponent<GUIText>();
		Obj("ZombieTxt").AddComponent<GUIText>();
		T spawner = Script<T>(typeof(T).Name);
		Arm(spawner);
		return spawner;
	}

	// The level's outcome watcher with its banner prefabs, and the objects it follows.
	winorgameover Outcome()
	{
		Obj("Player");
		Obj("Playeryaxis");
		var outcome = Script<winorgameover>("outcome");
		outcome.winbanner = Prefab("winbanner", "banner");
		outcome.losebanner = Prefab("losebanner", "banner");
		outcome.janatele = Prefab("janatele");
		outcome.janadead = Prefab("janadead");
		outcome.darkeneverything = Prefab("darkeneverything");
		return outcome;
	}

	// The level's hero (heroDetect), with the objects its Start and Update look up and its fields.
	void Hero()
	{
		foreach (string name in "Oberttxt LaraTxt BastilleTxt DeyaTxt helperbuttons turretbuttont levelupt arrowst pauset Bastille Obert Lara Deya Bastille2 Obert2 Lara2 Deya2 Pulis1 Pulis2 Pulis3 Pulis4 lvldutertext".Split(' '))
			Obj(name);
		var hero = Script<heroDetect>("hero");
		// A single "hud" object serves all six HUD text fields, because these tests never read the
		// HUD.
		hero.lvltxt = hero.zombietxt = hero.weapon2txt = hero.scoretxt = hero.goldtxt = hero.lifetxt = Obj("hud");
		hero.nottxt = Obj("nottxt").AddComponent<UnityEngine.UI.Text>();
		hero.batoh = hero.getmoregoldh = hero.installturreth = hero.mochah = hero.upsduterte = Prefab("hint");
	}

	static void Kills(int count)
	{
		// Each corpse carries a zombiedead component, and the tests count each one as a kill. In
		// D9, 50 corpses against a spawn count of 50 bring the win banner.
		for (int i = 0; i < count; i++) new GameObject("corpse").AddComponent<zombiedead>();
	}

	[Fact]
	public void D9_LevelModeGame()
	{
		prefs.plvl = prefs.slvl = 10;
		// Saves level 10 as both the played and the reached level before the spawner reads them.
		heromove.saver();
		Spawner<respawnandlevelevent>();
		Outcome();
		Hero();
		Obj("continuebuttonlevel");
		EngineHost.Frames(1);
		// Level 10 falls in the 6–10 band of the level-mode table below, which gives 50.
		Assert.Equal(50, prefs.Zombiespawn);
		Assert.NotNull(GameObject.Find("BossZombie1(Clone)"));
		int firstWave = Enemies();
		Seconds(5.1f);
		Assert.True(Enemies() > firstWave);
		Assert.Equal(10, prefs.timep);
		// Score 2570 is expected to turn into 257 agold on the win, one tenth of the score.
		prefs.score = 2570;
		Kills(50);
		Seconds(2.2f);
		Assert.NotNull(GameObject.Find("winbanner(Clone)"));
		Assert.Equal(257, prefs.agold);
		Tap("continuebuttonlevel");
		Assert.Equal("level", Application.loadedLevelName);
		// The reached level goes from 10 to 11 and is saved, and gold is 5257, which is the 5000
		// start plus the 257 earned.
		Assert.Equal(11, PlayerPrefs.GetInt("slevel"));
		Assert.Equal(5257, PlayerPrefs.GetInt("gold"));
	}

	[Fact]
	public void D13_ScoreBasedLevelLoop()
	{
		prefs.plvl = 4;
		heromove.saver();
		var loop = Script<loadprefs>("loop");
		loop.text1 = Prefab("text1");
		loop.text2 = Prefab("text2");
		loop.text3 = Prefab("text3");
		Obj("Playeryaxis");
		Spawner<RespawnZombies>();
		var events = Script<functionrespawn>("events");
		Arm(events);
		EngineHost.Frames(1);
		Assert.Equal("4", GameObject.Find("LevelTxt").GetComponent<GUIText>().text);
		// Level 4 is in the 4–10 band of the score-loop table, so the text reads ": 50".
		Assert.Equal(": 50", GameObject.Find("ZombieTxt").GetComponent<GUIText>().text);
		Assert.NotNull(GameObject.Find("text1(Clone)"));
		Assert.Equal(new[] { "Zombie1(Clone)" }, GameObject.FindGameObjectsWithTag("Zombie").Select(z => z.name).Distinct());
		int before = Enemies();
		// At a low score, respawn7 adds no enemy. After the score passes 50000 further down, the
		// same message adds exactly one.
		events.gameObject.SendMessage("respawn7");
		Assert.Equal(before, Enemies());
		prefs.score = 30000;
		EngineHost.Frames(1);
		Assert.NotNull(GameObject.Find("text2(Clone)"));
		prefs.score = 50000;
		EngineHost.Frames(1);
		Assert.NotNull(GameObject.Find("text3(Clone)"));
		before = Enemies();
		events.gameObject.SendMessage("respawn7");
		Assert.Equal(before + 1, Enemies());
		Kills(50);
		EngineHost.Frames(2);
		Assert.Equal("win", Application.loadedLevelName);
		Assert.Equal(5, PlayerPrefs.GetInt("level"));
	}

	/// <summary>
	/// Pairs sit on both sides of each band edge, for example 20 gives 80 and 21 gives 100, so
	/// moving any boundary breaks a row.
	/// </summary>
	[Theory]
	[InlineData(0, 20)]
	[InlineData(3, 20)]
	[InlineData(4, 30)]
	[InlineData(5, 30)]
	[InlineData(6, 50)]
	[InlineData(10, 50)]
	[InlineData(11, 80)]
	[InlineData(20, 80)]
	[InlineData(21, 100)]
	[InlineData(31, 200)]
	[InlineData(41, 300)]
	[InlineData(50, 300)]
	[InlineData(51, 500)]
	public void LevelMode_ZombiespawnByLevelBand(int level, int count)
	{
		prefs.plvl = level;
		Spawner<respawnandlevelevent>();
		EngineHost.Frames(1);
		Assert.Equal(count, prefs.Zombiespawn);
	}

	/// <summary>
	/// Unlike level mode, levels 0 to 3 here spawn only 3 enemies, and the top band of 200 starts
	/// at 51.
	/// </summary>
	[Theory]
	[InlineData(0, 3)]
	[InlineData(3, 3)]
	[InlineData(4, 50)]
	[InlineData(10, 50)]
	[InlineData(11, 80)]
	[InlineData(20, 80)]
	[InlineData(21, 100)]
	[InlineData(50, 100)]
	[InlineData(51, 200)]
	public void ScoreLoop_ZombiespawnByLevelBand(int level, int count)
	{
		prefs.plvl = level;
		Spawner<RespawnZombies>();
		EngineHost.Frames(1);
		Assert.Equal(count, prefs.Zombiespawn);
	}

	[Fact]
	public void LevelMode_WinAtTheLastKillOnly_AndNoLossDuringIt()
	{
		heromove.saver();
		// Two enemies: the first kill must not end the level, and the second must show the win
		// banner alone.
		prefs.Zombiespawn = 2;
		Outcome();
		EngineHost.Frames(1);
		Kills(1);
		Seconds(0.1f);
		Assert.Empty(GameObject.FindGameObjectsWithTag("banner"));
		Kills(1);
		Seconds(0.1f);
		Assert.Equal("winbanner(Clone)", GameObject.FindGameObjectsWithTag("banner").Single().name);
		// Losing all three lives after the win must not add a lose banner. Exactly one banner
		// stays.
		prefs.plife -= 3;
		Seconds(2.1f);
		Assert.Single(GameObject.FindGameObjectsWithTag("banner"));
		// Once janatele's clone is destroyed after the win, it must not come back.
		UnityEngine.Object.Destroy(GameObject.Find("janatele(Clone)"));
		Seconds(2.1f);
		Assert.Null(GameObject.Find("janatele(Clone)"));
	}

	[Theory]
	[InlineData(0, false)]
	[InlineData(3, true)]
	public void LevelMode_LoseOnceAtNoLifeOrAZombieThrough(int life, bool endline)
	{
		// The played level is 12 and the reached level only 11, so the loss saves 12 as slevel.
		// Score 990 yields 99 agold.
		prefs.plvl = 12;
		prefs.slvl = 11;
		heromove.saver();
		prefs.Zombiespawn = 5;
		Outcome();
		EngineHost.Frames(1);
		prefs.score = 990;
		prefs.plife = life;
		prefs.endline = endline;
		Seconds(1);
		Assert.Equal("losebanner(Clone)", GameObject.FindGameObjectsWithTag("banner").Single().name);
		Assert.Equal(99, prefs.agold);
		Assert.Equal(12, PlayerPrefs.GetInt("slevel"));
	}

	[Theory]
	[InlineData("life", "gameover")]
	[InlineData("bite", "gameover")]
	[InlineData("endofline", "loadselect")]
	public void ScoreLoop_LoseAtNoLifeOrAZombieThrough(string cause, string scene)
	{
		prefs.Zombiespawn = 5;
		var loop = Script<loadprefs>("loop");
		loop.text1 = Prefab("text1");
		Obj("Playeryaxis");
		var line = Script<endofline>("endofline");
		var zombie = Obj("Zombie1(Clone)");
		zombie.tag = "Zombie";
		EngineHost.Frames(1);
		// No scene is loaded until a cause is applied.
		Assert.Equal("", Application.loadedLevelName);
		if (cause == "life") prefs.plife = 0;
		else EngineHost.Contact(zombie, cause == "bite" ? loop.gameObject : line.gameObject);
		EngineHost.Frames(1);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void Road_AnyOfTheSevenSceneriesCanBePicked()
	{
		string[] sceneries = { "rroad", "rforest", "rhighway", "rforest2", "rhighway2", "rstreet", "rfortress" };
		foreach (string name in sceneries) Obj(name);
		var picked = new HashSet<string>();
		// Sixty separate whatroad scripts each move one scenery to y == 1. Single throws if none
		// or more than one is there.
		for (int i = 0; i < 60; i++)
		{
			Script<whatroad>("road" + i);
			EngineHost.Frames(1);
			picked.Add(sceneries.Single(name => GameObject.Find(name).transform.position.y == 1));
		}
		Assert.Equal(sceneries.Length, picked.Count);
	}
}
