/*
 * Drives the menu through clicks on named scene objects and checks which panels are active. It
 * also checks what the game service and URL hooks recorded, the audio source volumes, on-screen
 * button steering, language labels and the stats page formatting. Each test calls Start first and
 * then reads state from Ana's static fields and from scene components.
 */
using UnityEngine;
using Xunit;

// The main menu pages, the settings page and the stats page.
public class MenuTests : GameTest
{
	/// <summary>
	/// Reads the UILabel text of a named object; GetComponent returns null for an object without a
	/// UILabel, so the read then throws.
	/// </summary>
	static string Text(string name) { return Scene.Get(name).GetComponent<UILabel>().text; }

	[Fact]
	public void EachMainMenuButtonOpensItsPageAndCloseReturns()
	{
		Start();
		// Each row holds an opening button, the panel it should show, and the button that should
		// close it again; closing the last row's panel must not quit, as checked after the loop.
		string[,] pages = { { "main_sets", "Panel_sets", "sets_close" }, { "main_games", "Panel_games", "games_close" }, { "main_stats", "Panel_stats", "stats_close" },
			{ "main_bonus", "Panel_bonus", "bonus_close" }, { "main_store", "Panel_store", "store_close" }, { "main_exit", "Panel_cikis", "cikis_hayir" } };
		for (int i = 0; i < pages.GetLength(0); i++)
		{
			Click(pages[i, 0]);
			// The panel name is the failure message, so a failing row names itself.
			Assert.True(Active(pages[i, 1]), pages[i, 1]);
			Assert.False(Active("Panel_main"), pages[i, 1]);
			Click(pages[i, 2]);
			Assert.False(Active(pages[i, 1]), pages[i, 1]);
			Assert.True(Active("Panel_main"), pages[i, 2]);
		}
		Assert.False(Application.quitRequested);
		// Quitting takes the other button on the same panel.
		Click("main_exit");
		Click("cikis_evet");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void LeaderboardsAndAchievementsReachTheGameServiceAndRateAndMoreGamesOpenTheirLinks()
	{
		Start();
		// The log's length is taken first, so that only the two clicks' entries are compared and
		// whatever Start itself logged is skipped.
		int calls = UM_GameServiceManager.calls.Count;
		Click("main_scores");
		Click("main_achievements");
		Assert.Equal(new[] { "ShowLeaderBoardsUI", "ShowAchievementsUI" }, UM_GameServiceManager.calls.GetRange(calls, UM_GameServiceManager.calls.Count - calls));
		Assert.True(Active("Panel_main"));
		Click("main_rate");
		Click("main_games");
		Click("more2");
		// The whole URL list is compared, so rate and more2 (inside the games page) must be the
		// only links opened since Start.
		Assert.Equal(new[] { "market://details?id=YOUR_APP_ID", "market://details?id=com.example.game2" }, Application.openedUrls);
	}

	[Fact]
	public void VolumeSlidersAndSoundThemesSetTheSourceVolumes()
	{
		Start();
		Click("main_sets");
		// The test expects an empty string back when the slider was found and set.
		Assert.Equal("", Host.Slider("sliderbox0", 0.4f));
		Assert.Equal("", Host.Slider("sliderbox1", 0.5f));
		// Frames run before volumes are read, so the expected values hold after 1.2 s of play;
		// volumes are compared to four decimals.
		Host.Frames(1.2f);
		Assert.Equal(0.2f, Ana.ses_menu.volume, 4);
		Assert.Equal(0.28f, Ana.music_ses.volume, 4);
		Assert.Equal(0.25f, Ana.firen_ses.volume, 4);

		Click("cb0");
		Assert.Equal(0.4f, Ana.ses_wind_f, 4);
		// The theme resets the menu and brake volumes, turns wind off, unchecks cb0 and moves
		// sliderbox0 to 0.8.
		Click("tema0");
		Host.Frames(1.2f);
		Assert.Equal(0.4f, Ana.ses_menu.volume, 4);
		Assert.Equal(0.35f, Ana.firen_ses.volume, 4);
		Assert.Equal(0f, Ana.ses_wind_f);
		Assert.False(Scene.Get("cb0").GetComponent<UIToggle>().value);
		Assert.Equal(0.8f, Scene.Get("sliderbox0").GetComponent<UISlider>().value, 4);
	}

	[Fact]
	public void ButtonControlShowsTheButtonLayoutInTheRaceAndTheLeftButtonSteersLeft()
	{
		Start();
		Click("main_sets");
		Click("ctrl1");
		Click("sets_close");
		Click("main_play");
		Click("rmd1");
		Click("cev1");
		Host.Frames(4f);
		// 3 is the game state that RaceTests reaches after the countdown.
		Assert.Equal(3, Ana.mn_game_m);
		foreach (string b in new[] { "tip1_gaz", "tip1_firen", "tip1_sola", "tip1_saga" }) Assert.True(Active(b), b);
		foreach (string b in new[] { "tip0_gaz", "tip0_firen", "tip2_sola" }) Assert.False(Active(b), b);

		// The object named aaaa is read as the steered car.
		Transform car = Scene.Get("aaaa").transform;
		float x = car.position.x;
		Assert.Equal("", Host.Press("tip1_sola", true));
		Host.Frames(1f);
		Assert.True(car.position.x < x - 0.5f, "x " + x + " -> " + car.position.x);
		// eulerAngles are in 0 to 360, so a yaw of 180 to 359 is a turn toward negative x.
		Assert.InRange(car.eulerAngles.y, 180f, 359f);
	}

	[Fact]
	public void ALanguageButtonChangesTheSettingsLabels()
	{
		Start();
		Click("main_sets");
		string title = Text("sets_title");
		// Entry 4 of each language's list is the settings title and entry 7 the first control
		// label.
		Assert.Equal(Ana.dil_l[0][4], title);
		Click("dil8");
		Assert.Equal(8, Ana.dil_i);
		Assert.NotEqual(title, Text("sets_title"));
		Assert.Equal(Ana.dil_l[8][4], Text("sets_title"));
		Assert.Equal(Ana.dil_l[8][7], Text("ctrl0_lb"));
	}

	[Fact]
	public void TheStatsPageShowsTheRoundCountAndTotalTime()
	{
		Start();
		// Both stats are set before the page opens; 3725 s is 3600 + 120 + 5, shown as 1:02:05.
		Ana.stats[1] = 12;
		Ana.stats[2] = 3725;
		Click("main_stats");
		Assert.Equal("12", Text("stat1"));
		Assert.Equal("1:02:05", Text("stat2"));
		// In Thai, the caption at 30 names the goal that the race's between-two banner names.
		Click("stats_close"); Click("main_sets"); Click("dil6"); Click("sets_close"); Click("main_stats");
		Assert.Contains(Ana.dil_l[6][122].Split(' ')[0], Text("statname9"));
	}
}
