using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class SurvivalTests : GameTest
{
	// The survival round: the level text, the clock with its two texts and banners, the hero's markers.
	void Round()
	{
		heromove.saver();
		Obj("Player");
		Obj("Playeryaxis");
		Script<survival>("survivallvl");
		var round = Script<survivalwin>("round");
		round.gsecs = Obj("secs");
		round.gmins = Obj("mins");
		Assets(round);
		round.winbanner.gameObject.tag = round.losebanner.gameObject.tag = "banner";
	}

	// A survival zombie of the given kind at (0, y), with the sounds its deaths play.
	GameObject Zombie(Type kind, float y)
	{
		foreach (string sound in new[] { "zdeadAudio", "breakAudio", "mzdeadAudio", "mzfzhitAudio", "z2Audio" })
			Obj(sound);
		GameObject zombie = Obj("zombie", 0, y);
		Assets(typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(kind).Invoke(zombie, null));
		return zombie;
	}

	static string Clock() => Text("mins") + Text("secs");
	static string[] Banners() => GameObject.FindGameObjectsWithTag("banner").Select(o => o.name).ToArray();

	[Fact]
	public void D10_Survival()
	{
		prefs.gold = 100;
		Round();
		GameObject zombie = Zombie(typeof(zombie1survival), 4.4f);
		Obj("mgboxright", 1, 2);
		GameObject hero = Obj("hero");
		Assets(hero.AddComponent<functionMecanimSurvival>());
		EngineHost.Frames(1);
		Assert.Equal("1", Text("survivallvl"));
		Seconds(1);
		Assert.True(zombie == null);
		Assert.Equal((2, 1, 101, 0), (prefs.plife, prefs.kills, prefs.gold, prefs.Zombiescreen));
		Assert.NotNull(GameObject.Find("pblood(Clone)"));
		hero.SendMessage("rifleshot");
		Assert.Equal(new Vector3(1, 2, 0), GameObject.Find("mg(Clone)").transform.position);
		prefs.gothit = true;
		hero.SendMessage("stophit");
		Assert.False(prefs.gothit);
		prefs.score = 2570;
		Seconds(306);
		Assert.Equal(new[] { "winbanner(Clone)" }, Banners());
		Assert.Equal(GameObject.Find("Player").transform.position, GameObject.Find("janatele(Clone)").transform.position);
		Seconds(2);
		Assert.Equal((257, 2570, 101), (prefs.agold, PlayerPrefs.GetInt("highscore"), PlayerPrefs.GetInt("gold")));
		Assert.Empty(EngineHost.errors);
	}

	// The clock ticks a second at a time up to 5:00, which wins once; a hero fallen at 4:59 stops
	// it there, with the lose banner and never the win.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Survival_WonAtFiveMinutesNotBefore_UnlessTheHeroFalls(bool falls)
	{
		Round();
		while (Clock() != "4:59" && Time.time < 400) EngineHost.Frames(1);
		Assert.True(Time.time > 298);
		Seconds(0.9f);
		Assert.Empty(Banners());
		if (falls) prefs.plife = 0;
		Seconds(0.2f);
		Assert.Equal(falls ? "losebanner(Clone)" : "winbanner(Clone)", Banners().Single());
		Seconds(5);
		Assert.Single(Banners());
		UnityEngine.Object.Destroy(GameObject.Find("janatele(Clone)"));
		Seconds(2.1f);
		Assert.Null(GameObject.Find("janatele(Clone)"));
		if (!falls) return;
		Assert.Equal("4:59", Clock());
		Assert.Equal(GameObject.Find("Player").transform.position, GameObject.Find("janadead(Clone)").transform.position);
	}

	// Each kind walking past the top (y 4.5) costs a life, still counts the kill and pays its gold.
	[Theory]
	[InlineData(typeof(zombie1survival), 1, "normalkills", null)]
	[InlineData(typeof(zombie2survival), 1, "normalkills", null)]
	[InlineData(typeof(fatzombiesurvival), 10, "fatkills", "sfatkills")]
	[InlineData(typeof(femalesurvival), 40, "femalekills", "sfemalekills")]
	[InlineData(typeof(musclesurvival), 10, "musclekills", "smusclekills")]
	[InlineData(typeof(explodingzombiesurvival), 2, "explodingkills", "sexplodingkills")]
	public void Survival_AZombiePastTheTopCostsALife(Type kind, int gold, string counter, string goal)
	{
		GameObject zombie = Zombie(kind, 4.4f);
		EngineHost.Frames(1);
		Assert.Equal((3, 1), (prefs.plife, prefs.Zombiescreen));
		Seconds(3);
		Assert.True(zombie == null);
		Assert.NotNull(GameObject.Find("deadze(Clone)"));
		Assert.Equal((2, 1, 1, gold, 0), (prefs.plife, prefs.kills, Count(counter), prefs.gold - 5000, prefs.Zombiescreen));
		if (goal != null) Assert.Equal(-1, Count(goal));
	}

	// Bullets wear a kind's life, set by stage type, survival level and player level, down by its
	// own damage table; the last one kills: its corpse, the kind's counts and its gold.
	[Theory]
	[InlineData(typeof(zombie1survival), 0, 22, 3, 5, "normalkills")]
	[InlineData(typeof(zombie2survival), 0, 22, 4, 6, "normalkills")]
	[InlineData(typeof(fatzombiesurvival), 0, 12, 5, 20, "fatkills")]
	[InlineData(typeof(femalesurvival), 0, 4, 2, 30, "femalekills")]
	[InlineData(typeof(musclesurvival), 0, 22, 7, 20, "musclekills")]
	[InlineData(typeof(explodingzombiesurvival), 0, 22, 1, 2, "explodingkills")]
	public void Survival_ZombieKindsDieToTheirLastBullet(Type kind, int stage, int level, int bullets, int gold, string counter)
	{
		prefs.stagetype = stage;
		prefs.plvl = level;
		GameObject zombie = Zombie(kind, 0);
		GameObject bullet = Obj("bullet");
		bullet.tag = "bullet";
		EngineHost.Frames(1);
		int hits = 0;
		for (; zombie != null && hits < 100; hits++)
		{
			EngineHost.Contact(zombie, bullet);
			EngineHost.Frames(1);
		}
		Assert.Equal((bullets, gold, 1, 1, 0), (hits, prefs.gold - 5000, prefs.kills, Count(counter), prefs.Zombiescreen));
		Assert.NotNull(GameObject.Find("deadz(Clone)"));
		Assert.Equal(3, prefs.plife);
	}
}
