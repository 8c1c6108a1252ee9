/*
 * Reaches each level's minigame through Briefed, which starts a battle, ends it with the n key and
 * clicks through the briefing. The tests then step time with Player.Advance and read the
 * ingame_buttons fields that track the minigame. Levels 3, 5 and 7 give tower archery, the mole
 * and anvil game and the barrel crossing, and a finished minigame saves the next campaign level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Minigames
{
	// the battle at LEVEL, let's play, the cheat key ends the level into its minigame, three clicks read the briefing
	static ingame_buttons Briefed(int level, params string[] args) {
		// Let's play is at 1, the key at 2 and the briefing clicks at 3, 4 and 5; the caller's
		// args go after these, so it can add keys or its own --seconds.
		Shop.Battle(level, 400, new[] { "--seconds", "6", "--click", Shop.LetsPlay + "@1", "--key", "n@2", "--click", "600,600@3", "--click", "600,600@4", "--click", "600,600@5" }.Concat(args).ToArray());
		return Shop.Game;
	}

	[Fact]
	public void TheBriefingPagesAdvanceOnClicksAndItsLastPageStartsTheMinigame()
	{
		// Stopping at 4.5 seconds, after two briefing clicks, leaves the minigame unstarted; the
		// third click at 5 starts it.
		Shop.Battle(5, 400, "--seconds", "4.5", "--click", Shop.LetsPlay + "@1", "--key", "n@2", "--click", "600,600@3", "--click", "600,600@4");
		Assert.Contains("draws label \"aim the flaming boulders at the Orc\"", string.Join("\n", Host.events));
		Assert.Equal((0, 0), (Shop.Game.info_mini_window, Shop.Game.minigame_started));
		Player.Advance(1, new() { (Host.clock + 0.5f, "click", "600,600") });
		Assert.Equal((1, 1, 1), (Shop.Game.mini_Game_Type, Shop.Game.info_mini_window, Shop.Game.minigame_started));
	}

	[Fact]
	public void TowerArcherySpawnsOrcsOnItsThreeLinesUntilItsTimeIsOut()
	{
		ingame_buttons game = Briefed(3);
		Player.Advance(10);
		float[] lines = Host.objects.Where(o => o.name == "orc_archer_minigame(Clone)").Select(o => o.transform.position.z).Distinct().ToArray();
		// Orc archers appear on at least two of the three z lines, 20.16, 26.3 and 34.
		Assert.True(lines.Length > 1 && lines.All(z => z == 20.16f || z == 26.3f || z == 34));
		Assert.InRange(game.minigameTime, 10, 12);
		Player.Advance(14);
		Assert.Contains("draws label \"You have defended the castle\"", string.Join("\n", Host.events));
	}

	[Fact]
	public void AClickOverARisenMoleDropsItsAnvilWhichSquashesIt()
	{
		ingame_buttons game = Briefed(5);
		foreach (int faction in new[] { 2, 1 }) // a knight costs time; an orc counts and its score popup rises
		{
			while (game.wackDir[0] != 2 || game.wackFaction[0] != faction) Player.Advance(Time.step);
			GameObject mole = game.orcM[0];
			float time = game.minigameTime;
			// 752,300 is the screen point over mole 0.
			Player.Advance(1, new() { (Host.clock + Time.step, "click", "752,300") });
			Assert.True(mole == null);
			Assert.Contains("sound anvil_impact plays", string.Join("\n", Host.events));
			if (faction == 1) Assert.Equal(1, game.OrcDie);
			else Assert.True(game.minigameTime < time - 5);
			Player.Advance(2);
			Assert.Equal(10.069f, game.anvil1.transform.position.y, 1); // back up for the next drop
		}
		Transform popup = Host.objects.Single(o => o.name == "MakeScore(Clone)").transform;
		Assert.True(popup.position.y > 23);
		Assert.Equal(1, popup.rotation.z, 3); // turned half round on z
		Assert.Equal(-0.7071f, Host.objects.First(o => o.name == "Impact(Clone)").transform.rotation.x, 3); // a quarter on x
	}

	[Fact]
	public void TheBarrelCrossingToTheTopWinsAndPaysAndAHitLoses()
	{
		// Nine up presses, half a second apart from 5.5, carry the barrel to the top; the run is
		// stretched to 11 seconds.
		ingame_buttons game = Briefed(7, Enumerable.Range(0, 9).SelectMany(i => new[] { "--key", $"up@{5.5 + i * 0.5}" }).Append("--seconds").Append("11").ToArray());
		Player.Advance(5);
		Assert.Equal((1, 0), (game.miniGame_really_over, game.minigame3_lost));
		Assert.Contains("draws label \"You win $1,000 dollars\"", string.Join("\n", Host.events));
		Assert.Equal(Shop.Army.PlayerCash + 1030, game.TotalCash); // the $1,000 and the score
		// One up press, then seven rights from 6 seconds, steer the barrel into a hit, so the game
		// is lost.
		game = Briefed(7, new[] { "--seconds", "10", "--key", "up@5.5" }.Concat(Enumerable.Range(0, 7).SelectMany(i => new[] { "--key", $"right@{6 + i * 0.5}" })).ToArray());
		Player.Advance(10);
		Assert.Equal((1, 1), (game.miniGame_really_over, game.minigame3_lost));
		Assert.Contains("draws label \"Sorry, you lose!\"", string.Join("\n", Host.events));
	}

	[Fact]
	public void AClickOnTheResultSavesAndLoadsTheCampaignsNextLevel()
	{
		ingame_buttons game = Briefed(5);
		// Setting minigameTime to 0.1 runs the minigame out at once; a click on the result then
		// saves level 5 + 1 = 6 and loads the next campaign scene.
		game.minigameTime = 0.1f;
		Player.Advance(3);
		Player.Advance(1, new() { (Host.clock + 0.1f, "click", "600,600") });
		Assert.Equal(6, PlayerPrefs.GetInt("ASASASASAASD"));
		Assert.Contains("LoadLevel RPG_intro_4", string.Join("\n", Host.events));
	}
}
