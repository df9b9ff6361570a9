/*
 * Rebuilds the whole menu and game UI from the shared static mode numbers of Ana (mn_main_m, mn_m,
 * mn_garage, mn_game_m, mn_karne_a) on every call to ReMn. It first hides every screen-level
 * panel. It then turns on only the ones the current numbers select. Some modes also change
 * physics, Time.timeScale, control flags and audio. The results screen gets its gold label text
 * from ReMnGold and its time text from ZamanYaziFormat, and TumSesKapa stops the gameplay sounds
 * when the game is paused or finished.
 */
using UnityEngine;

public static partial class Ana {

/// <summary>
/// Works on a hide-everything-then-show pattern: every panel it manages is switched off first and
/// only the selected ones are switched back on, so the result depends only on the mn_* values at
/// call time. The mode numbers must therefore be set before calling it.
/// </summary>
public static void ReMn(){
// Each of these components is only ever disabled here, never re-enabled, and the null checks let
// the method run when either one is absent.
if(mn_kirik != 1 && kirik_so != null){kirik_so.enabled = false;}
if(rain_b == false && rain_so != null){rain_so.enabled = false;}


// The nine overlay panels are each compared against mn_main_m on their own, so at most one is
// active. A value of 0, or anything outside 1 to 9, hides all nine.
if(mn_main_m == 1)
        {
NGUITools.SetActive(sets_uip.gameObject, true);}
else
        {
NGUITools.SetActive(sets_uip.gameObject, false);}

if(mn_main_m == 2)
        {
NGUITools.SetActive(games_uip.gameObject, true);}
else
        {
NGUITools.SetActive(games_uip.gameObject, false);}

if(mn_main_m == 3)
        {
NGUITools.SetActive(stats_uip.gameObject, true);}
else
        {
NGUITools.SetActive(stats_uip.gameObject, false);}

if(mn_main_m == 4)
        {
NGUITools.SetActive(bonus_uip.gameObject, true);}
else
        {
NGUITools.SetActive(bonus_uip.gameObject, false);}

if(mn_main_m == 5)
        {
NGUITools.SetActive(store_uip.gameObject, true);}
else
        {
NGUITools.SetActive(store_uip.gameObject, false);}

if(mn_main_m == 6)
        {
NGUITools.SetActive(cikis_uip.gameObject, true);}
else
        {
NGUITools.SetActive(cikis_uip.gameObject, false);}

if(mn_main_m == 7)
        {
NGUITools.SetActive(Panel_iap_ing.gameObject, true);}
else
        {
NGUITools.SetActive(Panel_iap_ing.gameObject, false);}

if(mn_main_m == 8)
        {
NGUITools.SetActive(Panel_iap_ok.gameObject, true);}
else
        {
NGUITools.SetActive(Panel_iap_ok.gameObject, false);}

if(mn_main_m == 9)
        {
NGUITools.SetActive(Panel_iap_err.gameObject, true);}
else
        {
NGUITools.SetActive(Panel_iap_err.gameObject, false);}

// Set on every call, whatever the mode, so anything reading it sees true after any screen change.
rain_degis_b = true;

// These base panels must be hidden before the mn_m switch below, because the switch only turns
// panels on. Moving this block after it would hide the screen just chosen.
NGUITools.SetActive(main_uip.gameObject, false);
NGUITools.SetActive(oyun_uip.gameObject, false);
NGUITools.SetActive(garage_uip.gameObject, false);
NGUITools.SetActive(cevre_uip.gameObject, false);
NGUITools.SetActive(mode_uip.gameObject, false);
NGUITools.SetActive(pause_uip.gameObject, false);
NGUITools.SetActive(motor_uis.gameObject, false);
NGUITools.SetActive(boya_uis.gameObject, false);
NGUITools.SetActive(dovme_uis.gameObject, false);
NGUITools.SetActive(karne_uip.gameObject, false);
NGUITools.SetActive(ready_uip.gameObject, false);
NGUITools.SetActive(start_uip.gameObject, false);

// All sixteen car detail objects start hidden. Only the garage case re-enables one, the one
// matching car_selected_i.
cardet0.gameObject.SetActive(false);
cardet1.gameObject.SetActive(false);
cardet2.gameObject.SetActive(false);
cardet3.gameObject.SetActive(false);
cardet4.gameObject.SetActive(false);
cardet5.gameObject.SetActive(false);
cardet6.gameObject.SetActive(false);
cardet7.gameObject.SetActive(false);
cardet8.gameObject.SetActive(false);
cardet9.gameObject.SetActive(false);
cardet10.gameObject.SetActive(false);
cardet11.gameObject.SetActive(false);
cardet12.gameObject.SetActive(false);
cardet13.gameObject.SetActive(false);
cardet14.gameObject.SetActive(false);
cardet15.gameObject.SetActive(false);

        // The garage sub-panel is picked by mn_garage independently of mn_m. 0 shows motor_uis, 1
        // shows boya_uis and 2 shows dovme_uis; any other value leaves all three hidden.
        if(mn_garage == 0)
        {
NGUITools.SetActive(motor_uis.gameObject, true);}
else if(mn_garage == 1)
        {
NGUITools.SetActive(boya_uis.gameObject, true);}
else if(mn_garage == 2)
        {
NGUITools.SetActive(dovme_uis.gameObject, true);}

    // game_b is true only while mn_m is 4; every other screen clears it.
    if(mn_m == 4){game_b = true;} else {game_b = false;}


// mn_m chooses the main screen. A value outside 0 to 6 matches no case, which leaves every base
// panel hidden.
switch(mn_m){

	case 0:
	// Play is called only when the menu music is not already playing, so calling ReMn again on
	// this screen does not restart the track.
	if(ses_menu.isPlaying == false){ses_menu.Play();}

    v_kmh = 40;
    golge_m = 4;

    NGUITools.SetActive(main_uip.gameObject, true);

    // The vehicle is made kinematic and its rotation is zeroed, so physics no longer moves it
    // while the menu is up.
    aaaa.gameObject.GetComponent<Rigidbody>().isKinematic = true; 
    aaaa.transform.rotation = Quaternion.Euler(0, 0, 0);


        // The main panel is shown and then hidden again when an overlay is selected, so for any
        // nonzero mn_main_m the overlay appears alone.
        if(mn_main_m != 0)
        {
        NGUITools.SetActive(main_uip.gameObject, false);
        }

sun1.SetActive(false);
sun2.SetActive(false);


	break;

	case 1:

sun1.SetActive(false);
sun2.SetActive(false);
gokk.SetActive(false);

    golge_m = 4;

    golgeexp_b = true;

    // The garage parks the vehicle at a fixed position with zero rotation and makes it kinematic.
    // Gravity and collisions then cannot move it off that spot.
    aaaa.transform.position = new Vector3(12345, 64,0); 
    aaaa.transform.rotation = Quaternion.Euler(0, 0, 0); 

    aaaa.gameObject.GetComponent<Rigidbody>().isKinematic = true; 
    // Unity's SendMessage calls a method named Exp on the components of each element in these
    // three arrays. An empty array simply sends nothing.
    for (int i=0; i < shgu.Length; i++) 
{shgu[i].SendMessage("Exp");} 
    for (int i=0; i < shsa.Length; i++) 
{shsa[i].SendMessage("Exp");} 
    for (int i=0; i < shgb.Length; i++) 
{shgb[i].SendMessage("Exp");} 

NGUITools.SetActive(garage_uip.gameObject, true);

        // Shows the detail object for the selected car. A car_selected_i outside 0 to 15 matches
        // no case, so no detail is shown.
        switch(car_selected_i)
        {
            case 0:
            cardet0.gameObject.SetActive(true);
            break;
            case 1:
            cardet1.gameObject.SetActive(true);
            break;
            case 2:
            cardet2.gameObject.SetActive(true);
            break;
            case 3:
            cardet3.gameObject.SetActive(true);
            break;
            case 4:
            cardet4.gameObject.SetActive(true);
            break;
            case 5:
            cardet5.gameObject.SetActive(true);
            break;
            case 6:
            cardet6.gameObject.SetActive(true);
            break;
            case 7:
            cardet7.gameObject.SetActive(true);
            break;
            case 8:
            cardet8.gameObject.SetActive(true);
            break;
            case 9:
            cardet9.gameObject.SetActive(true);
            break;
            case 10:
            cardet10.gameObject.SetActive(true);
            break;
            case 11:
            cardet11.gameObject.SetActive(true);
            break;
            case 12:
            cardet12.gameObject.SetActive(true);
            break;
            case 13:
            cardet13.gameObject.SetActive(true);
            break;
            case 14:
            cardet14.gameObject.SetActive(true);
            break;
            case 15:
            cardet15.gameObject.SetActive(true);
            break;
}
	break;

	case 2:
	// Leaving kinematic mode here is the only place in this method that hands the vehicle back to
	// the physics engine.
	aaaa.gameObject.GetComponent<Rigidbody>().isKinematic = false; 

NGUITools.SetActive(mode_uip.gameObject, true);

	break;

	case 3:
	NGUITools.SetActive(cevre_uip.gameObject, true);
	break;

	case 4:
        // mn_game_m is a sub-state. 0 shows no extra panel, 1 shows the ready panel, 2 shows the
        // start panel and 3 shows the in-game HUD.
        if(ses_menu.isPlaying){ses_menu.Stop();}

        if(mn_game_m == 0)
        {
        }
        else if(mn_game_m == 1)
        {
        NGUITools.SetActive(ready_uip.gameObject, true);
        // The tween factor is reset to 0 before PlayForward so the animation replays from its
        // start each time, not from where it last ended.
        ready_tw.tweenFactor = 0;
        ready_tw.PlayForward();
        }
        else if(mn_game_m == 2)
        {
        NGUITools.SetActive(start_uip.gameObject, true);
        start_tw.tweenFactor = 0;
        start_tw.PlayForward();
        }
        else if(mn_game_m == 3)
        {
        NGUITools.SetActive(oyun_uip.gameObject, true);

        // Control hints depend on ctrl_m and otogaz_b. With ctrl_m 0 and no auto-gas, tip0 gas and
        // brake are shown. With ctrl_m 0 and auto-gas, only the tip0 brake is shown. With ctrl_m 1
        // and no auto-gas, the tip1 set is shown. The final else catches ctrl_m 1 with auto-gas
        // and also any other ctrl_m value, showing the tip2 brake, left and right hints.
        if((ctrl_m == 0) && (otogaz_b == false))
        {
        NGUITools.SetActive(tip0_gaz.gameObject, true);
        NGUITools.SetActive(tip1_gaz.gameObject, false);
        NGUITools.SetActive(tip0_firen.gameObject, true);
        NGUITools.SetActive(tip1_firen.gameObject, false);
        NGUITools.SetActive(tip2_firen.gameObject, false);
        NGUITools.SetActive(tip1_sola.gameObject, false);
        NGUITools.SetActive(tip2_sola.gameObject, false);
        NGUITools.SetActive(tip1_saga.gameObject, false);
        NGUITools.SetActive(tip2_saga.gameObject, false);
        }

        else if((ctrl_m == 0) && (otogaz_b == true))
        {
        NGUITools.SetActive(tip0_gaz.gameObject, false);
        NGUITools.SetActive(tip1_gaz.gameObject, false);
        NGUITools.SetActive(tip0_firen.gameObject, true);
        NGUITools.SetActive(tip1_firen.gameObject, false);
        NGUITools.SetActive(tip2_firen.gameObject, false);
        NGUITools.SetActive(tip1_sola.gameObject, false);
        NGUITools.SetActive(tip2_sola.gameObject, false);
        NGUITools.SetActive(tip1_saga.gameObject, false);
        NGUITools.SetActive(tip2_saga.gameObject, false);
        }

        else if((ctrl_m == 1) && (otogaz_b == false))
        {
        NGUITools.SetActive(tip0_gaz.gameObject, false);
        NGUITools.SetActive(tip1_gaz.gameObject, true);
        NGUITools.SetActive(tip0_firen.gameObject, false);
        NGUITools.SetActive(tip1_firen.gameObject, true);
        NGUITools.SetActive(tip2_firen.gameObject, false);
        NGUITools.SetActive(tip1_sola.gameObject, true);
        NGUITools.SetActive(tip2_sola.gameObject, false);
        NGUITools.SetActive(tip1_saga.gameObject, true);
        NGUITools.SetActive(tip2_saga.gameObject, false);
        }
        else
        {
        NGUITools.SetActive(tip0_gaz.gameObject, false);
        NGUITools.SetActive(tip1_gaz.gameObject, false);
        NGUITools.SetActive(tip0_firen.gameObject, false);
        NGUITools.SetActive(tip1_firen.gameObject, false);
        NGUITools.SetActive(tip2_firen.gameObject, true);
        NGUITools.SetActive(tip1_sola.gameObject, false);
        NGUITools.SetActive(tip2_sola.gameObject, true);
        NGUITools.SetActive(tip1_saga.gameObject, false);
        NGUITools.SetActive(tip2_saga.gameObject, true);
        }
        }


	break;

	case 5:
	NGUITools.SetActive(pause_uip.gameObject, true);

    // mn_game_m is reset to 0, so returning to mn_m 4 shows no ready, start or HUD panel until
    // mn_game_m is set again. A timeScale of 0 freezes time-scaled updates and physics.
    mn_game_m = 0;
	Time.timeScale = 0;

    TumSesKapa();

    // The held-input flags are cleared so no steering, gas or brake input is still pressed after
    // the pause.
    ctrl_sola_b = false;
	ctrl_saga_b = false;
	ctrl_gaz_b = false;
	ctrl_firen_b = false;

	break;

	case 6:
	NGUITools.SetActive(karne_uip.gameObject, true);

        // goster decides two panels in turn. kgames_uip is shown only when there is no purchase
        // and oyna_c is at least 3 and divisible by 3. Otherwise karnerew is shown when oyna_c is
        // even. For example, with no purchase, oyna_c 6 shows kgames_uip only, 4 shows karnerew
        // only, and 5 shows neither. With a purchase, 6 shows karnerew.
        bool goster = true;

        if((any_purchase_b == false) && (oyna_c >= 3))
        {
          if((oyna_c % 3) == 0)
          {}
          else
          {
            goster = false;
          }
        }
        else
        {
          goster = false;
        }

        
        if(goster == true){NGUITools.SetActive(kgames_uip.gameObject, true);} else {NGUITools.SetActive(kgames_uip.gameObject, false);}

        // Inverting goster here makes kgames_uip and karnerew mutually exclusive: karnerew is
        // forced off whenever kgames_uip was shown.
        if(goster == false)
        {
            if((oyna_c % 2) == 0)
            {
                goster = true;
            }
        }
        else
        {
            goster = false;
        }

        if(goster == true){NGUITools.SetActive(karnerew.gameObject, true);} else {NGUITools.SetActive(karnerew.gameObject, false);}

    // The results screen also freezes time, whatever screen preceded it.
    Time.timeScale = 0;

    // mn_karne_a picks the results layout. Every case sets the same labels and differs only in the
    // header (score or time), the reason label, the new-record label and the score text. The gold
    // label and the four corner objects are hidden in all six cases. A value outside 0 to 5 leaves
    // these labels as they were.
    switch(mn_karne_a)
    {


        case 0:
        NGUITools.SetActive(karne_baslik_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_baslik_tskor_lb.gameObject, false);
        
        NGUITools.SetActive(karne_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_tskor_lb.gameObject, false);
        karne_skor_lb.text = oyun_puan.ToString();

        NGUITools.SetActive(karne_zamanbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_mesbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_aracenkaz_lb.gameObject, true);

        NGUITools.SetActive(karne_yeniskor_lb.gameObject, false);
        NGUITools.SetActive(karne_yenitskor_lb.gameObject, false);
        
        NGUITools.SetActive(karne_totgold_uil.gameObject, false);

        NGUITools.SetActive(karne_kose1.gameObject, false);
        NGUITools.SetActive(karne_kose2.gameObject, false);
        NGUITools.SetActive(karne_kose3.gameObject, false);
        NGUITools.SetActive(karne_kose4.gameObject, false);
        break;

        case 1:
        NGUITools.SetActive(karne_baslik_skor_lb.gameObject, false);
        NGUITools.SetActive(karne_baslik_tskor_lb.gameObject, true);
        
        NGUITools.SetActive(karne_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_tskor_lb.gameObject, false);
        // This layout shows a time header but has no time to show, so a fixed placeholder is used.
        karne_skor_lb.text = "--:--";

        NGUITools.SetActive(karne_zamanbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_mesbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_aracenkaz_lb.gameObject, true);

        NGUITools.SetActive(karne_yeniskor_lb.gameObject, false);
        NGUITools.SetActive(karne_yenitskor_lb.gameObject, false);

        NGUITools.SetActive(karne_totgold_uil.gameObject, false);

        NGUITools.SetActive(karne_kose1.gameObject, false);
        NGUITools.SetActive(karne_kose2.gameObject, false);
        NGUITools.SetActive(karne_kose3.gameObject, false);
        NGUITools.SetActive(karne_kose4.gameObject, false);
        break;

        case 2:
        NGUITools.SetActive(karne_baslik_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_baslik_tskor_lb.gameObject, false);
        
        NGUITools.SetActive(karne_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_tskor_lb.gameObject, false);
        karne_skor_lb.text = oyun_puan.ToString();

        NGUITools.SetActive(karne_zamanbitti_lb.gameObject, true);
        NGUITools.SetActive(karne_mesbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_aracenkaz_lb.gameObject, false);

        NGUITools.SetActive(karne_yeniskor_lb.gameObject, false);
        NGUITools.SetActive(karne_yenitskor_lb.gameObject, false);

        NGUITools.SetActive(karne_totgold_uil.gameObject, false);

        NGUITools.SetActive(karne_kose1.gameObject, false);
        NGUITools.SetActive(karne_kose2.gameObject, false);
        NGUITools.SetActive(karne_kose3.gameObject, false);
        NGUITools.SetActive(karne_kose4.gameObject, false);
        break;

        case 3:
            // rateskor_b is only ever set to true here, never cleared, so one score above 30000
            // keeps it true.
            if(oyun_puan > 30000)
            {rateskor_b = true;}

        NGUITools.SetActive(karne_baslik_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_baslik_tskor_lb.gameObject, false);
        
        NGUITools.SetActive(karne_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_tskor_lb.gameObject, false);
        karne_skor_lb.text = oyun_puan.ToString();

        NGUITools.SetActive(karne_zamanbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_mesbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_aracenkaz_lb.gameObject, false);

        NGUITools.SetActive(karne_yeniskor_lb.gameObject, true);
        NGUITools.SetActive(karne_yenitskor_lb.gameObject, false);

        NGUITools.SetActive(karne_totgold_uil.gameObject, false);

        NGUITools.SetActive(karne_kose1.gameObject, false);
        NGUITools.SetActive(karne_kose2.gameObject, false);
        NGUITools.SetActive(karne_kose3.gameObject, false);
        NGUITools.SetActive(karne_kose4.gameObject, false);
        break;

        case 4:
        NGUITools.SetActive(karne_baslik_skor_lb.gameObject, false);
        NGUITools.SetActive(karne_baslik_tskor_lb.gameObject, true);
        
        NGUITools.SetActive(karne_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_tskor_lb.gameObject, false);
        // Cases 4 and 5 show elapsed time in the score label through ZamanYaziFormat, instead of
        // oyun_puan.
        karne_skor_lb.text = ZamanYaziFormat();

        NGUITools.SetActive(karne_zamanbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_mesbitti_lb.gameObject, true);
        NGUITools.SetActive(karne_aracenkaz_lb.gameObject, false);

        NGUITools.SetActive(karne_yeniskor_lb.gameObject, false);
        NGUITools.SetActive(karne_yenitskor_lb.gameObject, false);

        NGUITools.SetActive(karne_totgold_uil.gameObject, false);

        NGUITools.SetActive(karne_kose1.gameObject, false);
        NGUITools.SetActive(karne_kose2.gameObject, false);
        NGUITools.SetActive(karne_kose3.gameObject, false);
        NGUITools.SetActive(karne_kose4.gameObject, false);
        break;

        case 5:
        NGUITools.SetActive(karne_baslik_skor_lb.gameObject, false);
        NGUITools.SetActive(karne_baslik_tskor_lb.gameObject, true);
        
        NGUITools.SetActive(karne_skor_lb.gameObject, true);
        NGUITools.SetActive(karne_tskor_lb.gameObject, false);
        karne_skor_lb.text = ZamanYaziFormat();

        NGUITools.SetActive(karne_zamanbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_mesbitti_lb.gameObject, false);
        NGUITools.SetActive(karne_aracenkaz_lb.gameObject, false);

        NGUITools.SetActive(karne_yeniskor_lb.gameObject, false);
        NGUITools.SetActive(karne_yenitskor_lb.gameObject, true);

        NGUITools.SetActive(karne_totgold_uil.gameObject, false);

        NGUITools.SetActive(karne_kose1.gameObject, false);
        NGUITools.SetActive(karne_kose2.gameObject, false);
        NGUITools.SetActive(karne_kose3.gameObject, false);
        NGUITools.SetActive(karne_kose4.gameObject, false);
        break;
    }

    // Gameplay sounds are stopped once the results layout is in place. The menu music is not in
    // that set.
    TumSesKapa();

break;
}
}

public static void ReMnGold(){
// The int cast drops the fractional part before the value is shown. Visibility of this label is
// left to ReMn, which hides it on the results screen.
karne_totgold_uil.text = ((int)karne_gold_c).ToString();
}

public static string ZamanYaziFormat(){
// Elapsed time is truncated, not rounded, to whole hundredths. For example 2.0625 becomes 206,
// giving 2 seconds and 6 hundredths. Seconds are never folded into minutes, so 75.5 yields
// "75.50".
int yuzdelik = (int)(oyun_gecen_t * 100); 
int saniye = yuzdelik / 100;
int salise = yuzdelik % 100;

// This initial value is always replaced, because both branches below assign yazi.
string yazi = ".";

// Hundredths below 10 get a leading zero so the text always has two decimal digits: 6 hundredths
// gives "2.06", not "2.6".
if(salise<10)

{
yazi = saniye.ToString() + ".0" + salise.ToString();

}else{
yazi = saniye.ToString() + "." + salise.ToString();
}
return yazi;
}

/// <summary>
/// Stops each gameplay AudioSource listed below. ses_menu is not among them; the game screen case
/// stops it on its own.
/// </summary>
public static void TumSesKapa(){
        eng_ses.Stop();
        firen_ses.Stop();
        music_ses.Stop();
        kayma_ses.Stop();
        gaz1_ses.Stop();
        gaz2_ses.Stop();
        gol0_ses.Stop();
        ivme2_ses.Stop();
        neg_ses.Stop();
        wind_ses.Stop();
        eng_ses.Stop();
}
}
