/*
 * Runs one frame of a race and its end screen, keeping all progress in shared static fields of
 * this partial class. Oyun samples the frame rate, then hands the frame to one phase: a one-second
 * crash delay, the result screen in PerGover once go_b is set, a timed start sequence, or live
 * play, where the timer or distance of the mode in rmode_m decides when the race ends. OyunBitti
 * closes a race: it converts progress into a level, pays milestone rewards, picks follow-up games,
 * sets go_b and queues a save. SaveStart and PerSave batch writes behind a one-second delay. The
 * lane helpers turn an x position into a lane code and test two positions for a shared lane.
 */
using UnityEngine;
using System;

using SA.Common.Pattern;

public static partial class Ana
{
	public static void Oyun()
	{
		// While game_b is set, frames and scaled time are summed, and every 300 frames their ratio
		// becomes the integer rate in fpsx_a; for example, 300 frames in 5 s gives 60. The fpsx_t
		// check leaves 0 rather than dividing by zero.
		if (game_b)
		{
			fpsx_t += Time.deltaTime;
			fpsx_b += 1;
			if (fpsx_b >= 300)
			{
				float fps = 0f;
				if (fpsx_t > 0f)
				 	fps = 300f/fpsx_t;
				fpsx_a = (int)fps;
				fpsx_b = 0;
				fpsx_t = 0f;
			}
		}
		
		// While mn_kirik is 1, everything below is skipped. After more than one second of unscaled
		// time, so slow motion cannot stretch the wait, the race is ended.
		if (mn_kirik == 1)
		{
			kirik_c += Time.unscaledDeltaTime;
			if (kirik_c > 1f)
			{
				mn_kirik = 0;
				kirik_so.enabled = false;
				// In modes 1, 3, 4 and 6 the score is compared with that mode's record. A new
				// record is stored, submitted for modes 1 and 4, and gives result 3, otherwise 0.
				// Other modes give result 1.
				if (rmode_m == 1 || rmode_m == 3 || rmode_m == 4 || rmode_m == 6)
				{
					int rekor = 0;
					if (rmode_m == 1)
						rekor = hscore60;
					else
					if (rmode_m == 3)
						rekor = hscore_novice;
					else
					if (rmode_m == 4)
						rekor = hscore120;
					else
					if (rmode_m == 6)
						rekor = hscore_slow;
					if (oyun_puan > rekor)
					{
						if (rmode_m == 1)
						{
							//dk60 - best score
							hscore60 = oyun_puan;
							LBSubmit_one_minute_hs(hscore60);
						}else
						if (rmode_m == 3)
						{
							//straight - best score
							hscore_novice = oyun_puan;
						}else
						if (rmode_m == 4)
						{
							//score120 - best score
							hscore120 = oyun_puan;
							LBSubmit_many_goals_hs(hscore120);
						}else
						if (rmode_m == 6)
						{
							//slowmotion - best score
							hscore_slow = oyun_puan;
						}
						OyunBitti(3);
					}else
						OyunBitti(0);
				}else
					OyunBitti(1);
			}
			return;
		}else
		if (go_b)
		{
			PerGover();
			return;
		}else
			if (mn_m != 4)
				return;

		// The start sequence plays the sound in state 0, then waits more than 1 s in state 1 and
		// more than 0.5 s in state 2, calling ReMn at each step. Only state 3 runs the race clock.
		if (mn_game_m == 0)
		{
			ses_start.Play();
			
			mn_game_m = 1;
			game_m_c = 0f;
			ReMn();
		}else
		if (mn_game_m == 1)
		{
			game_m_c += Time.unscaledDeltaTime;
			if (game_m_c > 1f)
			{
				game_m_c = 0f;
				mn_game_m = 2;
				ReMn();
			}
		}else
		if (mn_game_m == 2)
		{
			game_m_c += Time.unscaledDeltaTime;
			if (game_m_c > .5f)
			{
				game_m_c = 0f;
				mn_game_m = 3;
				ReMn();
			}
		}else
		{
			// Subtracting 1 instead of zeroing keeps the remainder, so stats[2] counts whole
			// seconds of scaled play; 1.02 leaves 0.02.
			c_time += Time.deltaTime;
			if (c_time > 1f)
			{
				c_time -= 1f;
				stats[2] += 1;
			}

			// Modes 1, 3, 4 and 6 count oyun_t down and copy it to oyun_gecen_t. At zero it is
			// clamped, and the race ends with 3 for a score above the mode's record, otherwise 2.
			if (rmode_m == 1)
			{
				bool bitti_b= false;
				
				oyun_t -= Time.deltaTime;
				if (oyun_t <= 0f)
				{
					oyun_t = 0f;//temizle
					bitti_b = true;
				}
				oyun_gecen_t = oyun_t;

				if (bitti_b)
				{
					if (oyun_puan > hscore60)
					{
						//dk60 - best score
						hscore60 = oyun_puan;
						LBSubmit_one_minute_hs(hscore60);

						OyunBitti(3);
					}else
						OyunBitti(2);
				}
			}else
			if (rmode_m == 2)
			{
				//5km
				oyun_gecen_t += Time.deltaTime;
				// Modes 2 and 5 count elapsed time up, capped at 3600 s. A time below the stored
				// best at the finish gives result 5, otherwise 4.
				if (oyun_gecen_t > 3600f)
					oyun_gecen_t = 3600f;
				
				// Remaining distance comes from the player's z. At the start position that
				// Sifirlaex sets, z = -950, this gives 5000 + 950 - 980 = 4970.
				oyun_mesafe = 5000 - aaaa.transform.position.z - 980;
				if (oyun_mesafe <= 0f)
				{
					oyun_mesafe = 0f;//temizle
					if (oyun_gecen_t < tscore5)
					{
						tscore5 = oyun_gecen_t;
						LBSubmit_5km_best_time(tscore5);

						OyunBitti(5);
					}else
						OyunBitti(4);
				}
			}else
			if (rmode_m == 3)
			{
				bool bitti_b= false;
				
				oyun_t -= Time.deltaTime;
				if (oyun_t <= 0f)
				{
					oyun_t = 0f;//temizle
					bitti_b = true;
				}
				oyun_gecen_t = oyun_t;

				if (bitti_b)
				{
					if (oyun_puan > hscore_novice)
					{
						//straight  - best score
						hscore_novice = oyun_puan;
						
						OyunBitti(3);
					}else
						OyunBitti(2);
				}
			}else
			if (rmode_m == 4)
			{
				bool bitti_b= false;
				
				oyun_t -= Time.deltaTime;
				if (oyun_t <= 0f)
				{
					oyun_t = 0f;//temizle
					bitti_b = true;
				}
				oyun_gecen_t = oyun_t;
				
				if (bitti_b)
				{
					if (oyun_puan > hscore120)
					{
						//score120 - best score
						hscore120 = oyun_puan;
						LBSubmit_many_goals_hs(hscore120);
						
						
						OyunBitti(3);
					}else
						OyunBitti(2);
				}
			}else
			if (rmode_m == 5)
			{
				//10km
				oyun_gecen_t += Time.deltaTime;
				if (oyun_gecen_t > 3600f)
					oyun_gecen_t = 3600f;
				
				oyun_mesafe = 10000 - aaaa.transform.position.z - 980;
				if (oyun_mesafe <= 0f)
				{
					oyun_mesafe = 0f;//temizle
					if (oyun_gecen_t < tscore10)
					{
						tscore10 = oyun_gecen_t;
						
						OyunBitti(5);
					}else
						OyunBitti(4);
				}
			}else
			if (rmode_m == 6)
			{
				bool bitti_b= false;
				
				oyun_t -= Time.deltaTime;
				if (oyun_t <= 0f)
				{
					oyun_t = 0f;//temizle
					bitti_b = true;
				}
				oyun_gecen_t = oyun_t;
				
				if (bitti_b)
				{
					if (oyun_puan > hscore_slow)
					{
						//slowmotion - best score
						hscore_slow = oyun_puan;
						
						OyunBitti(3);
					}else
						OyunBitti(2);
				}
			}

			// combo_c grows with scaled time; once it exceeds combo_TIME, ComboZero is called.
			combo_c += Time.deltaTime;
			if (combo_c > combo_TIME)
			{
				ComboZero();
			}
		}
	}

	public static void OyunBitti(int a)
	{
		// The progress in set_derece_c is divided by 3333 × log2(level) from level 2 up, so higher
		// levels need more. For example, at level 8 the divisor is 3 × 3333 = 9999, and 20000
		// progress adds 2 levels. set_derece_c keeps the quotient, and the level is capped at 999.
		float bolen = 1f;
		if (set_derece >= 2)
			bolen = Mathf.Log(set_derece, 2);
		bolen *= 3333f;
		set_derece_c /= bolen;
		// eski_derece keeps the previous level so each milestone reward fires only when it is
		// crossed.
		int eski_derece = set_derece;
		set_derece += (int)(set_derece_c);
		if (set_derece > 999)
			set_derece = 999;
		
		// stats[0] holds the level, stats[1] counts finished races and stats[3] adds the player's
		// z + 980.
		stats[0] = set_derece;
		stats[1] += 1;
		stats[3] += (int)(aaaa.transform.position.z+ 980);
		
		if (eski_derece < 100 && set_derece >= 100)
		{
			UM_GameServiceManager.Instance.UnlockAchievement("rg_level_100");
			gold_set += 10000;
		}
		if (eski_derece < 250 && set_derece >= 250)
		{
			UM_GameServiceManager.Instance.UnlockAchievement("rg_level_250");
			gold_set += 25000;
		}
		
		NGUITools.SetActive(puan_uis.gameObject,false);
		NGUITools.SetActive(puansag_uis.gameObject,false);
		NGUITools.SetActive(puansol_uis.gameObject,false);
		NGUITools.SetActive(puanneg_uis.gameObject,false);
		NGUITools.SetActive(puansolneg_uis.gameObject,false);
		NGUITools.SetActive(puansagneg_uis.gameObject,false);
		
		mn_m = 6;
		mn_karne_a = a;
		mn_karne_m = 0;
		
		bonus_m = 2;


		// mygames gets four consecutive indices from 0 to 11, starting at a random one and
		// wrapping after 11, so all four differ; a start of 10 gives 10, 11, 0, 1.
		int mygame_i = UnityEngine.Random.Range(0,12);
		
		mygames[0] = mygame_i;
		
		mygame_i++;
		if (mygame_i > 11)
			mygame_i = 0;
		mygames[1] = mygame_i;
		
		mygame_i++;
		if (mygame_i > 11)
			mygame_i = 0;
		mygames[2] = mygame_i;
		
		mygame_i++;
		if (mygame_i > 11)
			mygame_i = 0;
		mygames[3] = mygame_i;
		
		
		ReMn();
		
		// Results 0 and 1 go straight to gold counting in PerGover. Results 2 to 5 play the score
		// tween and ending sound first.
		if (mn_karne_a == 0 || mn_karne_a== 1)
			mn_karne_m = 1;
		else
			mn_karne_m = 2;
		
		karne_sayaclar[7] = combo_max;
		
		// go_b makes later calls to Oyun run PerGover instead of gameplay.
		go_b = true;
		
		SaveStart();
	}

	public static void PerGover()
	{
		// The result screen steps mn_karne_m forward: 2 starts the tween, 3 ends it after 0.7 s
		// and shows the gold label, 4 waits 0.3 s, 5 counts gold, and 6 shows the corners, calls
		// ReklamOyunSonu and sends analytics. State 7 has no branch, so the screen then holds.
		if (mn_karne_m == 0)
		{
		//loading
		}else
		if (mn_karne_m == 1)
		{
			//normal karne
			puan_tw.StopAllCoroutines();
			puan_tw.tweenFactor = 1;
			
			karne_tw_c = 5f;
			mn_karne_m = 5;
			
			karne_gold_c = 0;
			NGUITools.SetActive(karne_totgold_uil.gameObject,true);
			karne_totgold_uil.text = "0";
		}else
		if (mn_karne_m == 2)
		{
			//tw
			puan_tw.PlayForward();
			puan_tw.tweenFactor = 0;
			karne_tw_c = 0f;
			mn_karne_m = 3;
			ses_bitis.Play();
		}else
		if (mn_karne_m == 3)
		{
			karne_tw_c += Time.unscaledDeltaTime;
			if (karne_tw_c > .7f)
			{
				puan_tw.tweenFactor = 1;
				mn_karne_m = 4;

				NGUITools.SetActive(karne_totgold_uil.gameObject,true);
				karne_totgold_uil.text = "0";
				
				karne_gold_c = 0;
				karne_tw_c = 0f;
			}
		}else
		if (mn_karne_m == 4)
		{
			karne_tw_c += Time.unscaledDeltaTime;
			if (karne_tw_c > .3f)
			{
				mn_karne_m = 5;
			}
		}else
		if (mn_karne_m == 5)
		{
			//gold... 2.5sn a kadar
			float adim = Time.unscaledDeltaTime;
			// The gold total is counted up at toplam per second, so the count takes about one second.
			// For example, toplam = 500 at 0.016 s per frame gives 8 per frame.
			int toplam = karne_sayaclar[0]*10;
			toplam += karne_sayaclar[1]*25;
			toplam += karne_sayaclar[2]*50;
			toplam += karne_sayaclar[3]*125;
			toplam += karne_sayaclar[4]*250;
			toplam += karne_sayaclar[5]*200;
			toplam += karne_sayaclar[6]*100;
			toplam += combo_max*50;
			adim = toplam*adim;
			int artis = (int)adim;
			
			// On a short frame, artis can round down to 0; forcing 1 keeps the count moving. With
			// toplam at 0, the check below completes on the first frame.
			if (toplam > 0 && artis < 1)
				artis = 1;
			karne_gold_c +=  artis;
			
			if (!ses_altinsay.isPlaying)
				ses_altinsay.Play();
			
			if (karne_gold_c >= toplam)
			{
				karne_gold_c = toplam;

				// mn_karne_m leaves 5 in the same step, so the gold is added to stats and gold_set
				// once.
				stats[4] += (int)karne_gold_c;

				gold_set += (int)karne_gold_c;
				SaveStart();
				mn_karne_m = 6;

				
				if (ses_altinsay.isPlaying)
					ses_altinsay.Stop();
			}
			
			karne_totgold_uil.text = ((int)karne_gold_c).ToString();
		}else
		if (mn_karne_m == 6)
		{
			//4 keepers
			NGUITools.SetActive(karne_kose1.gameObject,true);
			NGUITools.SetActive(karne_kose2.gameObject,true);
			NGUITools.SetActive(karne_kose3.gameObject,true);
			NGUITools.SetActive(karne_kose4.gameObject,true);
			
			// Moving to state 7 first makes this branch and its events run once per result screen.
			mn_karne_m = 7;
			ReklamOyunSonu();
		//score analytics
			if (oyun_puan < 10000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"10k",-1,false);
			else
			if (oyun_puan < 20000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"20k",-1,false);
			else
			if (oyun_puan < 30000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"30k",-1,false);
			else
			if (oyun_puan < 40000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"40k",-1,false);
			else
			if (oyun_puan < 50000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"50k",-1,false);
			else
			if (oyun_puan < 75000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"75k",-1,false);
			else
			if (oyun_puan < 100000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"100k",-1,false);
			else
			if (oyun_puan < 200000)
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"200k",-1,false);
			else
				SA.Analytics.Google.Manager.Client.SendEventHit("go_p"+rmode_m,oyna_c.ToString(),"300k",-1,false);
			// Above 50000, two more events pair this score with the stored records for modes 1 and
			// 4.
			if (oyun_puan > 50000)
			{
				SA.Analytics.Google.Manager.Client.SendEventHit("go_s1",hscore60.ToString(),oyun_puan.ToString(),-1,false);
				SA.Analytics.Google.Manager.Client.SendEventHit("go_s2",hscore120.ToString(),oyun_puan.ToString(),-1,false);
			}
		}
	}

	public static void Sifirlaex()
	{
		// Returns the player to the start position, scatters the first 40 entries of acars with
		// RandomPos, and resets both terrain tiles and their state fields.
		aaaa.transform.position = new Vector3(0f, 64f, -950f);
		for (int i = 0; i < 40; i++)
			acars[i].go.transform.position = RandomPos();
		
		terr0.transform.position = new Vector3(-1000f, 0f, -1000f);
		terr1.transform.position = new Vector3(-1000f, 0f, -3000f);
		terr_hangi_m = 0;
		terr_state_m = 0;
		terr_b = false;
	}
	
	public static int Truncate(float a)
	{
		// Rounds toward zero: 2.7 gives 2 and -2.7 gives -2.
		if (a >= 0f)
		{
			return Mathf.FloorToInt(a);
		}
		return Mathf.CeilToInt(a);
	}
	
	public static void GoldAzalt(int a)
	{
		// Deducts the amount and queues a delayed save.
		gold_set -= a;
		SaveStart();
	}
	
	//save
	public static void SaveStart()
	{
		// A save already armed is not restarted, so repeated calls inside the window do not push
		// the write later.
		if (!save_b)
		{
			save_b = true;
			save_c = 0f;
		}
	}
	
	public static void PerSave()
	{
		// After more than one second of unscaled time has summed across calls, SesMusic and
		// SaveSet run and the flag is cleared.
		if (save_b)
		{
			save_c += Time.unscaledDeltaTime;
			if (save_c > 1f)
			{
				SesMusic();
				SaveSet();
				save_b = false;
				save_c = 0f;
			}
		}
	}
	
	public static void SaveLock()
	{
		// Writes at once through SaveSetlo, bypassing the delay.
		SaveSetlo();
	}
	
	public static int Serit(float x)
	{
		// Lanes 1 to 5 lie at x = 7, 3.5, 0, -3.5 and -7. A position within 0.25 of one returns
		// its number, otherwise 0; x = 3.4 gives 2 and x = 1.75 gives 0.
		int serit = 0;
		float tolerans = 0.25f;
		float fark = x;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 3;
			return serit;
		}
		fark = x + 3.5f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 4;
			return serit;
		}
		fark = x + 7f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 5;
			return serit;
		}
		fark = x - 3.5f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 2;
			return serit;
		}
		fark = x - 7f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 1;
			return serit;
		}
		return serit;
	}
	
	public static int SeritFinal(float x)
	{
		// Same lanes as Serit with a 0.3 tolerance, so x = 3.23 gives lane 2 here but 0 in Serit.
		int serit = 0;
		float tolerans = 0.3f;
		float fark = x;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 3;
			return serit;
		}
		fark = x + 3.5f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 4;
			return serit;
		}
		fark = x + 7f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 5;
			return serit;
		}
		fark = x - 3.5f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 2;
			return serit;
		}
		fark = x - 7f;
		if (fark < tolerans && fark > -tolerans)
		{
			serit = 1;
			return serit;
		}
		return serit;
	}
	
	public static int SeritCift(float x)
	{
		// Centred positions return 1 to 5 as Serit does. Other positions get a two-digit code
		// naming the neighbouring lanes, such as 21 between lanes 1 and 2; anything else falls to
		// 50.
		int kod = 0;
		float tolerans = 0.25f;
		float fark = x;
		if (fark < tolerans && fark > -tolerans)
		{
			kod = 3;
			return kod;
		}
		fark = x + 3.5f;
		if (fark < tolerans && fark > -tolerans)
		{
			kod = 4;
			return kod;
		}
		fark = x + 7f;
		if (fark < tolerans && fark > -tolerans)
		{
			kod = 5;
			return kod;
		}
		fark = x - 3.5f;
		if (fark < tolerans && fark > -tolerans)
		{
			kod = 2;
			return kod;
		}
		fark = x - 7f;
		if (fark < tolerans && fark > -tolerans)
		{
			kod = 1;
			return kod;
		}
		// serit_f is 1 at lane 1 (x = 7) and 2 at lane 2 (x = 3.5). For example, x = 5.25 gives
		// serit_f = 1.5, which is code 21.
		float serit_f = (x - 10.5f) / -3.5f;
		// The tolerance is converted from x units to lane units: 0.25 / 3.5 is about 0.071.
		tolerans /= 3.5f;
		if (serit_f >= 0.5f && serit_f <= 1f + tolerans)
		{
			kod = 10;
		}
		else if (serit_f >= 1f + tolerans && serit_f <= 2f - tolerans)
		{
			kod = 21;
		}
		else if (serit_f >= 2f + tolerans && serit_f <= 3f - tolerans)
		{
			kod = 32;
		}
		else if (serit_f >= 3f + tolerans && serit_f <= 4f - tolerans)
		{
			kod = 43;
		}
		else if (serit_f >= 4f + tolerans && serit_f <= 5f - tolerans)
		{
			kod = 54;
		}
		else
		{
			kod = 50;
		}
		if (kod == 0)
		{
			Debug.Log("000000000??" + x);
		}

		return kod;
	}
	
	public static bool SeritKesisim(float x1, float x2)
	{
		// Codes are held as floats, but every value compared is a small whole number and compares
		// exactly.
		float kod1 = Ana.SeritCift(x1);
		float kod2 = Ana.SeritCift(x2);
		bool kesisim_b = false;
		// Two positions share a lane when their codes match or both belong to one lane's group; 21
		// belongs to lanes 1 and 2, so (1, 21) and (21, 32) are true, but (1, 32) is false. Code
		// 10 is grouped with lane 1, and codes 50 and 54 with lane 5.
		if (kod1 == kod2)
		{
			kesisim_b = true;
		}
		else if (kod1 == 1f || kod1 == 10f || kod1 == 21f)
		{
			if (kod2 == 1f || kod2 == 10f || kod2 == 21f)
				kesisim_b = true;
		}
		if (kod1 == 2f || kod1 == 21f || kod1 == 32f)
		{
			if (kod2 == 2f || kod2 == 21f || kod2 == 32f)
				kesisim_b = true;
		}
		if (kod1 == 3f || kod1 == 32f || kod1 == 43f)
		{
			if (kod2 == 3f || kod2 == 32f || kod2 == 43f)
				kesisim_b = true;
		}
		if (kod1 == 4f || kod1 == 43f || kod1 == 54f)
		{
			if (kod2 == 4f || kod2 == 43f || kod2 == 54f)
				kesisim_b = true;
		}
		if (kod1 == 5f || kod1 == 50f || kod1 == 54f)
		{
			if (kod2 == 5f || kod2 == 50f || kod2 == 54f)
				kesisim_b = true;
		}
		return kesisim_b;
	}
}
