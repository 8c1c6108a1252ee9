/*
 * Covers the battle level: the level one tutorial, the end of the clock, minigame levels, the
 * options overlay and achievements. Most tests run through Shop.Battle, which seeds a save with a
 * level and cash, runs resume_stage with the given clicks and keys, and returns the event log.
 * Each test then checks that log, and the state left behind, through Shop.Game, Shop.Army and
 * PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BattleScreen
{
	/// <summary>
	/// Screen point of the in-battle button that opens the options overlay.
	/// </summary>
	const string Menu = "95,45";

	[Fact]
	public void LevelOneTutorialPagesAdvanceOnClicksThenTheOrcsBeginAndSpawn()
	{
		// the shop's tutorial to its page 9, where let's play works, then the battle's nine pages
		string shop = $"--click 600,600@0.2 --click 600,600@0.4 --click 600,600@0.6 --click 600,600@0.8 --click 600,600@1 --click {Shop.Knight}@1.2 --click 600,600@1.4 --click 600,600@1.6 --click {Shop.LetsPlay}@1.8";
		// Eight more clicks, 0.2 seconds apart, turn the battle tutorial's pages: i = 1 gives 2.2
		// seconds and i = 8 gives 3.6.
		string pages = string.Join("", Enumerable.Range(1, 8).Select(i => $" --click 600,600@{2 + i * 0.2}"));
		string log = Shop.Battle(1, 400, ("--seconds 12 " + shop + pages).Split(' '));
		Assert.Contains("draws label \"If you want to move a catapult,\"", log);
		Assert.DoesNotContain("spawns orc", log);
		// Without a click at 4 seconds, the tutorial waits on its ninth page and no orc has
		// spawned yet.
		Assert.Equal((1, 9), (Shop.Game.play_the_tutorial, Shop.Game.pg));
		log = Shop.Battle(1, 400, ("--seconds 12 " + shop + pages + " --click 600,600@4").Split(' '));
		Assert.Equal(0, Shop.Game.play_the_tutorial);
		Assert.Matches(@"sound begin\d on audio2", log);
		Assert.Contains("spawns orcSoldier(Clone)", log);
	}

	[Fact]
	public void WhenTheClockRunsOutTheNextLevelIsSavedAndLoadedWithTheFlag()
	{
		// Buying the archer takes the level 4 save from 2000 cash to 1700, and the run lasts past
		// the 51 second mark, when the next scene loads.
		string log = Shop.Battle(4, 2000, "--seconds", "60", "--click", Shop.Archer + "@0.5", "--click", Shop.LetsPlay + "@1");
		Assert.Contains("[51.00] LoadLevel RPG_tuto_2", log);
		Assert.Contains("draws texture flag5", log);
		Assert.Contains("draws label \"[new unit title]\"", log);
		// The next level, 4 + 1 = 5, and the cash left after the purchase are written back to the
		// save and read by SelectArmy.
		Assert.Equal((5, 1700), (PlayerPrefs.GetInt("ASASASASAASD"), PlayerPrefs.GetInt("ASASASASAASD1")));
		Assert.Equal((5, 1700), (Shop.Army.GAME_LEVEL, Shop.Army.PlayerCash));
	}

	[Fact]
	public void AtAMinigameLevelTheClockStartsTheMinigameInstead()
	{
		// At level 3 the n key at 2 seconds leads into minigame type 0, and no scene is loaded.
		string log = Shop.Battle(3, 2000, "--seconds", "4", "--click", Shop.LetsPlay + "@1", "--key", "n@2");
		Assert.DoesNotContain("LoadLevel", log);
		Assert.Equal((1, 0), (Shop.Game.miniGame, Shop.Game.mini_Game_Type));
	}

	[Fact]
	public void TheOptionsOverlayPausesSetsTheVolumeAndBackResumes()
	{
		Shop.Battle(4, 2000, "--seconds", "5", "--click", Shop.LetsPlay + "@1", "--click", Menu + "@2", "--click", "620,260@3", "--click", "460,530@3.5");
		Assert.True(Shop.Game.menu_open);
		// The click at 620,260 sets the sound slider and the one at 460,530 turns fullscreen on.
		Assert.Equal((true, 1), (Screen.fullScreen, PlayerPrefs.GetInt("FullscreenD")));
		Assert.Equal(0.001f, Time.timeScale);
		Assert.Equal(161f / 219, PlayerPrefs.GetFloat("Sound_Volume"), 3);
		// The same ratio is both saved and applied to audio2's volume.
		Assert.Equal(161f / 219, Shop.Game.audio2.audio.volume, 3);
		// 350,697 is the overlay's back button, which restores normal time; 690,697 leaves for the
		// main menu.
		Shop.Battle(4, 2000, "--seconds", "5", "--click", Shop.LetsPlay + "@1", "--click", Menu + "@2", "--click", "350,697@4");
		Assert.False(Shop.Game.menu_open);
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains("LoadLevel Main Menu", Shop.Battle(4, 2000, "--seconds", "5", "--click", Shop.LetsPlay + "@1", "--click", Menu + "@2", "--click", "690,697@4"));
	}

	[Fact]
	public void AnAchievementUnlocksOnceItsCountIsReachedAndDrawsItsBanner()
	{
		// A HUMAN_SHUTS count of 60 is past the 50-count achievement but short of the 300 one, so
		// only Aut50C is written.
		string log = Play.Log("resume_stage", "--seconds", "3", "--prefs", Play.Prefs("ASASASASAASD int 4", "HUMAN_SHUTS int 60"), "--click", Shop.LetsPlay + "@1");
		Assert.Contains("prefs Achiev.Aut50C = 1", log);
		Assert.DoesNotContain("Achiev.Aut300C", log);
		Assert.Contains("draws texture Achievement_unlock", log);
		Assert.Contains("draws texture catapults_kill50", log);
		Assert.Contains("sound achiev_sound on audio2", log);
	}
}
