/*
 * Checks orc waves in real battles, with a fixed --seed: where each orc kind spawns, and how a
 * defeat ends the waves.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Waves
{
	/// <summary>
	/// Reads the z of each spawn of the given kind at x 15; kind is a regex, so "(Elite)?" also
	/// matches the elite variants.
	/// </summary>
	static float[] Lanes(string log, string kind) =>
		Regex.Matches(log, $@"spawns {kind}\(Clone\) at \(15, [-0-9.]+, (?<z>\d+)\)").Select(m => float.Parse(m.Groups["z"].Value)).ToArray();

	[Fact]
	public void OrcsOfTheLevelsKindsSpawnInTheLanesAndWalkLeft()
	{
		string log = Shop.Battle(4, 2000, "--seconds", "45", "--seed", "1", "--click", Shop.LetsPlay + "@1");
		float[] lanes = Lanes(log, "orcSoldier(Elite)?").Concat(Lanes(log, "ArmoredOrc(Elite)?")).ToArray();
		Assert.True(Lanes(log, "ArmoredOrc(Elite)?").Length > 0);
		// Lanes are z 10 to 50 in steps of 10, and more than two of them are used.
		Assert.True(lanes.Distinct().Count() > 2 && lanes.All(z => z % 10 == 0 && z >= 10 && z <= 50));
		GameObject[] orcs = GameObject.FindGameObjectsWithTag("Orc");
		Assert.True(orcs.Length > 3);
		Assert.Contains(orcs, o => o.transform.position.x < 0);
		Assert.All(orcs, o => Assert.Contains(o.transform.position.z, lanes));
	}

	[Fact]
	public void AnOrcThroughTheLastLinePlaysTheDefeatOnceShowsItAndEndsTheWaves()
	{
		// At 95 seconds the menu button is clicked, and at 97 the main-menu option, after the
		// defeat.
		string log = Shop.Battle(20, 2000, "--seconds", "100", "--seed", "2", "--click", Shop.LetsPlay + "@1", "--click", "95,45@95", "--click", "690,697@97");
		Assert.Single(Regex.Matches(log, "sound defeat_tune plays"));
		// Everything logged from the first defeat tune onward must show DEFEAT and contain no
		// further spawns.
		string after = log.Substring(log.IndexOf("sound defeat_tune plays"));
		Assert.Contains("draws texture DEFEAT", after);
		Assert.DoesNotContain("spawns", after);
		Assert.Contains("LoadLevel Main Menu", after);
	}
}
