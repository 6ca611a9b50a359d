/*
 * Checks thrown attacks, hazards, power-ups and pickups by their effect on prefs values (plife,
 * thrown, weapon, ammo, gold, foods) and on which clones appear or vanish. The constructor lays
 * out the objects the scripts find by name and a Player-tagged object for every test. Asset builds
 * a prefab with a collider, an audio source, an animator and one script; the tests wire prefabs
 * into each other's Transform fields by hand. Hit and Shoot drive a contact and then one frame, so
 * its effects are in place before the asserts.
 */
using UnityEngine;
using Xunit;

public class HazardTests : GameTest
{
	/// <summary>
	/// Contacts with this object count as hits on the player, so the tests read plife after them.
	/// </summary>
	readonly GameObject player;

	// The objects the hazards and pickups look up by name.
	public HazardTests()
	{
		foreach (string name in new[] { "ouchAudio", "poisonAudio", "thrownbody", "stonelaunchAudio", "rockAudio", "gotpowerupAudio", "coin", "Player1" })
			Obj(name);
		player = Tagged("Player");
	}


	/// <summary>
	/// Unlike Obj, a prefab gets no sprite renderer or text mesh, only what the hazard and pickup
	/// scripts touch.
	/// </summary>
	static T Asset<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject o = EngineHost.Prefab(name);
		o.AddComponent<Collider>();
		o.AddComponent<AudioSource>();
		o.AddComponent<Animator>();
		return o.AddComponent<T>();
	}


	static void Hit(GameObject a, GameObject b)
	{
		EngineHost.Contact(a, b);
		// The frame after the contact lets any destroy or spawn it triggers take effect, so a
		// following Clone lookup sees the result.
		EngineHost.Frames(1);
	}

	// A player's shot: the bullet script gives the weapon of what it hits.
	void Shoot(GameObject target)
	{
		GameObject shot = Tagged("bullet");
		shot.AddComponent<bullet>().explosion = Asset<explosion>("blast").transform;
		Hit(shot, target);
	}

	T Pickup<T>(string name, string tag) where T : MonoBehaviour, new()
	{
		// Script reuses an object of that name if one exists, else lays one out; the tag is set
		// after the script is added.
		T pickup = Script<T>(name);
		pickup.tag = tag;
		return pickup;
	}

	[Fact]
	public void D6_EnemyAttacksAndHazards()
	{
		GameObject thrower = Obj("thrower");
		var fz = thrower.AddComponent<functionfzattack>();
		var mz = thrower.AddComponent<functionmzattack>();
		var boss = thrower.AddComponent<functionbossattacks>();
		Transform bits = Asset<destroyhand>("bits").transform;
		var hand = Asset<flyinghand>("hand");
		var foot = Asset<flyingfoot>("foot");
		var stone = Asset<flyingrock>("stone");
		var rock = Asset<rock1>("rock");
		var claw = Asset<fezclawwarning>("claw");
		var acidball = Asset<acidball>("acidball");
		fz.hand = hand.transform;
		fz.foot = foot.transform;
		fz.claw = claw.transform;
		mz.stone = stone.transform;
		boss.rock1 = rock.transform;
		boss.acidball = acidball.transform;
		hand.destroyhand = foot.destroyfoot = stone.destroyrock = rock.destroyrock = bits;
		rock.target = player.transform;
		claw.clawhit = Asset<fezclawhit>("clawhit").transform;
		acidball.acid = Asset<aciddrop>("acid").transform;
		acidball.target = Tagged("topacid").transform;
		// Starts at 4, and the eight attacks in the loop below must bring it down to 0.
		prefs.thrown = 4;

		// Each attack runs twice, once against the player, which must cost one life, and once
		// against a bullet or an explosion, which must cost none; in every case the thrown clone
		// must be gone after the hit.
		foreach (var (attack, clone, by) in new[] { ("handattack", "hand", player), ("handattack", "hand", Tagged("bullet")),
			("footattack", "foot", player), ("footattack", "foot", Tagged("explode")), ("stoneattack", "stone", player),
			("stoneattack", "stone", Tagged("explode")), ("rockattack1", "rock", player), ("rockattack1", "rock", Tagged("explode")) })
		{
			// Resetting plife to 5 on each round makes each check measure a single hit.
			int life = prefs.plife = 5;
			thrower.SendMessage(attack);
			// This frame lets the thrown clone appear before Hit looks it up.
			EngineHost.Frames(1);
			Hit(Clone(clone), by);
			Assert.Null(Clone(clone));
			Assert.Equal(by == player ? life - 1 : life, prefs.plife);
		}
		Assert.Equal(0, prefs.thrown);
		Assert.NotNull(Clone("bits"));

		prefs.plife = 3;
		thrower.SendMessage("clawattack");
		// After 1.1 s the warning clone must be gone and its clawhit clone in place.
		Seconds(1.1f);
		Assert.Null(Clone("claw"));
		Hit(Clone("clawhit"), player);
		thrower.SendMessage("acidballattack");
		// The acid ball meeting topacid must vanish and leave an acid clone; clawhit and acid each
		// take one life, from 3 to 1.
		Hit(Clone("acidball"), GameObject.Find("topacid"));
		Assert.Null(Clone("acidball"));
		Hit(Clone("acid"), player);
		Assert.Equal(1, prefs.plife);

		// The exploding zombie's corpse lets out three poison clouds.
		var corpse = Script<ezdead>("ezdead");
		var up = Asset<poisonup>("up");
		var left = Asset<poisonleft>("left");
		var right = Asset<poisonright>("right");
		(corpse.poisonup, corpse.poisonleft, corpse.poisonright) = (up.transform, left.transform, right.transform);
		up.pexplode = up.poisonhit = left.pexplode = left.poisonhit = right.pexplode = right.poisonhit = bits;
		// 1.4 s lets the corpse release its three clouds. Only the one meeting the player costs a
		// life, from 1 to 0; the clouds meeting a bullet and an explosion must vanish too.
		Seconds(1.4f);
		Hit(Clone("up"), player);
		Hit(Clone("left"), Tagged("bullet"));
		Hit(Clone("right"), Tagged("explode"));
		Assert.Equal(0, prefs.plife);
		Assert.Null(Clone("up") ?? Clone("left") ?? Clone("right"));
		Assert.Empty(EngineHost.errors);
	}

	[Fact]
	public void D7_PowerUpsAndPickups()
	{
		var rocketpu = Pickup<rocketpu>("rocketpu", "rocket");
		var mg = Pickup<machinegunpu>("machinegunpu", "rifle");
		var bomb = Pickup<bombpu>("bombpu", "bomb");
		var life = Pickup<lifeup>("lifeup", "lifeup");
		var kit = Script<healkit>("healkit");
		var gold = Script<addgold>("addgold");
		var food = Script<addfood>("addfood");
		var plane = Asset<planemove>("plane");
		var drop = Asset<dropbomb>("dropbomb");
		mg.bulletanim = Asset<explosion>("flash").transform;
		drop.explode = Asset<explosion>("boom").transform;
		mg.dutertemg = Asset<MGKit>("MGKit").transform;
		bomb.plane = plane.transform;
		plane.bombdrop = drop.transform;
		life.heal = kit.heal = Asset<Heal>("heal").transform;
		gold.coinup = Asset<coinmove>("coinup").gameObject;
		// The gold-tagged target sits 10 units above the pickup, so the coin it drops has
		// somewhere to fly; the later check expects it rising from the pickup's y of -50 to
		// between -48 and -42 after 0.2 s.
		Tagged("gold").transform.position = gold.transform.position + Vector3.up * 10;
		EngineHost.Frames(1);
		(prefs.plife, prefs.mgmoreammo, prefs.gold, prefs.foods) = (1, 80, 0, 30);

		Shoot(rocketpu.gameObject);
		// The rocket pickup must set weapon 2 with 3 rockets; the machine-gun pickup then sets
		// weapon 1 and clears the rockets, with rifle ammo 80 taken from mgmoreammo.
		Assert.Equal((2, 3, 0), (prefs.weapon, prefs.rocketammo, prefs.rifleammo));
		Shoot(mg.gameObject);
		Assert.Equal((1, 0, 80), (prefs.weapon, prefs.rocketammo, prefs.rifleammo));
		(prefs.weapon, prefs.rifleammo) = (0, 0);
		// The MGKit clone the machine-gun shot left behind must restore weapon 1 and 80 ammo when
		// the player touches it, and then vanish.
		Hit(Clone("MGKit"), player);
		Assert.Equal((1, 80), (prefs.weapon, prefs.rifleammo));
		Assert.Null(Clone("MGKit"));

		Shoot(bomb.gameObject);
		// The plane clone must start at x 7.7; after it meets an end-tagged object and 0.6 s pass,
		// the bomb's blast must have played its sound once.
		Assert.Equal(7.7f, Clone("plane").transform.position.x, 0.001f);
		Hit(Clone("plane"), Tagged("end"));
		Seconds(0.6f);
		Assert.Equal(1, Clone("boom").GetComponent<AudioSource>().plays);

		Shoot(life.gameObject);
		Hit(kit.gameObject, player);
		// The shot life power-up and the touched heal kit must bring plife from 1 to 3, leave a
		// heal clone, and remove the kit.
		Assert.Equal(3, prefs.plife);
		Assert.NotNull(Clone("heal"));
		Assert.Null(GameObject.Find("healkit"));

		Shoot(gold.gameObject);
		Shoot(food.gameObject);
		// From gold 0 and foods 30, the shot gold and food pickups must give 550 gold and 29 foods
		// and both vanish.
		Assert.Equal((550, 29), (prefs.gold, prefs.foods));
		Assert.Null(GameObject.Find("addgold") ?? GameObject.Find("addfood"));
		Seconds(0.2f);
		Assert.InRange(Clone("coinup").transform.position.y, -48, -42);
		Hit(Clone("coinup"), GameObject.Find("gold"));
		Assert.Null(Clone("coinup"));
		Assert.Empty(EngineHost.errors);
	}

	[Theory]
	[InlineData("hand", "explode", 0.1f)]
	[InlineData("hand", "deadzone", 0.1f)]
	[InlineData("hand", null, 22)]
	[InlineData("foot", "bullet", 0.1f)]
	[InlineData("foot", "deadzone", 0.1f)]
	[InlineData("foot", null, 22)]
	public void ThrownLimb_FreesItsSlotOnce(string kind, string by, float seconds)
	{
		var fz = Script<functionfzattack>("thrower");
		var hand = Asset<flyinghand>("hand");
		var foot = Asset<flyingfoot>("foot");
		(fz.hand, fz.foot) = (hand.transform, foot.transform);
		hand.destroyhand = foot.destroyfoot = Asset<destroyhand>("bits").transform;
		prefs.thrown = 1;
		fz.gameObject.SendMessage(kind + "attack");
		if (by != null)
			EngineHost.Contact(Clone(kind), Tagged(by), by == "deadzone" ? "OnTriggerExit" : "OnTriggerEnter");
		Seconds(seconds);
		Assert.Null(Clone(kind));
		Assert.Equal(0, prefs.thrown);
	}

	[Theory]
	[InlineData(9, 50)]
	[InlineData(10, 100)]
	[InlineData(29, 500)]
	[InlineData(30, 1000)]
	[InlineData(49, 5000)]
	[InlineData(50, 10000)]
	[InlineData(69, 50000)]
	[InlineData(70, 100000)]
	public void AddGold_PaysByLevelTier(int plvl, int gold)
	{
		(prefs.plvl, prefs.gold) = (plvl, 0);
		var pickup = Script<addgold>("addgold");
		pickup.coinup = EngineHost.Prefab("coinup");
		// The player touching the pickup must pay nothing; only the shot pays.
		Hit(pickup.gameObject, player);
		Assert.Equal(0, prefs.gold);
		Shoot(pickup.gameObject);
		Assert.Equal(gold, prefs.gold);
	}

	// Below the most life a pickup adds the whole healup, uncapped; at the most it adds nothing.
	[Theory]
	[InlineData(3, 3)]
	[InlineData(2, 5)]
	public void Heal_OnlyBelowMostLife(int plife, int after)
	{
		(prefs.maxlife1, prefs.healup) = (3, 3);
		var life = Pickup<lifeup>("lifeup", "lifeup");
		var kit = Script<healkit>("healkit");
		life.heal = kit.heal = Asset<Heal>("heal").transform;
		EngineHost.Frames(1);
		prefs.plife = plife;
		Shoot(life.gameObject);
		Assert.Equal(after, prefs.plife);
		prefs.plife = plife;
		Hit(kit.gameObject, player);
		Assert.Equal(after, prefs.plife);
	}

	// A shot power-up pops out, hides at z 100 with its collider off, and comes back after its wait.
	[Theory]
	[InlineData("rocketpu", "bullet", 36)]
	[InlineData("rocketpu", "rocketbullet", 31)]
	[InlineData("machinegunpu", "bullet", 36)]
	[InlineData("machinegunpu", "rocketbullet", 31)]
	[InlineData("bombpu", "bullet", 51)]
	[InlineData("lifeup", "bullet", 41)]
	[InlineData("lifeup", "rocketbullet", 36)]
	public void ShotPowerUp_HidesThenReturns(string kind, string by, float seconds)
	{
		Transform fx = Asset<explosion>("fx").transform;
		MonoBehaviour pickup = kind switch
		{
			"rocketpu" => Script<rocketpu>(kind),
			"machinegunpu" => Script<machinegunpu>(kind),
			"bombpu" => Script<bombpu>(kind),
			_ => Script<lifeup>(kind),
		};
		// The same explosion prefab fills each prefab field these two kinds spawn from when shot.
		if (pickup is machinegunpu mg)
			(mg.bulletanim, mg.dutertemg) = (fx, fx);
		if (pickup is bombpu bomb)
			bomb.plane = fx;
		EngineHost.Frames(1);
		Hit(pickup.gameObject, Tagged(by));
		Seconds(seconds - 0.5f);
		Assert.Equal(100, pickup.transform.position.z);
		Assert.False(pickup.GetComponent<Collider>().enabled);
		Seconds(1);
		Assert.Equal(0, pickup.transform.position.z);
		Assert.True(pickup.GetComponent<Collider>().enabled);
		// The pickup was laid out at y -50, so a y within -3 to 3 shows it comes back at a new
		// height.
		Assert.InRange(pickup.transform.position.y, -3, 3);
		Assert.Empty(EngineHost.errors);
	}
}
