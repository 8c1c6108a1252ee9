/*
 * Runs the level one briefing for 21 seconds and checks its texture timeline, then checks that
 * continue at 20 seconds hides the Mapa map and its walkers, and that level 2 shows no line1.
 */
using UnityEngine;
using Xunit;

public class Map
{
	[Fact]
	public void TheLevelOneBriefingPlaysItsTimelineAndContinueHidesTheMap()
	{
		string log = Shop.Battle(1, 400, "--seconds", "21", "--click", "1018,700@20");
		Assert.Matches(@"\[7.00\] draws texture line1[\s\S]*\[12.98\] draws texture line3[\s\S]*\[18.98\] draws texture fight\n.*draws button continue_normal", log);
		Assert.Contains("SendMessage DelayDialog has no receiver! (on Knight)", log); // the knight was sent on its way
		Mapa map = GameObject.FindWithTag("Finish").GetComponent<Mapa>();
		Assert.Equal(0, map.Show_Mapa);
		Assert.False(map.OrcWalk.renderer.enabled || map.Knight.renderer.enabled);
		Assert.DoesNotContain("draws texture line1", Shop.Battle(2, 400, "--seconds", "9"));
	}
}
