/*
 * Opens War_Room through AtLevel with a save at a given level, then checks its tutorial, hot
 * spots, letters, encyclopedia and achievements board. Results are read from the warRoom component
 * on the warRoom object after each run.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WarRoom
{
	static warRoom Room => GameObject.Find("warRoom").GetComponent<warRoom>();
	static string AtLevel(int level, params string[] args) =>
		Play.Log(new[] { "War_Room", "--prefs", Play.Prefs($"ASASASASAASD int {level}") }.Concat(args).ToArray());

	[Fact]
	public void FirstVisitResetsTheCountersAndTheTutorialPagesAdvanceToTheEnd()
	{
		// Two clicks leave the level 1 tutorial on page 3.
		string log = AtLevel(1, "--seconds", "5", "--click", "500,500@1", "--click", "500,500@2");
		Assert.Contains("prefs EnemiesDead1000 = 0", log);
		Assert.Contains("draws label \"It is still vastly inhabited by Orcs\"", log);
		Assert.Equal(3, Room.pg);
		// Seven clicks in a corner run the tutorial to its end, where play_tutorial is 0.
		AtLevel(1, "--seconds", "5", "--click", "5,5@0.5", "--click", "5,5@1", "--click", "5,5@1.5", "--click", "5,5@2", "--click", "5,5@2.5", "--click", "5,5@3", "--click", "5,5@3.5");
		Assert.Equal(0, Room.play_tutorial);
	}

	[Fact]
	public void HotSpotsLightUnderTheMouseAndTheCloudsDrift()
	{
		// Moving the mouse to 100,100 lights the quit hot spot alone; within two seconds both
		// clouds drift left, cloud2 further than cloud1.
		AtLevel(3, "--seconds", "2", "--move", "100,100@1");
		Assert.True(Room.quit_high.renderer.enabled);
		Assert.False(Room.achievement.renderer.enabled);
		Assert.True(Room.cloud1.transform.position.x < -0.19f && Room.cloud2.transform.position.x < Room.cloud1.transform.position.x);
	}

	[Fact]
	public void TheLetterForTheSavedLevelIsDrawnAndAClickClosesIt()
	{
		// 100,700 opens the letter for level 3, and a click at 500,400 closes it.
		string log = AtLevel(3, "--seconds", "3", "--click", "100,700@1", "--click", "500,400@2");
		Assert.Contains("draws label \"Cataplults? Just 300\"", log);
		Assert.Equal(0, Room.messages_on);
	}

	[Fact]
	public void TheEncyclopediaTurnsPagesAndShowsThatPagesOrc()
	{
		// the saved level 4 unlocks pages 2 and 3
		string log = AtLevel(4, "--seconds", "5", "--click", "850,700@1", "--click", "856,625@2", "--click", "856,625@3", "--click", "200,625@4");
		// Two next-page clicks at 856,625 and one back at 200,625 leave numPage at 2, with that
		// page's orc shown.
		Assert.Contains("draws label \"Warlord Orc\"", log);
		Assert.Equal(2, Room.numPage);
		Assert.True(Room.orc_soldier2.active);
		Assert.False(Room.orc_soldier1.active);
	}

	[Fact]
	public void TheAchievementsBoardOpensAndAClickEnlargesAnIcon()
	{
		// 950,150 opens the board and 210,230 enlarges the first icon, so Achiev is 1.
		string log = AtLevel(3, "--seconds", "3", "--click", "950,150@1", "--click", "210,230@2");
		Assert.Contains("draws texture achievement_board", log);
		Assert.True(Room.Small_Achiev);
		Assert.Equal(1, Room.Achiev);
	}

	[Fact]
	public void TheHotSpotsLeaveForTheMainMenuOrReloadTheRoom()
	{
		Assert.Contains("LoadLevel Main Menu", AtLevel(3, "--seconds", "2", "--click", "300,700@1"));
		Assert.Contains("LoadLevel War_Room", AtLevel(3, "--seconds", "2", "--click", "100,100@1"));
	}
}
