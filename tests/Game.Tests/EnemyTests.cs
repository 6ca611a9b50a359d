/*
 * Builds one enemy of a kind chosen at run time and drives it with contacts and frames, then
 * checks kill counts, gold, the kind's counters and where the run ends up. Enemy first lays out
 * the sound objects the scripts find by name. Add then attaches the script by reflection, fills
 * its Transform fields with prefabs named after them, and gives the corpse prefabs their own
 * scripts, so a death produces a working corpse. Each test starts from the base class's fresh
 * scene, so prefs counts start from their initial values.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class EnemyTests : GameTest
{
	// An enemy of the given kind at (0, y) with the sounds its contacts play; its prefab fields
	// (corpses, blood, throws) hold assets named after them, the corpses with their own scripts.
	GameObject Enemy(Type kind, float y)
	{
		foreach (string sound in new[] { "zdeadAudio", "breakAudio", "mzdeadAudio", "mzfzhitAudio", "z2Audio", "thrownbody" })
			Obj(sound);
		GameObject enemy = Obj("enemy", 0, y);
		Add(enemy, kind);
		return enemy;
	}

	static void Add(GameObject o, Type kind)
	{
		// AddComponent is generic, so MakeGenericMethod closes it over a type known only at run
		// time; it throws if kind breaks AddComponent's constraints.
		object script = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(kind).Invoke(o, null);
		Assets(script);
		// A kind with no public deadz or deadze field gives null from GetField, and the ?. with
		// the type pattern skips it; only kinds that have those fields get corpse scripts.
		if (kind.GetField("deadz")?.GetValue(script) is Transform deadz) deadz.gameObject.AddComponent<zombiedead>();
		if (kind.GetField("deadze")?.GetValue(script) is Transform deadze) deadze.gameObject.AddComponent<ezdead>();
	}



	/// <summary>
	/// Each row gives the expected prefs.kills after the death, the gold paid, a counter expected
	/// at 1 and a goal count expected at -1 (null skips the check), and what the run ends in. For
	/// example, musclezombie pays nothing and adds no kill, but still moves smusclekills to -1.
	/// </summary>
	[Theory]
	[InlineData(typeof(zombie), 1, 20, "normalkills", null, "endline")]
	[InlineData(typeof(zombie2), 1, 0, null, null, "endline")]
	[InlineData(typeof(fatzombie), 1, 80, "fatkills", "sfatkills", "endline")]
	[InlineData(typeof(fatzombienew), 1, 0, null, null, "gameover")]
	[InlineData(typeof(musclezombie), 0, 0, null, "smusclekills", "endline")]
	[InlineData(typeof(musclezombienew), 1, 60, "musclekills", "smusclekills", "endline")]
	[InlineData(typeof(crawlerzombie), 1, 200, "crawlerkills", "scrawlerkills", "endline")]
	[InlineData(typeof(femalezombie), 1, 40, "femalekills", "sfemalekills", "endline")]
	[InlineData(typeof(explodingzombie), 1, 5, "explodingkills", "sexplodingkills", "")]
	public void D4_Zombies(Type kind, int kills, int gold, string counter, string goal, string deadzone)
	{
		GameObject zombie = Enemy(kind, -10);
		int spawn = prefs.Zombiespawn, gold0 = prefs.gold;
		// Half a second of frames must carry the zombie up from y -10, which shows it moves toward
		// the top before the contacts.
		Seconds(0.5f);
		Assert.True(zombie.transform.position.y > -10);
		// The deadzone contact comes first and the blast second; every row then expects a deadze
		// clone to exist.
		EngineHost.Contact(zombie, Tagged("deadzone"));
		EngineHost.Contact(zombie, Tagged("explode"));
		Assert.NotNull(GameObject.Find("deadze(Clone)"));
		Assert.Equal((kills, gold0 + gold), (prefs.kills, prefs.gold));
		if (counter != null) Assert.Equal(1, Count(counter));
		if (goal != null) Assert.Equal(-1, Count(goal));
		// One more frame must remove the enemy and lower Zombiespawn by exactly one.
		EngineHost.Frames(1);
		Assert.Null(GameObject.Find("enemy"));
		Assert.Equal(spawn - 1, prefs.Zombiespawn);
		// When prefs.endline is set it is compared as the string endline; otherwise the loaded
		// level's name is compared, which stays empty when nothing loads, as in the exploding row.
		Assert.Equal(deadzone, prefs.endline ? "endline" : Application.loadedLevelName);
	}

	/// <summary>
	/// Each row gives the number of blast contacts that must kill the boss, the gold paid and the
	/// counter expected at 1. Only the bosskills kinds must set bzcount and start bosslife at that
	/// blast count; BossZombie3, for example, needs 27 blasts and pays 280.
	/// </summary>
	[Theory]
	[InlineData(typeof(BossZombie), 10, 5000, "bosskills")]
	[InlineData(typeof(BossZombie1Idle), 10, 5000, "bosskills")]
	[InlineData(typeof(BossZombie3), 27, 280, "normalkills")]
	[InlineData(typeof(BossZombie4), 31, 320, "normalkills")]
	[InlineData(typeof(BossZombie5), 31, 320, "normalkills")]
	[InlineData(typeof(BossZombie6), 49, 500, "normalkills")]
	[InlineData(typeof(BossZombie1), 16, 170, "normalkills")]
	[InlineData(typeof(BossZombie2), 18, 190, "normalkills")]
	public void D5_Bosses(Type kind, int blasts, int gold, string counter)
	{
		prefs.plvl = 35;
		prefs.stagetype = 1;
		GameObject boss = Enemy(kind, -1.2f);
		Add(boss, typeof(functionbossattacks));
		Add(Obj("bossspot"), typeof(bossspot));
		Seconds(2.1f);
		Assert.NotNull(GameObject.Find("enemy"));
		Assert.Equal(3, prefs.plife);
		Assert.Equal(4.15f, GameObject.Find("acid(Clone)").transform.position.y);
		boss.SendMessage("rockattack1");
		Assert.NotNull(GameObject.Find("rock1(Clone)"));
		bool bossLife = counter == "bosskills";
		Assert.Equal((bossLife, bossLife ? blasts : 0), (prefs.bzcount, prefs.bosslife));
		int gold0 = prefs.gold, hits = 0;
		GameObject blast = Tagged("explode");
		// Blasts are counted until the enemy is gone; the cap of 100 ends the loop for a boss that
		// never dies, so the count check fails instead of the test hanging.
		for (; GameObject.Find("enemy") != null && hits < 100; hits++)
		{
			EngineHost.Contact(boss, blast);
			// A frame after each blast lets the death take effect, so Find sees the boss gone
			// after exactly the killing blast.
			EngineHost.Frames(1);
		}
		Assert.Equal((blasts, gold0 + gold, 1, 1), (hits, prefs.gold, prefs.kills, Count(counter)));
		Assert.Equal((false, bossLife ? -1 : 0), (prefs.bzcount, prefs.sbosskills));
		Assert.NotNull(GameObject.Find("deadz(Clone)"));
	}

	// BossZombie5 at its start height starts its attack cycle, as its siblings do.
	[Fact]
	public void BossZombie5AttacksAtItsStartHeight()
	{
		var boss = Enemy(typeof(BossZombie5), -1.2f).GetComponent<BossZombie5>();
		bool attacked = false;
		// The loop's step runs a frame after each check, so fzattack is sampled on 300 frames, the
		// first before any frame has run; the |= keeps any single true sample.
		for (int i = 0; i < 300; i++, EngineHost.Frames(1))
			attacked |= boss.fzattack;
		Assert.True(attacked);
	}

	// A zombie past the top casts from inside its own collider and still sees "Player" beside it.
	[Fact]
	public void ZombieAtTheTopStepsTowardThePlayer()
	{
		GameObject zombie = Enemy(typeof(zombie2), 5);
		// The player is placed two units to the right at the zombie's own height, so x must grow
		// from 0.
		Tagged("Player").transform.position = new Vector3(2, 5, 0);
		Seconds(0.5f);
		Assert.True(zombie.transform.position.x > 0);
	}

	// Killed while attacking, she stays 0.3 s before her corpse; a bullet in that time counts no
	// second kill.
	[Theory]
	[InlineData(typeof(femalezombie))]
	[InlineData(typeof(femalesurvival))]
	public void KilledWhileAttackingCountsOnce(Type kind)
	{
		GameObject zombie = Enemy(kind, -10), bullet = Tagged("bullet");
		EngineHost.Frames(1);
		// These fields are set only after the first frame has run.
		kind.GetField("life").SetValue(zombie.GetComponent(kind), 1);
		kind.GetField("attack").SetValue(zombie.GetComponent(kind), true);
		EngineHost.Contact(zombie, bullet);
		Seconds(0.1f);
		// The second bullet comes 0.1 s later, within the 0.3 s the zombie stays; the counts must
		// still show one kill.
		EngineHost.Contact(zombie, bullet);
		Assert.Equal((1, -1), (prefs.kills, prefs.sfemalekills));
	}

	// Damage before death in one contact: the bullet that takes the last life also kills at once,
	// paying both the hit's gold and the kill's, and moving the kind's count.
	[Theory]
	[InlineData(typeof(zombie), 1, 20, "normalkills", 1)]
	[InlineData(typeof(fatzombie), 3, 70, "sfatkills", -1)]
	[InlineData(typeof(fatzombienew), 3, 0, "kills", 1)]
	[InlineData(typeof(musclezombie), 3, 0, "smusclekills", -1)]
	[InlineData(typeof(musclezombienew), 3, 50, "smusclekills", -1)]
	[InlineData(typeof(crawlerzombie), 2, 100, "scrawlerkills", -1)]
	[InlineData(typeof(femalezombie), 2, 30, "sfemalekills", -1)]
	[InlineData(typeof(explodingzombie), 3, 4, "sexplodingkills", -1)]
	[InlineData(typeof(BossZombie), 4, 2000, "sbosskills", -1)]
	[InlineData(typeof(BossZombie1Idle), 100, 2000, "sbosskills", -1)]
	[InlineData(typeof(BossZombie3), 262, 20, "sfatkills", -1)]
	[InlineData(typeof(BossZombie5), 302, 20, "smusclekills", -1)]
	[InlineData(typeof(BossZombie1), 142, 1430, "normalkills", 1)]
	[InlineData(typeof(BossZombie2), 162, 1630, "normalkills", 1)]
	public void LastBulletDamagesAndKillsInOneContact(Type kind, int bullets, int gold, string counter, int change)
	{
		prefs.stagetype = 1;
		GameObject enemy = Enemy(kind, -10);
		GameObject bullet = Tagged("bullet");
		EngineHost.Frames(1);
		int gold0 = prefs.gold;
		for (int i = 1; i < bullets; i++)
			EngineHost.Contact(enemy, bullet);
		// The frame and the check show that one bullet short of the count leaves the enemy alive.
		EngineHost.Frames(1);
		Assert.NotNull(GameObject.Find("enemy"));
		EngineHost.Contact(enemy, bullet);
		// No frame runs after the last bullet, so the corpse clone must appear from that same
		// contact.
		Assert.NotNull(GameObject.Find("deadz(Clone)"));
		Assert.Equal((gold0 + gold, change), (prefs.gold, Count(counter)));
	}
}
