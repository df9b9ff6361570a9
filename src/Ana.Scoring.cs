/*
 * Scores overtakes and goal events against the shared static state of Ana, keeps the combo and
 * ladder chains, and wraps leaderboard calls, garage sounds, a rating prompt and an exhaust-flame
 * event. An overtake enters at Makas, which picks a side and tier, adds points, marks the car,
 * then calls ComboInc and LadderPerOvertake. LadderPerOvertake may call Goal3, which calls
 * ComboInc again. oyun_puan, combo_a, set_derece_c, stats, karne_sayaclar, fbx and golbildirim are
 * shared by all of these. Each leaderboard wrapper catches and logs any exception.
 */
using UnityEngine;

public static partial class Ana
{
	/// <summary>
	/// Scores an overtake of car i. The smaller of |asol| and |asag| picks the left or right popup,
	/// and its size picks a tier: below 0.6, below 0.9 or below 1.1. At 1.1 or more nothing happens
	/// and the car stays unmarked. posx feeds the ladder chain.
	/// </summary>
	public static void Makas(float asag, float asol, int i, float posx)
	{
		// A tie in magnitude falls to the else branch and is scored on the right.
		if (Mathf.Abs (asol) < Mathf.Abs (asag))
		{
			if (Mathf.Abs(asol) < 0.6f)
			{
				// Both tweens are reset before playing forward, so every hit replays the popup
				// from its starting state.
				NGUITools.SetActive( puansol_uis.gameObject, true);
				puansol_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
				puansol_uis.GetComponent<TweenPosition> ().ResetToBeginning();
				puansol_uis.GetComponent<TweenAlpha> ().PlayForward();
				puansol_uis.GetComponent<TweenPosition> ().PlayForward();

				int puandeger;
				int combodeger;
				// The bonus uses combo_a before ComboInc raises it. combo_a 3 gives 400, so this
				// tier pays 2400. From combo_a 8 on, the bonus stays at 900, so this tier pays at
				// most 2900.
				combodeger = (combo_a + 1) * 100;
				if (combodeger > 900) combodeger = 900;
				puandeger = 2000 + combodeger;
				
				oyun_puan += puandeger;
				puansol_uil.text = puandeger.ToString();
				
				// Every tier on both sides marks car i through sollandi_b and restarts its
				// sollandi_c at zero.
				acars[i].sollandi_b = true;
				acars[i].sollandi_c = 0f;
				
				stats[7]++; //sa1
				
				// fbx 3 to 5 record the left-side tier: the best tier sets only index 3, the
				// middle tier sets 3 and 4, and the lowest sets all three.
				fbx[3] = true;
				fbx[4] = false;
				fbx[5] = false;
				ses_solla1top.Play();
				karne_sayaclar[2]++;
				
				// ComboInc runs before LadderPerOvertake, so if the ladder advances, Goal3 raises
				// the already raised combo once more.
				ComboInc();
				LadderPerOvertake(posx, true);
			}
			else if (Mathf.Abs(asol) < 0.9f)
			{
				NGUITools.SetActive( puansol_uis.gameObject, true);
				puansol_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
				puansol_uis.GetComponent<TweenPosition> ().ResetToBeginning();
				puansol_uis.GetComponent<TweenAlpha> ().PlayForward();
				puansol_uis.GetComponent<TweenPosition> ().PlayForward();

				int puandeger;
				int combodeger;
				combodeger = (combo_a + 1) * 100;
				if (combodeger > 900) combodeger = 900;
				// Middle tier: with combo_a 0 the bonus is 100, for a total of 1100.
				puandeger = 1000 + combodeger;
				
				oyun_puan += puandeger;
				puansol_uil.text = puandeger.ToString();
				
				acars[i].sollandi_b = true;
				acars[i].sollandi_c = 0f;
				
				stats[6]++; //sa2
				
				fbx[3] = true;
				fbx[4] = true;
				fbx[5] = false;
				ses_solla2top.Play();
				karne_sayaclar[1]++;

				ComboInc();
				LadderPerOvertake(posx, true);
			}
			else if (Mathf.Abs(asol) < 1.1f)
			{
				NGUITools.SetActive( puansol_uis.gameObject, true);	
				puansol_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
				puansol_uis.GetComponent<TweenPosition> ().ResetToBeginning();
				puansol_uis.GetComponent<TweenAlpha> ().PlayForward();
				puansol_uis.GetComponent<TweenPosition> ().PlayForward();
				
				int puandeger;
				int combodeger;
				combodeger = (combo_a + 1) * 100;
				if (combodeger > 900) combodeger = 900;
				// The lowest tier pays only the combo bonus, from 100 to 900.
				puandeger = combodeger;
				
				oyun_puan += puandeger;
				puansol_uil.text = puandeger.ToString();
				
				acars[i].sollandi_b = true;
				acars[i].sollandi_c = 0f;
				
				stats[5]++; //sa0

				fbx[3] = true;
				fbx[4] = true;
				fbx[5] = true;
				ses_solla3top.Play();
				karne_sayaclar[0]++;
				
				ComboInc();
				LadderPerOvertake(posx, true);
			}
		}
		else //asag <= asol
		{
			// Mirrors the left branch with the same thresholds, points, stats, sounds and
			// karne_sayaclar slots. It differs in the right popup, fbx 6 to 8, and yon false
			// passed to the ladder.
			if (Mathf.Abs(asag) < 0.6f)
			{
				NGUITools.SetActive( puansag_uis.gameObject, true);
				puansag_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
				puansag_uis.GetComponent<TweenPosition> ().ResetToBeginning();
				puansag_uis.GetComponent<TweenAlpha> ().PlayForward();
				puansag_uis.GetComponent<TweenPosition> ().PlayForward();

				int puandeger;
				int combodeger;
				combodeger = (combo_a + 1) * 100;
				if (combodeger > 900) combodeger = 900;
				puandeger = 2000 + combodeger;
				
				oyun_puan += puandeger;
				puansag_uil.text = puandeger.ToString();
				
				acars[i].sollandi_b = true;
				acars[i].sollandi_c = 0f;
				
				stats[7]++; //sa1
				
				fbx[6] = true;
				fbx[7] = false;
				fbx[8] = false;
				ses_solla1top.Play();
				karne_sayaclar[2]++;
				
				ComboInc();
				LadderPerOvertake(posx, false);	
			}
			else if (Mathf.Abs(asag) < 0.9f)
			{
				NGUITools.SetActive( puansag_uis.gameObject, true);
				puansag_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
				puansag_uis.GetComponent<TweenPosition> ().ResetToBeginning();
				puansag_uis.GetComponent<TweenAlpha> ().PlayForward();
				puansag_uis.GetComponent<TweenPosition> ().PlayForward();

				int puandeger;
				int combodeger;
				combodeger = (combo_a + 1) * 100;
				if (combodeger > 900) combodeger = 900;
				puandeger = 1000 + combodeger;
				
				oyun_puan += puandeger;
				puansag_uil.text = puandeger.ToString();
				
				acars[i].sollandi_b = true;
				acars[i].sollandi_c = 0f;
				
				stats[6]++; //sa2
				
				fbx[6] = true;
				fbx[7] = true;
				fbx[8] = false;
				ses_solla2top.Play();
				karne_sayaclar[1]++;
				
				ComboInc();
				LadderPerOvertake(posx, false);
			}
			else if (Mathf.Abs(asag) < 1.1f)
			{
				NGUITools.SetActive( puansag_uis.gameObject, true);	
				puansag_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
				puansag_uis.GetComponent<TweenPosition> ().ResetToBeginning();
				puansag_uis.GetComponent<TweenAlpha> ().PlayForward();
				puansag_uis.GetComponent<TweenPosition> ().PlayForward();
				
				int puandeger;
				int combodeger;
				combodeger = (combo_a + 1) * 100;
				if (combodeger > 900) combodeger = 900;
				puandeger = combodeger;
				
				oyun_puan += puandeger;
				puansag_uil.text = puandeger.ToString();
				
				acars[i].sollandi_b = true;
				acars[i].sollandi_c = 0f;
				
				stats[5]++; //sa0

				fbx[6] = true;
				fbx[7] = true;
				fbx[8] = true;
				ses_solla3top.Play();
				karne_sayaclar[0]++;
				
				ComboInc();
				LadderPerOvertake(posx, false);	
			}
		}
	}
	public static void Goal0(bool saga, int i)
	{
		// Fixed 5000-point event. Goal1 and Goal2 differ only in their counter slots, and each
		// leaves exactly one golbildirim flag true, marking which goal kind fired last.
		gol0_ses.Play();
		NGUITools.SetActive( puan_uis.gameObject, true);
		puan_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
		puan_uis.GetComponent<TweenPosition> ().ResetToBeginning();
		puan_uis.GetComponent<TweenAlpha> ().PlayForward();
		puan_uis.GetComponent<TweenPosition> ().PlayForward();
		puan_uil.text="5000";
		oyun_puan += 5000;
		// Counter slots: Goal0 uses karne_sayaclar 3 and stats 8, Goal1 uses 4 and 10, Goal2 uses
		// 5 and 9.
		karne_sayaclar[3]++;
		stats[8]++;
		
		ComboInc();
		
		golbildirim[0] = true;
		golbildirim[1] = false;
		golbildirim[2] = false;
		golbildirim[3] = false;
	}
	
	public static void Goal1(bool saga, int i)
	{
		gol0_ses.Play();
		NGUITools.SetActive( puan_uis.gameObject, true);
		puan_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
		puan_uis.GetComponent<TweenPosition> ().ResetToBeginning();
		puan_uis.GetComponent<TweenAlpha> ().PlayForward();
		puan_uis.GetComponent<TweenPosition> ().PlayForward();
		puan_uil.text="5000";
		oyun_puan += 5000;
		karne_sayaclar[4]++;
		ComboInc();
		stats[10]++;
		
		golbildirim[0] = false;
		golbildirim[1] = true;
		golbildirim[2] = false;
		golbildirim[3] = false;
	}
	public static void Goal2(bool saga, int i)
	{
		gol0_ses.Play();
		NGUITools.SetActive( puan_uis.gameObject, true);
		puan_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
		puan_uis.GetComponent<TweenPosition> ().ResetToBeginning();
		puan_uis.GetComponent<TweenAlpha> ().PlayForward();
		puan_uis.GetComponent<TweenPosition> ().PlayForward();
		puan_uil.text="5000";
		oyun_puan += 5000;
		karne_sayaclar[5]++;
		stats[9]++;
		
		ComboInc();
		
		golbildirim[0] = false;
		golbildirim[1] = false;
		golbildirim[2] = true;
		golbildirim[3] = false;
	}
	/// <summary>
	/// Called from the ladder with i = 1 to 4. Each step adds to oyun_puan what its label shows
	/// (3000, 9000, 15000, 25000). From i = 2 up, set_derece_c also grows with speed. Any other i changes only the
	/// counters, the combo and golbildirim.
	/// </summary>
	public static void Goal3(bool saga, int i)
	{
		gol0_ses.Play();
		NGUITools.SetActive( puan_uis.gameObject, true);
		puan_uis.GetComponent<TweenAlpha> ().ResetToBeginning();
		puan_uis.GetComponent<TweenPosition> ().ResetToBeginning();
		puan_uis.GetComponent<TweenAlpha> ().PlayForward();
		puan_uis.GetComponent<TweenPosition> ().PlayForward();
		// Example: at v_kmh 100, step 2 adds 100000 to set_derece_c, and ComboInc below then adds
		// its own share.
		if (i==1)
		{
			puan_uil.text="3000";
			oyun_puan += 3000;
			stats[11]++;
		}
		else if (i==2)
		{
			puan_uil.text="9000";
			oyun_puan += 9000;
			set_derece_c += v_kmh * 1000;
			stats[12]++;
		}
		else if (i==3)
		{
			puan_uil.text="15000";
			oyun_puan += 15000;
			set_derece_c += v_kmh * 5000;
			stats[13]++;
		}
		else if (i==4)
		{
			puan_uil.text="25000";
			oyun_puan += 25000;
			// Step 4 raises no stats entry; steps 1 to 3 count in stats 11 to 13.
			set_derece_c += v_kmh * 10000;
		}
		karne_sayaclar[6]++;
		
		ComboInc();
		
		golbildirim[0] = false;
		golbildirim[1] = false;
		golbildirim[2] = false;
		golbildirim[3] = true;
	}
	
	
	public static void LBShow()
	{
		try
		{
			// Opens the leaderboards UI only while the service manager component is active and
			// enabled, then sends an analytics event with the selected car index. On an exception
			// it logs it and sends an err event.
			if (SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.isActiveAndEnabled)
			{
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.ShowLeaderBoardsUI();
				SA.Analytics.Google.Manager.Client.SendEventHit("gc","showlb",Ana.car_selected_i.ToString(),-1,false);
			}
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());
			SA.Analytics.Google.Manager.Client.SendEventHit("gc","showlb","err",-1,false);
		}
	}
	
	public static void LBShow_one_minute_hs()
	{
		try
		{
			if (SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.isActiveAndEnabled)
			{
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.ShowLeaderBoardUI("one_minute_hs");
			}
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());
		}
	}
	
	public static void LBSubmit_one_minute_hs(int value)
	{
		try
		{
			if (SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.isActiveAndEnabled)
			{
				// Submits only while the manager is active and enabled, then reports the value to
				// analytics. Failures log and send err.
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.SubmitScore("one_minute_hs",value, 0);
				SA.Analytics.Google.Manager.Client.SendEventHit("gc","om",value.ToString(),-1,false);
			}
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());
			SA.Analytics.Google.Manager.Client.SendEventHit("gc","om","err",-1,false);
		}
	}
	
	public static void LBShow_5km_best_time()
	{
		try
		{
				// Opened without the isActiveAndEnabled check used elsewhere; a throw is only
				// logged.
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.ShowLeaderBoardUI("5km_best_time");
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());	
		}
	}
	
	public static void LBSubmit_5km_best_time(float t)
	{
		long lt;
		// Seconds become whole hundredths, truncated: 83.456 is submitted as 8345.
		lt = (long)(t*100);
		try
		{
			if (SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.isActiveAndEnabled)
			{
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.SubmitScore("5km_best_time",lt,0);
				SA.Analytics.Google.Manager.Client.SendEventHit("gc","5km",lt.ToString(),-1,false);
			}
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());
			SA.Analytics.Google.Manager.Client.SendEventHit("gc","5km","err",-1,false);
		}
	}
	
	public static void LBShow_many_goals_hs()
	{
		try
		{
				// Also opened without the isActiveAndEnabled check; a throw is only logged.
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.ShowLeaderBoardUI("many_goals_hs");
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());
		}
		
	}
	
	public static void LBSubmit_many_goals_hs(int value)
	{
		try
		{
			if (SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.isActiveAndEnabled)
			{
				SA.Common.Pattern.Singleton<UM_GameServiceManager>.Instance.SubmitScore("many_goals_hs",value, 0);
			}
		}
		catch(System.Exception ex)
		{
            Debug.Log(ex.ToString());
		}
	}
	
	public static void ComboInc()
	{
		// Each scored event passes through here. It shows the combo widget, raises combo_a and
		// restarts combo_c at zero.
		NGUITools.SetActive( combo_uis.gameObject, true);
		combo_a++;
		combo_c = 0f;
		// combo_max holds the longest chain so far, and stats[14] is only ever raised to match it.
		if (combo_a > combo_max)
		{
			combo_max = combo_a;
			if ( combo_max > stats[14] ) stats[14]=combo_max;
		}
		// set_derece_c grows by speed times chain length: v_kmh 120 with combo_a 5 adds 60.
		set_derece_c += v_kmh * combo_a * 0.1f;
	}
	
	public static void ComboZero()
	{
		// Breaks the chain and hides the widget; combo_max and combo_c keep their values.
		NGUITools.SetActive( combo_uis.gameObject, false);
		combo_a = 0;
	}
	
	public static void LadderPerOvertake(float posx, bool yon)
	{
		float posd;
		bool ayni_yon;
		// posd is the lateral gap from the previous overtake, and ayni_yon tells whether both
		// overtakes were on the same side.
		posd = Mathf.Abs(ladder_onceki_posx - posx);
		ayni_yon = false;
		if (yon==yon_onceki_b) ayni_yon = true;
		// ladder_m is the chain step. From 0, any overtake arms step 1. From steps 1 to 3, a
		// same-side overtake with posd strictly between 2 and 5 advances one step and pays Goal3
		// for that step. Any other overtake drops the chain to 0, so the next overtake only
		// re-arms it. Step 4 pays 25000 again for each further match. Example: previous posx 1.0
		// and current 4.5 give posd 3.5, which matches. A ladder_m outside 0 to 4 matches no case.
		switch (ladder_m)
		{
			case 0: ladder_m=1; ladder_c=0f; break;
			case 1: if (posd > 2f && posd < 5f && ayni_yon) {ladder_m=2; ladder_c=0f; Goal3(false,1);}
					else ladder_m=0;
					break;
			case 2: if (posd > 2f && posd < 5f && ayni_yon) {ladder_m=3; ladder_c=0f; Goal3(false,2);}
					else ladder_m=0;
					break;
			case 3: if (posd > 2f && posd < 5f && ayni_yon) {ladder_m=4; ladder_c=0f; Goal3(false,3);}	
					else ladder_m=0;			
					break;
			case 4: if (posd > 2f && posd < 5f && ayni_yon) {ladder_m=4; ladder_c=0f; Goal3(false,4);}
					else ladder_m=0;
					break;
		}
		// Stored on every call, including resets, so the next overtake is measured against this
		// one.
		ladder_onceki_posx = posx;
		yon_onceki_b = yon;
	}
	
	public static void SesTap()
	{
	}
	
	public static string Time2Basamak(float sure)
	{
		// Formats seconds as seconds.hundredths without splitting minutes, truncating the rest.
		// 12.345 becomes 1234, giving "12.34". 3.071 gives "3.07" through the zero pad. 75.5 gives
		// "75.50".
		sure = sure*100;
		int yuzdelik = (int)sure;
		int saniye = yuzdelik/100;
		int salise = yuzdelik%100;
		string ret = ".";
	 	
		if (salise<10)
			ret = saniye.ToString()+".0"+salise.ToString();
		else
			ret = saniye.ToString()+"."+salise.ToString();
		
		return ret;
	}
	
	public static void GaragePozSes()
	{
		pozses.Play();
	}
	
	public static void GarageNegSes()
	{
		negses.Play();
	}
	public static void GarageKediislikSes()
	{
		// Skipped while the clip still plays, so repeated calls don't restart it; the positive and
		// negative sounds restart on every call.
		if (!kediislikses.isPlaying){
			kediislikses.Play();}
	}
	
	public static void RateMe()
	{
		// Runs RateMe on genel's scripts through Unity's SendMessage, but only when rateilk_b is
		// false and rateskor_b is true.
		if (rateilk_b) return;
		if (!rateskor_b) return;
		genel.SendMessage("RateMe");
	}
	
	/// <summary>
	/// Starting with an empty delegate lets Tet raise the event with no subscribers and without a
	/// null check.
	/// </summary>
	public static event System.Action OnExhFlame = delegate {};
	
	public static void ExhFlameHandler()
    {
    }
	
	public static void Tet()
    {
        OnExhFlame();
    }
}
