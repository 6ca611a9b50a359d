/*
 * Drives the tutorial. Hero lays out heroDetect with the objects it finds, Tutorial adds
 * tutorialevents and tutorialwin, and Kill touches a zombie with one bullet. The full run walks
 * prefs.tutorialp from 0 to 11 through taps and a kill and ends in "mall". One theory checks that
 * each action moves tutorialp only at its own step, and another that tutorialwin saves firsttime
 * before loading.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTests : GameTest
{
	/// <summary>
	/// Kept so Tutorial and the step theory can reach heroDetect's fields after Hero.
	/// </summary>
	heroDetect hero;

	// heroDetect with the objects it finds and its prefabs.
	void Hero()
	{
		heromove.saver();
		Obj("Player", 0, 4);
		foreach (string name in "tap roll rightarrow leftarrow turretbuttont turret1 donebuttont click zdeadAudio breakAudio Bastille Obert Lara Deya Bastille2 Obert2 Lara2 Deya2 Oberttxt LaraTxt BastilleTxt DeyaTxt Pulis1 Pulis2 Pulis3 Pulis4 lvldutertext".Split(' '))
			Obj(name);
		hero = Script<heroDetect>("controls");
		// The six HUD fields share one object.
		hero.lvltxt = hero.zombietxt = hero.weapon2txt = hero.scoretxt = hero.goldtxt = hero.lifetxt = Obj("hud");
		hero.nottxt = Obj("nottxt").AddComponent<UnityEngine.UI.Text>();
		Assets(hero);
		hero.coin = EngineHost.Prefab("coin");
		// The step theory lays out an object named as this prefab's clone.
		hero.turretbuttons.name = "turretbutstutorial";
	}

	// The tutorial scene: the hero with its roll, tutorialevents with its holders and prefabs, and
	// tutorialwin.
	void Tutorial()
	{
		Hero();
		hero.rright.gameObject.AddComponent<playertumbleright>();
		foreach (string name in "Playeryaxis EventHandler fireholder arrowholder rollholder turretholder janasprite respawn3 Arrow1holder Arrow2holder Arrow3holder Arrow4holder Arrow5holder".Split(' '))
			new GameObject(name);
		var events = Script<tutorialevents>("events");
		Assets(events);
		// The events' zombie prefab gets zombietutorial with a deadz corpse, which the run looks
		// for after the kill.
		events.zombie.gameObject.AddComponent<zombietutorial>().deadz = EngineHost.Prefab("deadz").transform;
		events.arrow1.gameObject.AddComponent<tutorialidle>();
		events.janatxt = Obj("janatxt");
		Script<tutorialwin>("tutorialwin");
	}

	void Kill(GameObject zombie)
	{
		// With no zombie given, a fresh one is made, so the theory can kill at every step.
		if (zombie == null)
		{
			zombie = Obj("zombie");
			zombie.AddComponent<zombietutorial>().deadz = EngineHost.Prefab("deadz").transform;
		}
		GameObject bullet = Obj("bullet");
		bullet.tag = "bullet";
		EngineHost.Contact(zombie, bullet);
	}

	[Fact]
	public void D12_Tutorial()
	{
		Tutorial();
		EngineHost.Frames(1);
		Assert.StartsWith("wh.. what should I DO?", GameObject.Find("janatxt").GetComponent<TextMesh>().text);
		Tap("tap");
		Seconds(0.6f);
		// One tap moves tutorialp to 1; the kill at 1 moves it to 2, a tap and a roll to 4, two
		// taps to 6, rightarrow and a tap to 8, and the turret button and turret1 to 10.
		Assert.Equal(1, prefs.tutorialp);
		Assert.NotNull(GameObject.Find("arrow1(Clone)"));
		Kill(GameObject.Find("zombie(Clone)"));
		EngineHost.Frames(1);
		Assert.Equal(2, prefs.tutorialp);
		Assert.NotNull(GameObject.Find("deadz(Clone)"));
		Assert.NotNull(GameObject.Find("arrow2(Clone)"));
		Seconds(8);
		Assert.Null(GameObject.Find("arrow1(Clone)"));
		Tap("tap");
		Tap("roll");
		EngineHost.Frames(1);
		Assert.Equal(4, prefs.tutorialp);
		Assert.NotNull(GameObject.Find("rock(Clone)"));
		Tap("tap");
		Tap("tap");
		Assert.Equal(6, prefs.tutorialp);
		Seconds(0.4f);
		Tap("rightarrow");
		Tap("tap");
		EngineHost.Frames(1);
		Assert.Equal(8, prefs.tutorialp);
		Assert.NotNull(GameObject.Find("arrow6(Clone)"));
		Tap("turretbuttont");
		Tap("turret1");
		Assert.Equal((10, 4500), (prefs.tutorialp, prefs.gold));
		Tap("donebuttont");
		EngineHost.Frames(1);
		Assert.Equal(11, prefs.tutorialp);
		// donebuttont sets firsttime to 1 in memory and in PlayerPrefs before the load to "mall".
		Assert.Equal((1, 1), (prefs.firsttime, PlayerPrefs.GetInt("firsttime")));
		Seconds(1);
		Assert.Equal("mall", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("firsttime"));
	}

	// Outside the tutorial's own order: each action moves tutorialp on only at its own step.
	[Theory]
	[InlineData("kill", 1)]
	[InlineData("roll", 3)]
	[InlineData("leftarrow", 6)]
	[InlineData("turretbuttont", 8)]
	[InlineData("turret1", 9)]
	[InlineData("donebuttont", 10)]
	public void EachStepAdvancesOnlyOnItsOwnAction(string action, int own)
	{
		Hero();
		Obj("turretbutstutorial(Clone)");
		EngineHost.Frames(1);
		for (int step = 0; step <= 11; step++)
		{
			prefs.tutorialp = step;
			(prefs.disableroll, prefs.gold, prefs.turretnum, hero.turrett1) = (false, 5000, 0, false);
			if (action == "kill") Kill(null);
			else Tap(action);
			EngineHost.Frames(1);
			// Only the action's own step moves tutorialp on, and by exactly one.
			Assert.Equal(step == own ? step + 1 : step, prefs.tutorialp);
		}
	}

	// The win, by clearing the zombies or at the tutorial's end, saves firsttime as 1 over a first
	// install's stored 0 and reads it back, then loads "mall".
	[Theory]
	[InlineData(false, 2)]
	[InlineData(true, 1)]
	public void TheWinSavesFirstTimeAsOne(bool tutorialEnd, float wait)
	{
		heromove.saver();
		Obj("Playeryaxis");
		Script<tutorialwin>("tutorialwin");
		EngineHost.Frames(1);
		if (tutorialEnd) prefs.tutorialp = 11;
		else prefs.Zombiespawn = 0;
		// Clearing the zombies loads after 2 seconds and the tutorial's end after 1; firsttime is
		// saved before either load.
		Seconds(wait - 0.1f);
		Assert.Equal(("", 1, 1), (Application.loadedLevelName, prefs.firsttime, PlayerPrefs.GetInt("firsttime")));
		Seconds(0.2f);
		Assert.Equal(("mall", 1), (Application.loadedLevelName, PlayerPrefs.GetInt("firsttime")));
	}
}
