/*
 * Start opens on the main menu with music playing and lists loaded; after SaveSet, a second Start
 * shows the saved gold in state and in Host.Show.
 */
using UnityEngine;
using Xunit;

// The start.
public class StartTests : GameTest
{
	[Fact]
	public void StartShowsTheMainMenuWithMusicAndSecondStartShowsSavedGold()
	{
		Start();
		Assert.True(Active("Panel_main"));
		foreach (string p in new[] { "Panel_garage", "Panel_oyun", "Panel_karne", "Panel_mode", "Panel_cevre" }) Assert.False(Active(p), p);
		Assert.True(Ana.ses_menu.isPlaying);
		Assert.Equal(16, Ana.l_scar.Count);
		Assert.Equal(10, Ana.dil_l.Count);
		Assert.True(Ana.start_b);
		Assert.Contains("Panel_main", Host.Show());

		// Only SaveSet runs before restarting, which is enough to bring gold back.
		Ana.gold_set = 4321;
		Ana.SaveSet();
		Start();
		Assert.Equal(4321, Ana.gold_set);
		Assert.Contains("gold 4321", Host.Show());
	}
}
