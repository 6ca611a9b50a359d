/*
 * Plays a level through heroDetect, its animator (hanim) and the animation event target
 * functionMecanim, driving movement, shooting, rolling, the HUD, pause, level-ups, turrets,
 * helpers and ads by tapping named objects. Level builds the scene in one order: player and its
 * components, looked-up objects, then the heroDetect script with its texts and prefab fields. Most
 * assertions read the shared prefs statics, Time.timeScale, positions and "(Clone)" names.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
	heroDetect hero;

	// A level's scene: "Player" with hanim and the clips' event target functionMecanim, the objects
	// heroDetect finds by name, its HUD texts, and one prefab for each of its Transform fields.
	void Level()
	{
		// The player starts at y 4, and several tests check that y stays 4 after moving.
		GameObject player = Obj("Player", 0, 4);
		player.AddComponent<hanim>();
		var clips = player.AddComponent<functionMecanim>();
		clips.pistol = EngineHost.Prefab("pistolbullet").transform;
		clips.mg = EngineHost.Prefab("mgbullet").transform;
		new GameObject("Playeryaxis").transform.position = new Vector3(0, 4, 0);
		foreach (string name in new[] { "Bastille", "Obert", "Lara", "Deya", "Bastille2", "Obert2", "Lara2", "Deya2",
			"Oberttxt", "LaraTxt", "BastilleTxt", "DeyaTxt", "lvldutertext", "whatlvltxt", "dutertelevlup",
			"Pulis1", "Pulis2", "Pulis3", "Pulis4", "click", "cancel", "gothelp", "mhelperrespawn2", "watchnoti",
			"PurchaseNotification1", "Menu", "pistolbox", "pistolboxr", "pistolboxl", "mgboxr", "mgboxl",
			"rightarrow", "leftarrow", "roll", "pause", "resume", "home", "store", "closegame", "buttonYes",
			"levelup", "yeslvl", "turretbutton", "donebutton", "donebuttont", "watch", "adslevellose", "adslevelwin",
			"turret1", "turret2", "turret3", "turret4", "turret5", "turret6" })
			Obj(name);
		Obj("MenuCanvas").AddComponent<Canvas>();
		hero = Script<heroDetect>("controls");
		hero.lvltxt = Obj("lvltxt");
		hero.zombietxt = Obj("zombietxt");
		hero.weapon2txt = Obj("weapon2txt");
		hero.scoretxt = Obj("scoretxt");
		hero.goldtxt = Obj("goldtxt");
		hero.lifetxt = Obj("lifetxt");
		hero.nottxt = Obj("nottxt").AddComponent<UnityEngine.UI.Text>();
		Assets(hero);
		// Renames the prefabs so their clones are "turretbuts(Clone)" and "turret(Clone)", the
		// names the assertions look up.
		hero.turretbuttons.name = "turretbuts";
		hero.turrett.name = "turret";
	}


	[Fact]
	public void D1_PlayerControls()
	{
		Level();
		hero.rright.gameObject.AddComponent<playertumbleright>();
		GameObject player = GameObject.Find("Player");
		Tap("rightarrow");
		// One right tap moves the player 0.1, turns on shooting and the right roll, and sets the
		// w1r animator bool.
		Assert.Equal(0.1f, player.transform.position.x, 3);
		Assert.True(prefs.shoot && prefs.rightroll);
		Assert.True(player.GetComponent<Animator>().GetBool("w1r"));
		// The left muzzle is turned 180 degrees, so a bullet copying it would fail the match with
		// the right muzzle.
		GameObject.Find("pistolboxl").transform.eulerAngles = new Vector3(0, 0, 180);
		player.SendMessage("pistolshotright");
		Transform muzzle = GameObject.Find("pistolboxr").transform, shot = GameObject.Find("pistolbullet(Clone)").transform;
		Assert.Equal((muzzle.position, muzzle.rotation), (shot.position, shot.rotation));

		Tap("roll");
		Assert.True(prefs.disableroll);
		// The roll is locked during its half second and ends 2 to 2.44 to the right, at the same
		// height.
		Seconds(0.5f);
		Assert.False(prefs.disableroll);
		Assert.Null(GameObject.Find("rright(Clone)"));
		Assert.InRange(player.transform.position.x, 2f, 2.44f);
		Assert.Equal(4, player.transform.position.y);

		prefs.weapon = 1;
		prefs.rifleammo = 1;
		Tap("leftarrow");
		Assert.True(player.GetComponent<Animator>().GetBool("w2l"));
		player.SendMessage("rifleshotleft");
		Assert.Equal(0, prefs.rifleammo);
		Assert.Equal(GameObject.Find("mgboxl").transform.position, GameObject.Find("mgbullet(Clone)").transform.position);
		float x = player.transform.position.x;
		// With the rifle empty, a left tap does not move the player and switches back to the
		// pistol.
		Tap("leftarrow");
		Assert.Equal(x, player.transform.position.x);
		Assert.Equal(0, prefs.weapon);
	}

	[Theory]
	[InlineData("home", "loadselect")]
	[InlineData("store", "store")]
	[InlineData("closegame", "")]
	public void D2_HudPauseAndLevelUp(string exit, string scene)
	{
		prefs.Zombiespawn = 12;
		Level();
		EngineHost.Frames(1);
		string[] hud = { "lvltxt", "zombietxt", "weapon2txt", "scoretxt", "goldtxt", "lifetxt" };
		// Level, enemy count, rifle ammo, score, gold and lives as shown at start.
		Assert.Equal(new[] { "1", ": 12", "x0", ": 0", "5000", "3" }, hud.Select(Text));
		Tap("levelup");
		Assert.Equal(0, Time.timeScale);
		// A level-up pauses the game and shows a 1,000 cost. Confirming brings gold from 5000 to
		// 4000 and the level to 2.
		Assert.Contains("COST: 1,000", Text("lvldutertext"));
		Tap("yeslvl");
		EngineHost.Frames(1);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { "2", ": 12", "x0", ": 0", "4000", "3" }, hud.Select(Text));

		Tap("pause");
		Assert.NotNull(GameObject.Find("Menui(Clone)"));
		Seconds(0.5f);
		Assert.Equal(0, Time.timeScale);
		Tap("resume");
		Assert.Equal(1, Time.timeScale);
		Assert.Null(GameObject.Find("Menui(Clone)"));
		Tap("pause");
		// Every exit asks first: nothing loads until buttonYes. Only "closegame" quits, and it
		// loads no scene.
		Tap(exit);
		Assert.Equal("", Application.loadedLevelName);
		Tap("buttonYes");
		Assert.Equal(scene, Application.loadedLevelName);
		Assert.Equal(exit == "closegame", EngineHost.quit);
	}

	[Theory]
	[InlineData(1, 1000)]
	[InlineData(6, 10000)]
	[InlineData(7, 7000)]
	[InlineData(20, 20000)]
	[InlineData(21, 30000)]
	[InlineData(40, 100000)]
	public void LevelUpChargesTheLevelsPrice(int level, int price)
	{
		prefs.plvl = level;
		prefs.gold = price;
		Level();
		Tap("yeslvl");
		Assert.Equal((level + 1, 0), (prefs.plvl, prefs.gold));
		Assert.Null(GameObject.Find("notenough(Clone)"));
		// Now at 0 gold, a second purchase leaves the level unchanged and shows the not-enough
		// notice.
		Tap("yeslvl");
		Assert.Equal(level + 1, prefs.plvl);
		Assert.NotNull(GameObject.Find("notenough(Clone)"));
	}

	[Fact]
	public void D3_TurretsAndHelpersInALevel()
	{
		prefs.helper4num = 2;
		prefs.helper4spawn = 5;
		Level();
		Script<deyasc>("helperbuttons");
		GameObject deya = hero.DeyaRespawn.gameObject;
		deya.name = "deya";
		deya.AddComponent<deya>();
		deya.AddComponent<functionHelper>().slash = EngineHost.Prefab("slash").transform;
		var turret = hero.turrett.gameObject.AddComponent<turretobje>();
		turret.explosion = EngineHost.Prefab("explosion").transform;
		turret.destroy = EngineHost.Prefab("turretdestroyed").transform;

		Tap("turretbutton");
		Assert.Equal(0, Time.timeScale);
		Tap("turret1");
		Tap("donebutton");
		Assert.Null(GameObject.Find("turretbuts(Clone)"));
		// The turret panel pauses the game. One turret costs 500 gold (5000 to 4500), and Done
		// removes the panel and resumes.
		Assert.Equal((1, 4500, 1f), (prefs.turretnum, prefs.gold, Time.timeScale));
		GameObject zombie = Obj("zombie");
		zombie.tag = "Zombie";
		// Two zombie contacts destroy the turret, leave the destroyed prefab and drop the turret
		// count to 0.
		EngineHost.Contact(GameObject.Find("turret(Clone)"), zombie);
		EngineHost.Contact(GameObject.Find("turret(Clone)"), zombie);
		EngineHost.Frames(1);
		Assert.Null(GameObject.Find("turret(Clone)"));
		Assert.NotNull(GameObject.Find("turretdestroyed(Clone)"));
		Assert.Equal(0, prefs.turretnum);

		Tap("Deya");
		GameObject spawned = GameObject.Find("deya(Clone)");
		Assert.Equal(1, prefs.helper4num);
		spawned.SendMessage("slashwave");
		Assert.Equal(spawned.transform.position, GameObject.Find("slash(Clone)").transform.position);
		Seconds(4.8f);
		// With a helper spawn time of 5, the Deya button is moved away for about 5 seconds and is
		// back by 5.2 s.
		Assert.Equal(100.37f, GameObject.Find("Deya").transform.position.y);
		Seconds(0.4f);
		Assert.Equal(0.84f, GameObject.Find("Deya").transform.position.y);
	}

	[Theory]
	[InlineData(4, 2)]
	[InlineData(5, 3)]
	[InlineData(14, 4)]
	[InlineData(15, 5)]
	public void TurretCapFollowsTheLevel(int level, int cap)
	{
		prefs.plvl = level;
		Level();
		for (int i = 1; i <= 6; i++) Tap("turret" + i);
		// Six taps buy only up to the cap, and each turret costs 500. For example, level 14 allows
		// 4, leaving 3000 gold.
		Assert.Equal((cap, 5000 - 500 * cap), (prefs.turretnum, prefs.gold));
	}

	[Fact]
	public void TutorialTurretPanelGivesTwoLaraHelpers()
	{
		Level();
		hero.turretbuttons.name = "turretbutstutorial";
		Tap("rightarrow");
		Tap("turretbutton");
		// Renaming the panel to the tutorial one makes its Done button give 2 Lara helpers without
		// placing one.
		Tap("donebuttont");
		EngineHost.Frames(1);
		Assert.NotNull(GameObject.Find("callforhelp(Clone)"));
		Assert.Equal((2, 0), (prefs.helper3num, prefs.helper3));
		Assert.Equal("2", Text("LaraTxt"));
	}

	[Fact]
	public void E1_AdsInPlay()
	{
		prefs.maxlife1 = 4;
		Level();
		hero.adsnoti.tag = "adsnoti";
		GameObject player = GameObject.Find("Player");
		player.transform.position = new Vector3(1.5f, 4, 0.3f);
		EngineHost.Frames(1);
		prefs.plife = 0;
		FGLEnhance.outcome = AdOutcome.Granted;
		Tap("adslevellose");
		// A granted ad after death restores lives to maxlife1 (4) and moves the player back to x
		// 0, keeping y and z.
		Assert.Equal(4, prefs.plife);
		Assert.Equal(new Vector3(0, 4, 0.3f), player.transform.position);

		Tap("Obert2");
		Tap("watch");
		Assert.Equal(2, prefs.helper2num);
		Assert.Equal(new Vector3(2.54f, -1.9f, -5), GameObject.Find("Obert").transform.position);

		// A declined or unavailable ad leaves the game running. The two failures leave two adsnoti
		// notices after a second.
		foreach (var outcome in new[] { AdOutcome.Declined, AdOutcome.Unavailable })
		{
			FGLEnhance.outcome = outcome;
			Tap("levelup");
			Tap("watch");
			Assert.Equal(1, Time.timeScale);
		}
		Seconds(1);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("adsnoti").Length);

		FGLEnhance.outcome = AdOutcome.Granted;
		prefs.agold = 250;
		Tap("adslevelwin");
		// A granted win ad with 250 agold saves 15250 gold and reached level 2, then loads
		// "level".
		Assert.Equal(15250, PlayerPrefs.GetInt("gold"));
		Assert.Equal(2, PlayerPrefs.GetInt("slevel"));
		Assert.Equal("level", Application.loadedLevelName);
	}
}
