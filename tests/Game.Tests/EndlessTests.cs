using System.Linq;
using UnityEngine;
using Xunit;

public class EndlessTests : GameTest
{
	heroDetectEndless hero;

	// An enemy prefab with its script, tag and the assets it leaves (blood, corpses).
	static Transform Enemy<T>(string name, string tag) where T : MonoBehaviour, new()
	{
		GameObject prefab = EngineHost.Prefab(name);
		prefab.tag = tag;
		prefab.AddComponent<Animator>();
		T script = prefab.AddComponent<T>();
		Assets(script);
		return prefab.transform;
	}

	// The endless scene: what its scripts look up by name, the saver, the spawner armed with
	// zombies and the boss, and the hero with its texts, coin and reward popup.
	void Endless()
	{
		foreach (string name in "Player Playeryaxis tapper upgradegoldtapbutton help back Notification Notificationup gotholder respawn3 z2Audio breakAudio".Split(' '))
			Obj(name);
		Script<endlesssave>("saver");
		var spawner = Script<endlessrespawn>("spawner");
		spawner.zombie = Enemy<Zombie1idle>("Zombie1", "Zombie");
		spawner.zombie2 = Enemy<Zombie1idle>("Zombie2", "Zombie");
		spawner.Bosszombie = Enemy<BossZombieIdle1>("BossZombie", "Boss");
		hero = Script<heroDetectEndless>("hero");
		(hero.golduptxt, hero.lvltxt, hero.scoretxt, hero.goldtxt) = (Obj("golduptxt"), Obj("lvltxt"), Obj("scoretxt"), Obj("goldtxt"));
		hero.nottxt = Obj("nottxt").AddComponent<UnityEngine.UI.Text>();
		hero.gold = EngineHost.Prefab("coin").AddComponent<endlesscoinmove>().transform;
		hero.gotnot = EngineHost.Prefab("gotnot").transform;
		EngineHost.Frames(1);
	}


	// A tap on "tapper" drops a coin, which pays goldearned as it appears.
	static void TapGold()
	{
		Tap("tapper");
		EngineHost.Frames(1);
	}

	GameObject Shot()
	{
		GameObject shot = Obj("shot");
		shot.tag = "rifle";
		shot.AddComponent<bulletidle>().explosion = EngineHost.Prefab("explosion").transform;
		return shot;
	}

	[Fact]
	public void D11_EndlessGoldGrind()
	{
		PlayerPrefs.SetInt("gold", 1500);
		Endless();
		Assert.Equal(("upgrade jana 1-KG", 1500), (Text("golduptxt"), prefs.gold));
		TapGold();
		Assert.Equal(1505, prefs.gold);
		Tap("upgradegoldtapbutton");
		Assert.Equal((505, 10, 1, "upgrade jana 20-KG"), (prefs.gold, prefs.goldearned, prefs.goldearnedups, Text("golduptxt")));
		TapGold();
		Seconds(2);
		GameObject zombie = GameObject.Find("Zombie1(Clone)");
		for (int i = 0; i < 100; i++)
			EngineHost.Contact(zombie, Shot());
		Assert.Equal((2, 665, 1000), (prefs.enemySpawn, prefs.gold, prefs.score));
		Seconds(2.1f);
		Assert.Null(GameObject.Find("Zombie1(Clone)"));
		Assert.NotNull(GameObject.Find("Zombie2(Clone)"));
		Assert.Equal(("665", ": 1000", "1"), (Text("goldtxt"), Text("scoretxt"), Text("lvltxt")));
		Tap("back");
		Assert.Equal("loadselect", Application.loadedLevelName);
		Assert.Equal((665, 1, 1000), (PlayerPrefs.GetInt("gold"), PlayerPrefs.GetInt("goldearnedups"), PlayerPrefs.GetInt("highscore")));
	}

	// Each tier is refused a gold short of its price (the notice shows, then hides), and bought at
	// its price; the label then shows the next price and a tap pays the tier's gold.
	[Fact]
	public void UpgradeTiersPriceAndGoldPerTap()
	{
		int[] prices = { 1000, 20000, 30000, 50000, 60000, 100000, 200000, 500000, 1000000, 2000000, 3000000, 4000000, 5000000, 10000000, 20000000, 40000000, 50000000 };
		int[] perTap = { 10, 20, 30, 40, 50, 60, 70, 80, 100, 200, 300, 400, 500, 600, 700, 800, 1000 };
		string Label(int tier) => tier == 17 ? "Maxed" : "upgrade jana " + (prices[tier] < 1000000 ? prices[tier] / 1000 + "-KG" : prices[tier] / 1000000 + "-MG");
		Endless();
		for (int tier = 0; tier < 17; tier++)
		{
			prefs.gold = prices[tier] - 1;
			Tap("upgradegoldtapbutton");
			Assert.Equal((prices[tier] - 1, tier, 0f), (prefs.gold, prefs.goldearnedups, Y("Notificationup")));
			Seconds(1.1f);
			Assert.Equal(100f, Y("Notificationup"));
			prefs.gold = prices[tier];
			Tap("upgradegoldtapbutton");
			Assert.Equal((0, tier + 1, perTap[tier], Label(tier + 1)), (prefs.gold, prefs.goldearnedups, prefs.goldearned, Text("golduptxt")));
			TapGold();
			Assert.Equal(perTap[tier], prefs.gold);
		}
		prefs.gold = 60000000;
		Tap("upgradegoldtapbutton");
		Assert.Equal((60000000, 17, "Maxed"), (prefs.gold, prefs.goldearnedups, Text("golduptxt")));
	}

	// The boss comes at wave 60; the shot that takes its last life raises idlelevel, pays the hit
	// and the new level's kill gold and starts the waves again from the first zombie. A second
	// shot before it is gone counts nothing more.
	[Fact]
	public void BossKillRaisesIdleLevelAndRestartsWaves()
	{
		Endless();
		prefs.enemySpawn = 60;
		Seconds(2.1f);
		Assert.Null(GameObject.Find("Zombie1(Clone)"));
		GameObject boss = GameObject.Find("BossZombie(Clone)");
		boss.GetComponent<BossZombieIdle1>().life = 1;
		int gold = prefs.gold;
		EngineHost.Contact(boss, Shot());
		Assert.Equal((2, 1, gold + 110000, 100), (prefs.idlelevel, prefs.enemySpawn, prefs.gold, prefs.score));
		EngineHost.Contact(boss, Shot());
		Assert.Equal((2, gold + 110000), (prefs.idlelevel, prefs.gold));
		Seconds(2.1f);
		Assert.Null(GameObject.Find("BossZombie(Clone)"));
		Assert.NotNull(GameObject.Find("Zombie1(Clone)"));
		Assert.Equal("2", Text("lvltxt"));
	}

	// A zombie's kill counts once, however many shots reach it before it is gone; from level 46 the
	// boss's life is too large for an int and stays at its greatest value, so a shot does not kill.
	[Fact]
	public void KillCountsOnceAndAHighLevelBossSurvivesAShot()
	{
		Endless();
		Seconds(2.1f);
		GameObject zombie = GameObject.Find("Zombie1(Clone)");
		zombie.GetComponent<Zombie1idle>().life = 1;
		EngineHost.Contact(zombie, Shot());
		int gold = prefs.gold;
		EngineHost.Contact(zombie, Shot());
		Assert.Equal((2, gold), (prefs.enemySpawn, prefs.gold));
		prefs.idlelevel = 46;
		prefs.enemySpawn = 60;
		Seconds(2.1f);
		EngineHost.Contact(GameObject.Find("BossZombie(Clone)"), Shot());
		Assert.Equal(46, prefs.idlelevel);
	}

	// "help" pauses for the helper ad: unavailable shows the notice with time running again and
	// hides it a second later; declined pays nothing; granted pays 20,000 gold and rifle ammo.
	[Fact]
	public void HelperAdUnavailableDeclinedGranted()
	{
		Endless();
		int gold = prefs.gold;
		Tap("help");
		Assert.Equal((0f, 1f), (Y("Notification"), Time.timeScale));
		Seconds(1.1f);
		Assert.Equal(100f, Y("Notification"));
		AdsorbAds.outcome = AdOutcome.Declined;
		Tap("help");
		Assert.Equal((gold, 100f, 1f), (prefs.gold, Y("Notification"), Time.timeScale));
		Assert.Null(GameObject.Find("gotnot(Clone)"));
		AdsorbAds.outcome = AdOutcome.Granted;
		Tap("help");
		Assert.Equal((gold + 20000, 1, 300, 1f), (prefs.gold, prefs.weapon, prefs.rifleammo, Time.timeScale));
		Assert.Equal(GameObject.Find("gotholder").transform.position, GameObject.Find("gotnot(Clone)").transform.position);
	}
}
