using UnityEngine;
using Xunit;

public class AchievementTests : GameTest
{
	GameObject panel;

	// The watcher, the text it writes, and the panel it finds by name, parked out of view.
	void Watcher()
	{
		panel = Obj("AchievementNot", 0, 100);
		Script<AchievementNotification>("achievements").achievementtxt = Obj("achievementtxt");
	}

	[Fact]
	public void E2_AchievementGold()
	{
		Watcher();
		prefs.timep = 60;
		EngineHost.Frames(1);
		Assert.Equal(5500, prefs.gold);
		Assert.Equal("You survived for a minute! \n Gained 500g for surviving!", Text("achievementtxt"));
		Assert.Equal(Vector3.zero, panel.transform.position);
		Seconds(3);
		Assert.Equal((5500, 61), (prefs.gold, prefs.timep));
		Assert.Equal(new Vector3(0, 100, 0), panel.transform.position);
		Assert.Empty(EngineHost.errors);
	}

	// A kill count stays on a tier for many frames: its counter pays it once, and only in order.
	[Fact]
	public void KillTiersPayOnceInOrder()
	{
		Watcher();
		prefs.kills = 15;
		Seconds(1);
		Assert.Equal((5100, 1), (prefs.gold, prefs.killsachieve));
		Assert.Equal("You're getting the hang of it! \n Gained 100g from killing 10 zombies", Text("achievementtxt"));
		prefs.kills = 125;
		EngineHost.Frames(1);
		Assert.Equal(5100, prefs.gold);
		prefs.kills = 55;
		Seconds(1);
		Assert.Equal((5600, 2), (prefs.gold, prefs.killsachieve));
	}

	// Each kind of zombie has its own count and counter: its first tier pays on its own.
	[Fact]
	public void EachKindPaysItsOwnTier()
	{
		Watcher();
		foreach (string kind in new[] { "normal", "female", "muscle", "fat", "exploding", "crawler", "boss" })
		{
			int before = prefs.gold;
			typeof(prefs).GetField(kind + "kills").SetValue(null, 10);
			Seconds(0.1f);
			Assert.Equal(1, typeof(prefs).GetField(kind + "killsachieve").GetValue(null));
			// The boss block pays ten times what its text says.
			Assert.Equal(kind == "boss" ? 5000 : 500, prefs.gold - before);
			Assert.Equal("You're getting the hang of it! \n Gained 500g from killing 10 zombies", Text("achievementtxt"));
		}
	}
}
