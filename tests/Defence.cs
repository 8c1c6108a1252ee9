/*
 * Checks how defenders hold their cells and fire, and how orcs react, using a level 33 save with
 * 99999 cash so no purchase is refused. Placed, and the longer scripted runs, buy units in the
 * shop, start the level and drop each unit on a grid cell. Each test then sets canSpawn to 0 so
 * only the orcs it adds with Add_OrcSoldier and the like walk. Time is stepped with
 * Player.Advance, and the test reads Host.events, Host.objects and the fields of ingame_buttons
 * and the orcs' components.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Defence
{
	/// <summary>
	/// Screen points of the shop's three tabs and of the cell in lane 1, column 5; the scripted
	/// runs reach lanes 2 to 5 at y 330, 460, 590 and 720, 130 apart.
	/// </summary>
	const string Units = "115,185", Upgrades = "115,265", Tools = "115,345", Cell = "560,200";

	// level 33 (all unlocked): buys UNIT from TAB, starts the level and places it at lane 1, column 5 (x -1, z 50)
	static ingame_buttons Placed(string tab, string unit, float placeAt = 2.5f)
	{
		// The slot click comes half a second before the cell click, and the run ends half a second
		// after it: with the default 2.5, the slot is picked at 2, the unit is placed at 2.5 and
		// the run stops at 3.
		Shop.Battle(33, 99999, "--seconds", (placeAt + 0.5f).ToString(),
			"--click", tab + "@0.3", "--click", unit + "@0.6", "--click", Shop.LetsPlay + "@1", "--click", Shop.Slot1 + $"@{placeAt - 0.5f}", "--click", $"{Cell}@{placeAt}");
		Shop.Game.canSpawn = 0; // no waves: only the test's orcs walk
		return Shop.Game;
	}

	static GameObject SoldierInLaneOne(ingame_buttons game)
	{
		game.Add_OrcSoldier(1);
		// Like the other tests that pick up a freshly added orc, this relies on the new orc being
		// last in the tag search.
		return GameObject.FindGameObjectsWithTag("Orc").Last();
	}

	[Fact]
	public void APlacedUnitTakesItsCellCapAndCooldownAndTheCellTakesNoSecond()
	{
		ingame_buttons game = Placed(Units, Shop.Archer);
		Assert.Contains("spawns arqueiro(Clone) at (-1, 5.18, 50)", string.Join("\n", Host.events));
		// The archer takes index 5 of ActiveHumans1, the column of Cell, and after one archer the
		// cap reads 4.
		Assert.Equal(1, game.ActiveHumans1[5]);
		Assert.Equal(4, game.currentArcherCap);
		Assert.True(game.archer_cooldownY > 0.9f);
		// Clearing the cooldown means the second placement can only be refused because the cell is
		// taken.
		game.archer_cooldownY = 0;
		Player.Advance(1, new() { (Host.clock + 0.1f, "click", Shop.Slot1), (Host.clock + 0.5f, "click", Cell) });
		Assert.Single(GameObject.FindGameObjectsWithTag("Unit"), u => u.name == "arqueiro(Clone)");
		Assert.Contains("sound error_audio on audio2", string.Join("\n", Host.events));
		// After the refusal nothing stays selected, so placing_unit is back to -1.
		Assert.Equal(-1, game.placing_unit);
	}

	[Fact]
	public void ThreeBoughtUnitsArePlacedOneAfterAnother()
	{
		// Slots fill in the order of purchase: knight, archer, then the unit at 475,195. The
		// clicks at x 251, 356 and 463 on row 40 pick those slots for lanes 1, 2 and 3 of column
		// 5, so the spawns at x -1 come out in that order.
		string log = Shop.Battle(33, 99999, "--seconds", "5",
			"--click", Shop.Knight + "@0.2", "--click", Shop.Archer + "@0.3", "--click", "475,195@0.4", "--click", Shop.LetsPlay + "@0.6",
			"--click", "251,40@2", "--click", $"{Cell}@2.5", "--click", "356,40@3", "--click", "560,330@3.5", "--click", "463,40@4", "--click", "560,460@4.5");
		Assert.Equal(new[] { "knight", "arqueiro", "machado" }, Regex.Matches(log, @"spawns (\w+)\(Clone\) at \(-1").Select(m => m.Groups[1].Value));
	}

	[Fact]
	public void EachFamilyFiresHitsAndStrikesWithItsSoundAndTheHeliLoopsWhileAFlyingOrcLives()
	{
		// Six units are bought and placed, one per lane, and the Tools item from the slot at
		// 776,40 goes to 300,460 in lane 3, left of the cell column.
		Shop.Battle(33, 99999, "--seconds", "7", "--click", Shop.Knight + "@0.2", "--click", Shop.Archer + "@0.3",
			"--click", "575,195@0.4", "--click", "675,195@0.5", "--click", "775,195@0.6", "--click", Tools + "@0.7", "--click", "675,195@0.8", "--click", Shop.LetsPlay + "@1",
			"--click", "251,40@2", "--click", $"{Cell}@2.5", "--click", "356,40@3", "--click", "560,330@3.5", "--click", "463,40@4", "--click", "560,460@4.5",
			"--click", "567,40@5", "--click", "560,590@5.5", "--click", "671,40@6", "--click", "560,720@6.5", "--click", "776,40@6.6", "--click", "300,460@6.8");
		ingame_buttons game = Shop.Game;
		game.canSpawn = 0;
		// A soldier in every lane gives each defender a target; the Da Vinci orc in lane 1 is kept
		// as heli for the loop check.
		for (int lane = 1; lane <= 5; lane++) game.Add_OrcSoldier(lane);
		game.Add_OrcDaVinci(1);
		GameObject heli = GameObject.FindGameObjectsWithTag("Orc").Last();
		Player.Advance(30);
		string log = string.Join("\n", Host.events);
		foreach (string sound in new[] { "sword", "arrow_Shoot_audio", "arrowHit", "Shotgun_audio", "bolas_Shoot_audio", "bolasHit", "Explosion", "heli plays on audio2 (loop)" })
			Assert.Contains("sound " + sound, log);
		Assert.True(game.audio2.audio.isPlaying);
		// A 100000 TakeDamage message kills the flying orc, and audio2 stops with it.
		heli.SendMessage("TakeDamage", 100000);
		Assert.False(game.audio2.audio.isPlaying);
	}

	[Fact]
	public void AnOrcShotDeadShowsItsScoreAndPaysThirty()
	{
		ingame_buttons game = Placed(Units, Shop.Archer);
		// Cash is read before the kill so that the 30 reward can be checked on its own.
		int cash = game.TotalCash;
		GameObject orc = SoldierInLaneOne(game);
		while (orc.GetComponent<moveOrcSoldier>().Died == 0) Player.Advance(0.1f);
		Assert.Equal(270, Host.objects.First(o => o.name == "impact(Clone)").transform.eulerAngles.y, 1); // the impact turned a quarter
		Player.Advance(0.5f);
		Assert.Equal(51, orc.transform.position.z); // the body has left the lane: no defender aims at it
		Player.Advance(30);
		// Unity's overloaded == makes a destroyed object compare equal to null, which is how this
		// and the similar asserts detect removal.
		Assert.True(orc == null);
		Assert.Contains("spawns MakeScore(Clone)", string.Join("\n", Host.events));
		Assert.Equal(cash + 30, game.TotalCash);
	}

	[Fact]
	public void AVolleyIsOneShotHoweverManyTargetsStandInTheLane()
	{
		// Slot 2 holds the axe unit, placed at 250,200, in lane 1 to the left of the knight's
		// cell.
		Shop.Battle(33, 99999, "--seconds", "6",
			"--click", Shop.Knight + "@0.2", "--click", "475,195@0.3", "--click", "675,195@0.4", "--click", "575,195@0.5", "--click", Shop.LetsPlay + "@0.6",
			"--click", "251,40@2", "--click", $"{Cell}@2.5", "--click", "356,40@3", "--click", "250,200@3.5", "--click", "463,40@4", "--click", "560,330@4.5",
			"--click", "567,40@5", "--click", "560,460@5.5");
		ingame_buttons game = Shop.Game;
		game.canSpawn = 0;
		game.Add_OrcArcher(1); // against the knight and the axe in lane 1
		GameObject.FindGameObjectsWithTag("Orc").Last().GetComponent<moveArcher>().posX = 24;
		for (int lane = 2; lane <= 3; lane++) // two orcs before the shotgun in lane 2 and the longbow in lane 3
		{
			game.Add_OrcSoldier(lane);
			game.Add_OrcSoldier(lane);
		}
		Player.Advance(20);
		// Log lines carry their clock. If one volley raised the same shot or sound twice,
		// identical lines would appear and Distinct would shrink the count.
		string[] volleys = Host.events.Where(e => new[] { "spawns Shoot(Clone)", "spawns arqueiro_shot(Clone)", "sound Shotgun_audio", "sound arrow_Shoot_audio" }.Any(e.Contains)).ToArray();
		Assert.Contains(volleys, e => e.Contains("Shoot(Clone)"));
		Assert.Contains(volleys, e => e.Contains("arqueiro_shot(Clone)"));
		Assert.Contains(volleys, e => e.Contains("arrow_Shoot_audio"));
		Assert.Equal(volleys.Length, volleys.Distinct().Count()); // never two of one at one time
	}

	[Fact]
	public void ALongbowArrowWhoseTargetIsGoneLandsAndIsRemoved()
	{
		// 575,195 on the Units tab is the longbow.
		ingame_buttons game = Placed(Units, "575,195");
		GameObject orc = SoldierInLaneOne(game);
		while (!Host.objects.Any(o => o.name == "longbow_shot(Clone)")) Player.Advance(0.1f);
		Object.Destroy(orc);
		Player.Advance(4);
		Assert.DoesNotContain(Host.objects, o => o.name == "longbow_shot(Clone)");
	}

	[Fact]
	public void AnOgreIsTintedLightOnceHitAndDarkBelowThreeThousand()
	{
		ingame_buttons game = Placed(Units, Shop.Archer);
		game.AddOgre(1);
		moveOgre ogre = GameObject.FindGameObjectsWithTag("Orc").Last().GetComponent<moveOgre>();
		while (ogre.theDamage == 5000) Player.Advance(0.1f);
		Assert.Equal(0.8f, ogre.renderer.material.color.g);
		while (ogre.theDamage >= 3000) Player.Advance(0.1f);
		Assert.Equal(0.6f, ogre.renderer.material.color.b);
	}

	[Theory]
	[InlineData(Units, "675,195")] // shotgun
	[InlineData(Units, "775,195")] // bolas
	[InlineData(Units, "575,195")] // longbow
	[InlineData(Upgrades, "675,195")] // armoured archer, heavy shots
	[InlineData(Units, "475,195")] // axe, close combat
	public void EachShootingFamilyKillsAnOrcInItsLane(string tab, string unit)
	{
		// The lane 2 orc is out of line of every unit, so if its theDamage is still 1000, the
		// shots stayed in lane 1.
		ingame_buttons game = Placed(tab, unit);
		GameObject orc = SoldierInLaneOne(game);
		game.Add_OrcSoldier(2);
		GameObject other = GameObject.FindGameObjectsWithTag("Orc").Last();
		Player.Advance(35);
		Assert.True(orc == null);
		Assert.Equal(1000, other.GetComponent<moveOrcSoldier>().theDamage);
	}

	[Fact]
	public void ABombBurnsTheOrcsCloseToItInItsLane()
	{
		// The tool is only bought here; it is placed later, once the orc is close.
		Shop.Battle(33, 99999, "--seconds", "2",
			"--click", Tools + "@0.3", "--click", "675,195@0.6", "--click", Shop.LetsPlay + "@1");
		ingame_buttons game = Shop.Game;
		game.canSpawn = 0;
		GameObject orc = SoldierInLaneOne(game);
		game.Add_OrcSoldier(2);
		GameObject other = GameObject.FindGameObjectsWithTag("Orc").Last();
		while (orc.transform.position.x > 1) Player.Advance(0.1f);
		// Slot 1 is picked and the tool placed 0.4 seconds later; the lane 2 orc must survive to
		// show that the burn stays in its lane.
		Player.Advance(4, new() { (Host.clock + 0.1f, "click", Shop.Slot1), (Host.clock + 0.5f, "click", Cell) });
		Assert.True(orc == null);
		Assert.True(other != null);
	}

	[Fact]
	public void TheRockHoldsTheOrcInFrontOfItUntilWornOutThenFreesItsCellAndLetsItWalkOn()
	{
		ingame_buttons game = Placed(Tools, "375,195");
		// The rock is found among the Units so that its Damage can be read and set directly.
		colisions_rock rock = GameObject.FindGameObjectsWithTag("Unit").Single(u => u.name == "the_rock(Clone)").GetComponent<colisions_rock>();
		GameObject orc = SoldierInLaneOne(game);
		// After 30 seconds the orc has reached the rock and stays put for another second.
		Player.Advance(30);
		float x = orc.transform.position.x;
		Player.Advance(1);
		Assert.Equal(x, orc.transform.position.x);
		Assert.True(rock.Damage < 20000);
		// Lowering Damage to 5 wears the rock out within the next second, which frees lane 1's
		// column 5.
		rock.Damage = 5;
		Player.Advance(1);
		Assert.Equal(0, game.ActiveHumans1[5]);
		Assert.True(orc.transform.position.x < x);
	}

	[Fact]
	public void AKnightHoldsTheOrcInFrontOfItAndOnceKilledFreesItsCellAndLetsItWalkOn()
	{
		ingame_buttons game = Placed(Units, Shop.Knight);
		GameObject knight = GameObject.FindGameObjectsWithTag("Unit").Single(u => u.name == "knight(Clone)");
		GameObject orc = SoldierInLaneOne(game);
		while (orc.GetComponent<moveOrcSoldier>().stop == 0) Player.Advance(Time.step);
		float x = orc.transform.position.x;
		Player.Advance(0.2f);
		Assert.Equal(x, orc.transform.position.x);
		// The Dead message kills the knight directly instead of waiting for the orc to wear it
		// down.
		knight.SendMessage("Dead");
		Player.Advance(2.5f);
		Assert.Equal(0, game.ActiveHumans1[5]);
		Assert.True(knight == null);
		Assert.True(orc.transform.position.x < x);
	}
}
