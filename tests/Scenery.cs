/*
 * Spawns scenery pieces by hand in a level 4 battle and checks how they move and when they are
 * removed: a killed orc's score popup, and the heavy orc's burning smoke with its clouds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scenery
{
	[Fact]
	public void AKilledOrcsScorePopupRisesAndIsRemovedAfterSixSeconds()
	{
		Shop.Battle(4, 2000, "--seconds", "1");
		// The orc comes from the soldier prefab held by ingame_buttons rather than from a wave;
		// 1000 damage then kills it.
		moveOrcSoldier orc = ((GameObject)Object.Instantiate(Shop.Game.orcSoldier, new Vector3(5, 2, 40), Quaternion.identity)).GetComponent<moveOrcSoldier>();
		Player.Advance(3);
		orc.TakeDamage(1000);
		Player.Advance(0.1f);
		GameObject popup = GameObject.Find("MakeScore(Clone)");
		float y = popup.transform.position.y;
		Player.Advance(3);
		// Over 3 seconds the popup rises by 1.5, half a unit per second.
		Assert.Equal(y + 1.5f, popup.transform.position.y, 1);
		Player.Advance(3.5f);
		Assert.True(popup == null);
	}

	[Fact]
	public void TheBurningSmokeGrowsAndPuffsCloudsThatGoAwayAfterTwoSeconds()
	{
		Shop.Battle(4, 2000, "--seconds", "1");
		GameObject smoke = (GameObject)Object.Instantiate(Shop.Game.HeavyOrc.GetComponent<moveShieldOrc>().Heavy_Burn, new Vector3(2, 1, 30), Quaternion.identity);
		// Starting at a tenth of full size makes the growth to at least 0.6 within a second
		// measurable.
		smoke.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		Player.Advance(1);
		Assert.True(smoke.transform.localScale.x >= 0.6f);
		GameObject[] puffs = Host.objects.Where(o => o.name == "nuvem(Clone)").ToArray();
		Assert.True(puffs.Length >= 2);
		Assert.All(puffs, p => Assert.InRange(p.transform.position.x, -1, 5));
		Player.Advance(2.1f);
		Assert.All(puffs, p => Assert.True(p == null));
	}
}
