using System.Globalization;
using UnityEngine;
using Xunit;

// A race picked on the mode and environment pages, driven with the keys, scored, wrecked, timed out or finished.
public class RaceTests : GameTest
{
	// Main menu, mode, first environment, then the countdown (1 s ready, 0.5 s start) to live play.
	void Race(int mode)
	{
		Start();
		Click("main_play"); Click("rmd" + mode); Click("cev1");
		Host.Frames(1.7f);
		Assert.Equal(3, Ana.mn_game_m);
	}

	// Empties the road (each car's own Exp) so a case sets its own traffic; new rows come 265 m ahead.
	static void Clear() { for (int i = 0; i < 40; i++) if (Ana.acars[i].imp_b) Ana.acars[i].go.SendMessage("Exp"); }

	// Places traffic car i as AddAcarr does, dz ahead of the player at x, driving at v km/h.
	static void Put(int i, float x, float dz, float v)
	{
		Ana.acars[i].go.transform.position = new Vector3(x, Ana.YTABAN + 0.016f, Ana.aaaa.transform.position.z + dz);
		Ana.acars[i].imp_b = true; Ana.acars[i].go.SendMessage("Imp"); Ana.acar_active_c++;
		Ana.acars[i].v_nom = Ana.acars[i].v_anlik = v;
	}

	static string Label(string name) { return Scene.Get(name).GetComponent<UILabel>().text; }

	[Fact]
	public void AnUnlockedModeAndEnvironmentStartARaceAfterTheCountdown()
	{
		Start();
		Click("main_play");
		Assert.True(Active("Panel_mode"));
		Click("rmd1");
		Assert.True(Active("Panel_cevre"));
		Click("cev1");
		Assert.Equal(4, Ana.mn_m);
		Assert.Equal(1, Ana.rmode_m);
		Assert.True(Active("Panel_ready"));
		Host.Frames(1.1f);
		Assert.True(Active("Panel_start"));
		Assert.False(Active("Panel_ready"));
		Host.Frames(0.5f);
		Assert.Equal(3, Ana.mn_game_m);
		Assert.True(Active("Panel_oyun"));
		Assert.True(Ana.oyun_t < 60f);
		Assert.True(Ana.acar_active_c >= 16);
	}

	[Fact]
	public void TheOneMinuteModeEndsWithTheResultsWhenTimeRunsOut()
	{
		Race(1);
		Assert.True(Scene.Get("sag_zaman").GetComponent<UISprite>().enabled);
		Host.Frames(57f);
		Assert.Equal(4, Ana.mn_m);
		Host.Frames(3f);
		Assert.Equal(6, Ana.mn_m);
		Assert.Equal(0f, Ana.oyun_t);
		Assert.True(Active("Panel_karne"));
		Assert.Equal("10000", Label("karne_skor_lb"));
	}

	[Fact]
	public void TheFiveKmModeEndsWhenTheDistanceIsCoveredAndShowsTheTime()
	{
		// Mode 2 unlocked and saved in an earlier session.
		Start();
		Ana.rmodex_lock[1] = 0;
		Ana.SaveSetlo();
		Race(2);
		Assert.False(Scene.Get("sag_zaman").GetComponent<UISprite>().enabled);
		Clear();
		Input.SetKey("up", true);
		Host.Frames(3f);
		Assert.True(Ana.oyun_mesafe < 4990f);
		// The rest of the 5 km: the player 30 m before the line.
		Ana.aaaa.transform.position = new Vector3(0, Ana.aaaa.transform.position.y, 3990f);
		Host.Frames(1.5f);
		Assert.Equal(6, Ana.mn_m);
		Assert.Equal(0f, Ana.oyun_mesafe);
		Assert.True(Active("Panel_karne"));
		float t = float.Parse(Label("karne_skor_lb"), CultureInfo.InvariantCulture);
		Assert.InRange(t, 3.5f, 5f);
		Assert.Equal(Ana.oyun_gecen_t, Ana.tscore5);
	}

	[Fact]
	public void PassingCloseToASlowerCarInTheNextLaneScoresAndRaisesTheCombo()
	{
		Race(1);
		Clear();
		Input.SetKey("up", true);
		Host.Frames(2f);
		Put(2, 2.5f, 8f, 50f);
		Host.Frames(1.5f);
		// 0.48 m between the sides: 2000 plus the combo bonus of 100.
		Assert.Equal(12100, Ana.oyun_puan);
		Assert.Equal(1, Ana.combo_a);
		Assert.True(Ana.acars[2].go.transform.position.z < Ana.aaaa.transform.position.z);
	}

	[Fact]
	public void DrivingIntoACarAheadWrecksAndEndsTheRound()
	{
		Race(1);
		Clear();
		Assert.Equal("", Host.Press("tip0_gaz", true));
		Host.Frames(4f);
		Put(2, 0f, 12f, 50f);
		Host.Frames(2.5f);
		Assert.Equal(1, Ana.stats[15]);
		Assert.Equal(9500, Ana.oyun_puan);
		Assert.True(Ana.oyun_t > 50f);
		Assert.Equal(6, Ana.mn_m);
		Assert.True(Active("Panel_karne"));
	}

	[Fact]
	public void TrafficSpawnsAheadInLanesApartAndBrakesBehindASlowerCar()
	{
		Race(1);
		Clear();
		Input.SetKey("up", true);
		Host.Frames(5f);
		Input.SetKey("up", false);
		float z = Ana.aaaa.transform.position.z;
		Assert.True(Ana.acar_active_c >= 5);
		for (int i = 0; i < 40; i++)
		{
			if (!Ana.acars[i].imp_b) continue;
			Vector3 p = Ana.acars[i].go.transform.position;
			Assert.True(p.z - z > 200f, "car " + i + " at " + (p.z - z));
			Assert.InRange(p.x - Mathf.Round(p.x / 3.5f) * 3.5f, -0.21f, 0.21f);
			for (int j = i + 1; j < 40; j++)
			{
				Vector3 q = Ana.acars[j].go.transform.position;
				if (Ana.acars[j].imp_b && Mathf.Abs(p.x - q.x) < 1f) Assert.True(Mathf.Abs(p.z - q.z) > 10f, "cars " + i + " and " + j);
			}
		}

		Clear();
		Put(5, -3.5f, 60f, 50f);
		Put(6, -3.5f, 45f, 100f);
		Host.Frames(2f);
		Assert.Equal(50f, Ana.acars[6].v_anlik);
	}

	[Fact]
	public void ACarBetweenTwoLanesIsInBothAndTrafficTurnsBackStraight()
	{
		Race(1);
		// x 5.25 straddles lanes 1 and 2 (x 3.5), whichever position is asked first.
		Assert.True(Ana.SeritKesisim(5.25f, 3.5f));
		Assert.True(Ana.SeritKesisim(3.5f, 5.25f));
		Clear();
		Put(3, 0f, 150f, 100f);
		Ana.acars[3].go.transform.rotation = Quaternion.Euler(0, -3, 0);
		Host.Frames(1f);
		Assert.InRange(Ana.Aci180(Ana.acars[3].go.transform.rotation.eulerAngles.y), -2.9f, -1f);
	}

	[Fact]
	public void TheLadderPaysWhatItsLabelShowsForSameSideOvertakesTwoToFiveApart()
	{
		Start();
		Ana.ladder_m = 0;
		int[] pays = { 0, 3000, 9000, 15000, 25000, 25000 };
		for (int k = 0; k < pays.Length; k++)
		{
			int before = Ana.oyun_puan;
			Ana.LadderPerOvertake(3.5f * k, true);
			Assert.Equal(pays[k], Ana.oyun_puan - before);
			if (k > 0) Assert.Equal(pays[k].ToString(), Ana.puan_uil.text);
		}
		Ana.LadderPerOvertake(3.5f * 6, false);
		Assert.Equal(0, Ana.ladder_m);
	}
}
