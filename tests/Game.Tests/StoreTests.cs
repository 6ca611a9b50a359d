/*
 * Tests the store scenes: each test lays out a shop script with Shop, taps its buttons and checks
 * gold, the counters in prefs and PlayerPrefs, the shown costs and the scene that ContinueBut
 * loads. NextScene clears the scene between parts of one test, so the next Shop call starts on
 * empty ground. The price theory reads each tier's shown price, sets gold to exactly that amount
 * and buys. It then expects zero gold left and the counter raised by one.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class StoreTests : GameTest
{
	/// <summary>
	/// The purchase panel's objects, shared by store, storepowerup and storeturret; the price
	/// theory lays them out for every script.
	/// </summary>
	static readonly string[] Panel = { "click", "continue", "backbutton", "PurchaseNotification", "ContinueBut", "buttonYes", "buttonNo" };

	// Lays out the named objects, then the script on "shop" with an object of each of its text
	// and object fields' names assigned to that field.
	T Shop<T>(params string[] names) where T : MonoBehaviour, new()
	{
		foreach (string name in names) Obj(name);
		var shop = Script<T>("shop");
		// Only GameObject and Text fields are filled, each with a new object named after the
		// field; Text fields get a Text component on that object, and other fields keep what
		// Script left.
		foreach (var f in typeof(T).GetFields())
			if (f.FieldType == typeof(GameObject)) f.SetValue(shop, Obj(f.Name));
			else if (f.FieldType == typeof(Text)) f.SetValue(shop, Obj(f.Name).AddComponent<Text>());
		return shop;
	}

	// A cleared scene for a test's next part, with its camera.
	static void NextScene()
	{
		// Reset drops the earlier part's objects, and AddCamera follows it so the new scene has a
		// camera again.
		EngineHost.Reset();
		AddCamera();
	}


	/// <summary>
	/// storestartup with its four frames and its continue buttons.
	/// </summary>
	void Hub() => Shop<storestartup>("loadingsign", "frame1", "frame2", "frame3", "frame4", "click", "continue", "ContinueBut");

	[Fact]
	public void B1_StoreHub()
	{
		// Each tuple is the frame tapped, the scene expected and storeopen afterwards; storeopen
		// starts at 7 each round, so frame2 leaves it at 7 while frames 1 and 3 set it to 0 and 1.
		foreach (var (frame, scene, open) in new[] { ("frame1", "storehelpers", 0), ("frame2", "storepowerup", 7), ("frame3", "storehelpers", 1) })
		{
			NextScene();
			prefs.storeopen = 7;
			Hub();
			Tap(frame);
			Assert.Equal((scene, open), (Application.loadedLevelName, prefs.storeopen));
		}
		NextScene();
		// startstoreDetect's frame3 leads to storeturret, not to storehelpers as in the hub.
		Shop<startstoreDetect>("frame3");
		Tap("frame3");
		Assert.Equal("storeturret", Application.loadedLevelName);

		NextScene();
		prefs.gold = 1234;
		prefs.helper2 = prefs.helper3 = 1;
		prefs.helper2ups = 4;
		prefs.helper3ups = 2;
		prefs.helper2spawn = 20;
		prefs.helper3spawn = 24;
		Hub();
		// ContinueBut writes the in-memory prefs to PlayerPrefs: gold and the helper counts as
		// ints, the spawn values as floats.
		Tap("ContinueBut");
		Assert.Equal(new[] { 1234, 1, 4, 1, 2 }, new[] { "gold", "helper2", "helper2ups", "helper3", "helper3ups" }.Select(key => PlayerPrefs.GetInt(key)));
		Assert.Equal((20f, 24f), (PlayerPrefs.GetFloat("helper2spawn"), PlayerPrefs.GetFloat("helper3spawn")));
		// The load comes between 0.9 and 1.1 seconds after the tap.
		Seconds(0.9f);
		Assert.Equal("", Application.loadedLevelName);
		Seconds(0.2f);
		Assert.Equal("loadselect", Application.loadedLevelName);
	}

	[Fact]
	public void B2_HireAndUpgradeHelpers()
	{
		prefs.gold = 5000;
		Shop<store>(Panel.Concat(new[] { "purchasegold1", "purchasegold3", "upgrade4" }).ToArray());
		Tap("purchasegold1");
		// Opening an offer moves the panel to y -1.89; after the buttons it is back at 100.
		Assert.Equal(("Cost each: 2,000G", -1.89f), (Text("costtxt"), Y("PurchaseNotification")));
		Tap("buttonYes");
		Tap("upgrade4");
		Assert.Equal("Cost: 2,000G", Text("costtxt"));
		Tap("buttonYes");
		Tap("purchasegold3");
		Tap("buttonYes");
		// Starting from 5000 gold, helper2 costs 2000 and upgrade4 costs 2000, which leaves 1000,
		// so purchasegold3 is refused and helper1num stays 0.
		Assert.Equal(new[] { 1000, 1, 1, 0, 0, 1 }, new[] { prefs.gold, prefs.helper2num, PlayerPrefs.GetInt("helper2num"), prefs.helper1num, PlayerPrefs.GetInt("helper1num"), prefs.helper4ups });
		Assert.Equal((48f, 100f), (prefs.helper4spawn, Y("PurchaseNotification")));
		Tap("ContinueBut");
		Seconds(1.1f);
		// helper4ups reaches PlayerPrefs here, after ContinueBut, while helper2num was already
		// stored right after its purchase.
		Assert.Equal(("loadselect", 1, 1000), (Application.loadedLevelName, PlayerPrefs.GetInt("helper4ups"), PlayerPrefs.GetInt("gold")));

		NextScene();
		prefs.helper1 = 1;
		Shop<BastilleUpgrade>("PurchaseNotification", "PurchaseNotificationBastille", "upgrade3", "buttonYesBastille", "buttonNo");
		Tap("upgrade3");
		Assert.Equal(-1.89f, Y("PurchaseNotificationBastille"));
		Tap("buttonNo");
		Assert.Equal(100f, Y("PurchaseNotificationBastille"));
		prefs.gold = 2500;
		Tap("buttonYesBastille");
		// 2500 gold minus the 2000 cost leaves 500, and one upgrade sets helper1spawn to 48.
		Assert.Equal((500, 1, 48f), (prefs.gold, prefs.helper1ups, prefs.helper1spawn));

		NextScene();
		prefs.helper2 = 1;
		prefs.gold = 1000;
		Shop<ObertUpgrade>("PurchaseNotification", "PurchaseNotificationObert", "upgrade1", "buttonYesObert", "buttonNo");
		Tap("upgrade1");
		Assert.Equal(("Cost: 1,000G", -1.89f), (GameObject.Find("costtxt").GetComponent<Text>().text, Y("PurchaseNotificationObert")));
		Tap("buttonYesObert");
		// A 1000 cost on 1000 gold leaves 0, and the upgrade sets helper2spawn to 38.
		Assert.Equal((0, 1, 38f), (prefs.gold, prefs.helper2ups, prefs.helper2spawn));
	}

	[Fact]
	public void B3_PowerUpUpgrades()
	{
		prefs.gold = 8000;
		Shop<storepowerup>(Panel.Concat(new[] { "HealIcon", "BombIcon", "RifleIcon", "MaxhpIcon" }).ToArray());
		Tap("HealIcon");
		Assert.Equal(("Cost: 5,000G", -1.89f), (Text("costtxt"), Y("PurchaseNotification")));
		Tap("buttonYes");
		foreach (string icon in new[] { "BombIcon", "RifleIcon", "MaxhpIcon" })
		{
			Tap(icon);
			Tap("buttonYes");
		}
		// Heal takes 5000 of the 8000, and bomb and rifle take 2000 between them; the maxhp buy is
		// refused with 1000 left, so nummaxlife1 stays 0.
		Assert.Equal(new[] { 1000, 1, 2, 1, 49, 1, 25, 0, 3 }, new[] { prefs.gold, prefs.numhealup, prefs.healup, prefs.numbombtimer, prefs.bombtimer, prefs.nummgmoreammo, prefs.mgmoreammo, prefs.nummaxlife1, prefs.maxlife1 });
		Assert.Equal("LVL: 1", Text("lvl1txt"));
		Tap("ContinueBut");
		Seconds(1.1f);
		Assert.Equal(("loadselect", 1000, 2), (Application.loadedLevelName, PlayerPrefs.GetInt("gold"), PlayerPrefs.GetInt("healup")));
	}

	[Fact]
	public void B4_TurretsAndIdleUpgrades()
	{
		prefs.gold = 61000;
		prefs.bonusgold = 2;
		Shop<storeturret>(Panel.Concat(new[] { "Turret1", "Turret2" }).ToArray());
		var turret = Shop<upgradeturret>("upgradeturret", "Notification", "Notificationup");
		var scout = Shop<hirescout>("hirescout");
		Tap("Turret1");
		Assert.Equal("Cost: 50,000G", Text("costtxt"));
		Tap("buttonYes");
		Tap("Turret2");
		Tap("buttonYes");
		// Turret1 takes 50000 of the 61000; Turret2 is refused with 11000 left.
		Assert.Equal(new[] { 11000, 1, 1, 0, 0 }, new[] { prefs.gold, prefs.turret1, PlayerPrefs.GetInt("turret1"), prefs.turret2, PlayerPrefs.GetInt("turret2") });
		Assert.Equal("upgrade turret 1-KG", turret.golduptxt.GetComponent<TextMesh>().text);
		Tap("upgradeturret");
		Tap("hirescout");
		// The turret upgrade and the scout take 2000 between them, and each label moves to its
		// next price.
		Assert.Equal(new[] { 9000, 1, 1 }, new[] { prefs.gold, prefs.turretups, prefs.scoutsnum });
		Assert.Equal(("upgrade turret 2-KG", "hire scout 20-KG"), (turret.golduptxt.GetComponent<TextMesh>().text, scout.golduptxt.GetComponent<TextMesh>().text));
		Seconds(2.1f);
		// With bonusgold 2 and one scout, 2.1 seconds of idle play add 20 gold.
		Assert.Equal(9020, prefs.gold);
		Tap("ContinueBut");
		Seconds(1.1f);
		Assert.Equal(("loadselect", 9020), (Application.loadedLevelName, PlayerPrefs.GetInt("gold")));
	}

	[Fact]
	public void B5_BuyGold()
	{
		prefs.gold = 1000;
		Shop<storebuygold>("click", "continue", "backbutton", "frame1", "frame2", "frame3", "frame4", "ContinueBut");
		int[] amounts = { 500000, 5000000, 10000000, 100000000 };
		for (int i = 0; i < 4; i++)
		{
			int before = prefs.gold;
			Tap("frame" + (i + 1));
			// Without LetNextPurchaseThrough the purchase does not go through, and gold stays the
			// same.
			Assert.Equal(before, prefs.gold);
			UnityPurchasing.LetNextPurchaseThrough();
			Tap("frame" + (i + 1));
			// The allowed purchase adds the frame's amount both in memory and in PlayerPrefs.
			Assert.Equal((before + amounts[i], before + amounts[i]), (prefs.gold, PlayerPrefs.GetInt("gold")));
		}
		Tap("ContinueBut");
		Seconds(1.1f);
		Assert.Equal("loadselect", Application.loadedLevelName);
	}

	// Each tier's shown price (panel cost or button label) is the gold its purchase needs and takes.
	[Theory]
	[InlineData(typeof(store), "upgrade1", "buttonYes", "helper2ups", 11)]
	[InlineData(typeof(store), "upgrade2", "buttonYes", "helper3ups", 11)]
	[InlineData(typeof(store), "upgrade3", "buttonYes", "helper1ups", 11)]
	[InlineData(typeof(store), "upgrade4", "buttonYes", "helper4ups", 11)]
	[InlineData(typeof(store), "purchasegold1", "buttonYes", "helper2num", 1)]
	[InlineData(typeof(store), "purchasegold2", "buttonYes", "helper3num", 1)]
	[InlineData(typeof(store), "purchasegold3", "buttonYes", "helper1num", 1)]
	[InlineData(typeof(store), "purchasegold4", "buttonYes", "helper4num", 1)]
	[InlineData(typeof(ObertUpgrade), "upgrade1", "buttonYesObert", "helper2ups", 11)]
	[InlineData(typeof(BastilleUpgrade), "upgrade3", "buttonYesBastille", "helper1ups", 11)]
	[InlineData(typeof(storepowerup), "HealIcon", "buttonYes", "numhealup", 6)]
	[InlineData(typeof(storepowerup), "BombIcon", "buttonYes", "numbombtimer", 11)]
	[InlineData(typeof(storepowerup), "RifleIcon", "buttonYes", "nummgmoreammo", 11)]
	[InlineData(typeof(storepowerup), "MaxhpIcon", "buttonYes", "nummaxlife1", 11)]
	[InlineData(typeof(storeturret), "Turret1", "buttonYes", "turret1", 1)]
	[InlineData(typeof(storeturret), "Turret2", "buttonYes", "turret2", 1)]
	[InlineData(typeof(storeturret), "Turret3", "buttonYes", "turret3", 1)]
	[InlineData(typeof(storeturret), "Turret4", "buttonYes", "turret4", 1)]
	[InlineData(typeof(storeturret), "Turret5", "buttonYes", "turret5", 1)]
	[InlineData(typeof(storeturret), "Turret6", "buttonYes", "turret6", 1)]
	[InlineData(typeof(upgradeturret), null, "upgradeturret", "turretups", 17)]
	[InlineData(typeof(hirescout), null, "hirescout", "scoutsnum", 17)]
	public void EachTierTakesItsShownPrice(Type script, string open, string yes, string counter, int tiers)
	{
		prefs.helper1 = prefs.helper2 = 1;
		// Distinct drops the repeated name when there is no open button and yes stands in for it.
		string[] names = Panel.Concat(new[] { "PurchaseNotificationObert", "PurchaseNotificationBastille", open ?? yes, yes }).Distinct().ToArray();
		// Shop's type argument is known only at run time, so the generic method is built and
		// invoked by reflection.
		var shop = GetType().GetMethod(nameof(Shop), BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(script).Invoke(this, new object[] { names });
		// The price is in costtxt or, if the script has none, in golduptxt; the counter is a
		// static field of prefs.
		FieldInfo shown = script.GetField("costtxt") ?? script.GetField("golduptxt"), count = typeof(prefs).GetField(counter);
		EngineHost.Frames(1);
		for (int tier = 0; tier < tiers; tier++)
		{
			if (open != null) Tap(open);
			object label = shown.GetValue(shop);
			string text = label is Text t ? t.text : ((GameObject)label).GetComponent<TextMesh>().text;
			// The digits are joined and scaled by the suffix: "Cost: 2,000G" gives 2000, "hire
			// scout 20-KG" gives 20 × 1000 = 20000, and "MG" multiplies by 1,000,000.
			prefs.gold = int.Parse(new string(text.Where(char.IsDigit).ToArray())) * (text.Contains("KG") ? 1000 : text.Contains("MG") ? 1000000 : 1);
			Tap(yes);
			// Zero gold left shows the purchase took exactly the shown price, and the counter
			// rising by one shows it went through.
			Assert.Equal((0, tier + 1), (prefs.gold, (int)count.GetValue(null)));
		}
	}
}
