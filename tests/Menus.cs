/*
 * Drives the title screen, intro, buy screen and ending scenes through Play.Log, seeding saves
 * with Play.Prefs, and checks the scenes they load and the PlayerPrefs they leave. Named constants
 * give three title-screen points; raw points stand for resume, options, credits, difficulty,
 * quick, endless and exit. Most saves set QuestReturn to -1, while the parked-campaign test uses 1
 * and expects it reset to -1.
 */
using UnityEngine;
using Xunit;

public class Menus
{
	const string NewGame = "700,90", Back = "350,700", Continue = "680,700";

	[Fact]
	public void NewGameFadesAndLoadsTheIntroWithTheNewGamePrefs()
	{
		string log = Play.Log("title_screen_slide", "--seconds", "4", "--click", NewGame + "@1");
		Assert.Contains("LoadLevel Intro_The_Game", log);
		// With no save, New Game writes level 1 and 400 cash, the same values the intro test reads
		// back.
		Assert.Equal(1, PlayerPrefs.GetInt("ASASASASAASD"));
		Assert.Equal(400, PlayerPrefs.GetInt("ASASASASAASD1"));
	}

	[Fact]
	public void NewGameOverASaveAsksFirstAndBackKeepsTheSave()
	{
		string save = Play.Prefs("ASASASASAASD int 5", "QuestReturn int -1");
		// Over a level 5 save, New Game asks first: Back at 2 seconds keeps level 5 and loads
		// nothing, while Continue below overwrites the save with level 1.
		string log = Play.Log("title_screen_slide", "--seconds", "4", "--prefs", save, "--click", NewGame + "@1", "--click", Back + "@2");
		Assert.Contains("draws label \"centuries ago\"", log);
		Assert.DoesNotContain("LoadLevel", log);
		Assert.Equal(5, PlayerPrefs.GetInt("ASASASASAASD"));
		log = Play.Log("title_screen_slide", "--seconds", "5", "--prefs", save, "--click", NewGame + "@1", "--click", Continue + "@2");
		Assert.Contains("LoadLevel Intro_The_Game", log);
		Assert.Equal(1, PlayerPrefs.GetInt("ASASASASAASD"));
	}

	[Fact]
	public void ResumeNamesTheSavedLevelAndLoadsTheStage()
	{
		string save = Play.Prefs("ASASASASAASD int 8", "QuestReturn int -1");
		// 770,225 is the resume button; with no save the same click loads nothing, as the last
		// assert checks.
		string log = Play.Log("title_screen_slide", "--seconds", "4", "--prefs", save, "--click", "770,225@1");
		Assert.Contains("draws label \"Act - I Scene\"", log);
		Assert.Contains("LoadLevel resume_stage", log);
		Assert.DoesNotContain("resume_stage", Play.Log("title_screen_slide", "--seconds", "4", "--click", "770,225@1"));
	}

	[Fact]
	public void AParkedCampaignIsRestoredBeforeTheResumeBoardIsDecided()
	{
		string save = Play.Prefs("ASASASASAASD int 45", "QuestReturn int 1");
		// One second with no clicks is enough, because the parked campaign is handled at start-up.
		string log = Play.Log("title_screen_slide", "--seconds", "1", "--prefs", save);
		Assert.DoesNotContain("draws label \"New Mission\"", log);
		Assert.Equal(-1, PlayerPrefs.GetInt("QuestReturn"));
	}

	[Fact]
	public void OptionsSlidersAndFullscreenWriteTheirKeysAndBackCloses()
	{
		// Opens options at 635,500, puts both sliders at the same point on their tracks, toggles
		// fullscreen at 685,530 and closes with 500,690.
		Play.Log("title_screen_slide", "--seconds", "5", "--click", "635,500@1", "--click", "620,260@2",
			"--click", "620,400@2.5", "--click", "685,530@3", "--click", "500,690@4");
		Assert.Equal(161f / 219, PlayerPrefs.GetFloat("Sound_Volume"), 3);
		Assert.Equal(161f / 219, PlayerPrefs.GetFloat("Game_Volume"), 3);
		Assert.Equal((true, 1), (Screen.fullScreen, PlayerPrefs.GetInt("FullscreenD")));
		Assert.False(GameObject.Find("main_menu").GetComponent<main_menu>().options_game);
	}

	[Fact]
	public void CreditsScrollAndBackCloses()
	{
		string log = Play.Log("title_screen_slide", "--seconds", "10", "--click", "445,345@1", "--click", "500,690@9");
		Assert.Contains("draws label \"[credits title]\"", log);
		Assert.Contains("draws label \"[credits name: lead 1]\"", log);
		Assert.False(GameObject.Find("main_menu").GetComponent<main_menu>().credits_game);
	}

	[Fact]
	public void DifficultyShieldCyclesCasualNormalHard()
	{
		// From no saved difficulty one click gives 0.2; from 0.2, two clicks give 0.
		Play.Log("title_screen_slide", "--seconds", "3", "--click", "890,690@1");
		Assert.Equal(0.2f, PlayerPrefs.GetFloat("Dificulty"));
		Play.Log("title_screen_slide", "--seconds", "3", "--prefs", Play.Prefs("Dificulty float 0.2"), "--click", "890,690@1", "--click", "890,690@2");
		Assert.Equal(0f, PlayerPrefs.GetFloat("Dificulty"));
	}

	[Fact]
	public void QuickAndEndlessShowOnlyAfterTheGameIsFinishedAndParkTheCampaign()
	{
		// Without GameFinal the quick-play point takes no effect, so Continue loads no Game_Final.
		Assert.DoesNotContain("Game_Final", Play.Log("title_screen_slide", "--seconds", "3", "--click", "880,340@1", "--click", Continue + "@2"));
		string save = Play.Prefs("GameFinal int 1", "ASASASASAASD int 9", "ASASASASAASD1 int 900", "QuestReturn int -1");
		// Quick play parks the level 9 campaign, moving its level and cash into QuestReturn and
		// Chapter_Time, and runs at level 13 with 3000 cash.
		string log = Play.Log("title_screen_slide", "--seconds", "4", "--prefs", save, "--click", "880,340@1", "--click", "700,240@2", "--click", Continue + "@3");
		Assert.Contains("LoadLevel Game_Final", log);
		Assert.Equal((13, 3000, 9, 900), (PlayerPrefs.GetInt("ASASASASAASD"), PlayerPrefs.GetInt("ASASASASAASD1"), PlayerPrefs.GetInt("QuestReturn"), PlayerPrefs.GetInt("Chapter_Time")));
		// Endless play at 880,460 starts at level 45 with 8000 cash.
		log = Play.Log("title_screen_slide", "--seconds", "5", "--prefs", save, "--click", "880,460@1");
		Assert.Contains("LoadLevel Game_Final", log);
		Assert.Equal((45, 8000), (PlayerPrefs.GetInt("ASASASASAASD"), PlayerPrefs.GetInt("ASASASASAASD1")));
		log = Play.Log("title_screen_slide", "--seconds", "5", "--prefs", save, "--click", "635,500@1", "--click", "880,460@2", "--click", "880,340@3");
		Assert.DoesNotContain("prefs Ending", log); // over the open options the hidden buttons take no click
		Assert.False(GameObject.Find("main_menu").GetComponent<main_menu>().quick_game);
	}

	[Fact]
	public void ExitFadesToTheBuyScreen()
	{
		Assert.Contains("LoadLevel Exit_The_Game", Play.Log("title_screen_slide", "--seconds", "4", "--click", "80,700@1"));
	}

	[Fact]
	public void IntroEndsOrIsSkippedIntoTheNewGamesStage()
	{
		// Left alone, the intro loads resume_stage within 11 seconds; below, Fire1 at 1 second
		// skips it within a 2-second run.
		string log = Play.Log("Intro_The_Game", "--seconds", "11");
		Assert.Contains("LoadLevel resume_stage", log);
		Assert.Equal((1, 400), (PlayerPrefs.GetInt("ASASASASAASD"), PlayerPrefs.GetInt("ASASASASAASD1")));
		Assert.Contains("] LoadLevel resume_stage", Play.Log("Intro_The_Game", "--seconds", "2", "--key", "Fire1@1"));
	}

	[Fact]
	public void BuyScreenOpensTheStoreForItsOSAndExitQuits()
	{
		// 760,570 opens the store page and 80,80 quits.
		string log = Play.Log("Exit_The_Game", "--seconds", "3", "--click", "760,570@1", "--click", "80,80@2");
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.OrcFall", log);
		Assert.Contains("] Quit", log);
	}

	[Fact]
	public void EndingPlaysItsPagesAndGoesBackToTheSplashWithTheGameFinished()
	{
		// 130 seconds covers every page of the ending.
		string log = Play.Log("end", "--seconds", "130");
		Assert.Contains("draws texture scene6", log);
		Assert.Contains("LoadLevel begin", log);
		Assert.Equal(1, PlayerPrefs.GetInt("GameFinal"));
	}
}
