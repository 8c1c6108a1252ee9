/*
 * Holds the shop's tests and the helpers the other battle tests share. Battle writes a save with
 * the level and cash and starts resume_stage with the given options. Army and Game fetch the
 * SelectArmy and ingame_buttons components from the Finish-tagged object after a run. The
 * constants are the shop's screen points that other test classes reuse.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Shop
{
	public const string LetsPlay = "890,700", Archer = "375,195", Knight = "275,195", Slot1 = "250,40";
	public static SelectArmy Army => GameObject.FindWithTag("Finish").GetComponent<SelectArmy>();
	public static ingame_buttons Game => GameObject.FindWithTag("Finish").GetComponent<ingame_buttons>();

	// the battle level with a saved campaign at LEVEL with CASH, then the given options
	public static string Battle(int level, int cash, params string[] args) =>
		Play.Log(new[] { "resume_stage", "--prefs", Play.Prefs($"ASASASASAASD int {level}", $"ASASASASAASD1 int {cash}") }.Concat(args).ToArray());

	[Fact]
	public void BuyingPutsTheUnitInASlotAndLetsPlayHandsSlotsCashAndLevelToTheBattle()
	{
		string log = Battle(4, 2000, "--seconds", "3", "--click", Archer + "@1", "--click", LetsPlay + "@2");
		// 2000 less the archer's 300 leaves 1700, and the battle receives the same cash.
		Assert.Equal(1700, Army.PlayerCash);
		// Slot 1 holds unit 5 and slot 2 stays empty at -1.
		Assert.Equal((5, -1), (Game.box1, Game.box2));
		Assert.Equal(1700, Game.TotalCash);
		Assert.Equal(4, Game.GAME_LEVEL);
		Assert.Contains("Debug.Log gamelevel", log);
		Assert.Equal(0, Army.ECRAN_SETUP);
	}

	[Fact]
	public void AClickOnAFilledSlotRefundsTheUnit()
	{
		Battle(4, 2000, "--seconds", "3", "--click", Archer + "@1", "--click", Slot1 + "@2");
		Assert.Equal(2000, Army.PlayerCash);
		Assert.Equal(-1, Army.count_1);
	}

	[Fact]
	public void AUnitIsBoughtOnceAndNeverOnCredit()
	{
		Battle(4, 2000, "--seconds", "3", "--click", Archer + "@1", "--click", Archer + "@2");
		// A second click on the archer fills no second slot and charges nothing; below, 200 cash
		// is too little and slot 1 stays at -1.
		Assert.Equal((2, -1, 1700), (Army.count_1, Army.count_2, Army.PlayerCash));
		Battle(4, 200, "--seconds", "2", "--click", Archer + "@1");
		Assert.Equal((-1, 200), (Army.count_1, Army.PlayerCash));
	}

	[Fact]
	public void TheLevelOneShopTutorialAdvancesOnClicksAndWaitsForTheBuyAtPageSix()
	{
		// Six clicks half a second apart, from 0.5 to 3 seconds, bring the tutorial to page 6.
		string clicks = string.Join(" ", Enumerable.Range(1, 6).Select(i => $"--click 600,600@{i * 0.5}"));
		string log = Battle(1, 400, (clicks + " --seconds 4").Split(' '));
		Assert.Contains("draws label \"Just do that and we will\"", log);
		Assert.Equal(6, Army.pg);
		Battle(1, 400, (clicks + $" --click {Knight}@3.5 --seconds 4").Split(' '));
		Assert.Equal((7, 1), (Army.pg, Army.count_1));
	}
}
