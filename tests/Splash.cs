/*
 * Checks that the logos scene draws logo1, then logo2, then loads the title screen. Test
 * parallelization is disabled because every test shares the static Host log, PlayerPrefs and scene
 * objects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Splash
{
	[Fact]
	public void SplashFadesBothLogosThenLoadsTheTitleScreen()
	{
		Player.Run("logos", "--seconds", "25");
		string[] log = Host.events.ToArray();
		int logo2 = System.Array.FindIndex(log, l => l.EndsWith("draws texture logo2"));
		Assert.True(System.Array.FindIndex(log, l => l.EndsWith("draws texture logo1")) < logo2);
		Assert.True(logo2 < System.Array.FindIndex(log, l => l.EndsWith("LoadLevel title_screen_slide")));
	}
}
