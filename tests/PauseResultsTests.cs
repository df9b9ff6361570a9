/*
 * Drives a one-minute round from the main menu, then either pauses it or lets it run out to the
 * results screen. The tests check that the timer freezes and resumes, and that restart resets it.
 * They check that results gold is counted in after a delay, and that the rewarded video pays once
 * through the test's Advertisement state. Settings are written to data.dat only after a short
 * delay; Start reads saved values back, and Saved reads raw tags from the file.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Pause, results, the deferred save.
public class PauseResultsTests : GameTest
{
	// Main menu to a one-minute round in the first environment, past the countdown.
	static void Race() { Click("main_play"); Click("rmd1"); Click("cev1"); Host.Frames(2); }

	// Lets the round run out, up to the results screen.
	static void ToResults() { for (int i = 0; i < 2000 && Ana.mn_m != 6; i++) Host.Frames(Host.Dt); }

	/// <summary>
	/// Throws FormatException when the label text is not a whole number.
	/// </summary>
	static int Label(string name) { return int.Parse(Scene.Get(name).GetComponent<UILabel>().text); }

	[Fact]
	public void PauseThenResumeContinuesTheRoundAndRestartStartsANewOne()
	{
		Start();
		Race();
		Click("pause");
		Assert.True(Active("Panel_pause"));
		Assert.False(Active("Panel_oyun"));
		// Time and score are kept so the frame below can show that the paused timer does not move.
		float t = Ana.oyun_t; int puan = Ana.oyun_puan;
		Host.Frames(1);
		Assert.Equal(t, Ana.oyun_t);

		Click("pau6");
		Assert.True(Active("Panel_oyun"));
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(puan, Ana.oyun_puan);
		// On resume the timer may have moved at most 0.05 s; one second later it is about 1 s
		// lower, so it counts down.
		Assert.InRange(Ana.oyun_t, t - 0.05f, t);
		Host.Frames(1);
		Assert.InRange(Ana.oyun_t, t - 1.1f, t - 0.9f);

		Click("pause");
		Click("pau5");
		// Restart sets the full 60 s again and goes back to the ready countdown.
		Assert.Equal(60f, Ana.oyun_t);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Active("Panel_ready"));
	}

	[Fact]
	public void ResultsCountTheRoundsGoldAndKeepTheNewBestForTheModesLabel()
	{
		Start();
		Race();
		int gold = Ana.gold_set;
		Ana.Goal0(false, 0); Ana.Goal0(false, 0);   // two goals scored in the round
		ToResults();
		Assert.True(Active("Panel_karne"));
		// Gold is unchanged just after the results appear and is added once the 3 s below have
		// passed.
		Assert.Equal(gold, Ana.gold_set);   // still counting
		Host.Frames(3);

		int sum = 0;
		for (int i = 1; i <= 8; i++) sum += Label("altinlb" + i);
		// Two goals go to sayaclb4; Host.Show() is the failure message.
		Assert.True(Label("sayaclb4") == 2 && sum >= 250, Host.Show());
		Assert.Equal(sum, Label("topgold_lb"));
		Assert.Equal(gold + sum, Ana.gold_set);
		Assert.Equal(Ana.oyun_puan, Ana.hscore60);
		Assert.Equal(Ana.oyun_puan, Label("karne_skor_lb"));
		Assert.True(Active("karne_yeniskor_lb"));
		Assert.Contains("SubmitScore one_minute_hs " + Ana.hscore60, string.Join("\n", UM_GameServiceManager.calls));

		Click("karne_kose2");
		Assert.Equal(Ana.hscore60, Label("mode1_hs"));
		// 1.1 s allows the deferred save to reach disk before Start reloads.
		Host.Frames(1.1f);
		Start();
		Assert.Equal(gold + sum, Ana.gold_set);
	}

	[Fact]
	public void RewardVideoAddsFiftyThousandWhenAnAdFinishesAndOtherwiseSaysTryLater()
	{
		Start();
		Ana.oyna_c = 1;   // this launch's second round: the results offer the video
		Race();
		ToResults();
		Host.Frames(3);
		int gold = Ana.gold_set;
		// The ad state is set by the test: ready, and the next show finishes.
		Advertisement.SetReady("rewardedVideo", true);
		Advertisement.NextResult = ShowResult.Finished;
		Click("Karne_rew");
		Assert.Equal(gold + 50000, Ana.gold_set);

		MNPopup before = MNPopup.last;
		// A second click on the same results screen pays nothing and opens a new popup.
		Click("Karne_rew");
		Assert.Equal(gold + 50000, Ana.gold_set);
		Assert.NotSame(before, MNPopup.last);
		Assert.Equal("Try Later", MNPopup.last.title);
		Assert.True(MNPopup.last.isOpen);

		Start();
		Assert.Equal(gold + 50000, Ana.gold_set);
	}

	[Fact]
	public void ASettingsChangeIsOnDiskASecondLaterAndComesBackAfterARestart()
	{
		Start();
		Click("main_sets");
		Click("ctrl1");
		Assert.Equal("", Host.Slider("sliderbox0", 0.25f));
		Host.Frames(0.5f);
		// Half a second after the change, the file is absent or lacks c1 = 1.
		Assert.False(ES2.Exists("data.dat") && Saved<int>("c1") == 1);
		Host.Frames(0.6f);
		Assert.Equal(1, Saved<int>("c1"));
		Assert.Equal(0.25f, Saved<float>("d1"));

		Start();
		Assert.Equal(1, Ana.ctrl_m);
		Assert.Equal(0.25f, Ana.set_music_f);
		Click("main_sets");
		Assert.Equal(0.25f, Scene.Get("sliderbox0").GetComponent<UISlider>().value);
	}

	/// <summary>
	/// Opens data.dat on each call and disposes the reader after one read.
	/// </summary>
	static T Saved<T>(string tag) { using (ES2Reader r = ES2Reader.Create("data.dat")) return r.Read<T>(tag); }
}
