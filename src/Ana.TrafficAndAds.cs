/*
 * Spawns traffic cars from a fixed pool of 40 ahead of the object aaaa, resets all per-run state
 * when a run begins, and decides when to show interstitial, video and rewarded ads. OyunStart
 * resets counters and mode timers, places aaaa and the terrain, then calls AddAcarr (or AddAcarrx
 * in mode 3) with yer_b false until enough cars are active, and switches yer_b on for spawning
 * during play. Both spawners share a five-step lane cursor yer_i and the far edge zmax: each
 * cycle's first lane recomputes zmax from the farthest active car. The ad helpers share the timers
 * vidad_t and gecis_t and the flag vidgec_b, so a run-end video is not followed by another video
 * at the next run end, and the rewarded-ad callbacks grant currency and save.
 */
using UnityEngine;

using UnityEngine.Advertisements;


public static partial class Ana
{
    /// <summary>
    /// Places one or two traffic cars in lane yer_i at a random distance ahead of zmax, then
    /// advances yer_i. Distances come from slots yer_j and yer_jj in 0..4, each worth
    /// yer_dist*(slot+1). Slots used by the previous lane (yer_z_j, yer_z_jj) are bumped forward by
    /// up to two steps so consecutive lanes do not repeat them.
    /// </summary>
    static void AddAcarr()
    {
        // yer_i 0 starts a new cycle of five lanes and rebuilds zmax; lanes 1 to 4 keep zmax and
        // only move it forward by 25 units per second of frame time.
        if (yer_i == 0)
        {
            // zmax restarts 8 units ahead of aaaa and is raised to the z of the farthest active
            // car.
            zmax = aaaa.transform.position.z + 8;
            for (int j = 0; j < 40; j++)
                if (acars[j].imp_b)
                    if (acars[j].go.transform.position.z > zmax)
                        zmax = acars[j].go.transform.position.z;
            // If the farthest car is already past aaaa + CAMCUT_L + 30, nothing is placed and
            // yer_i stays 0, so the check repeats on the next call. During play (yer_b true) zmax
            // is floored at aaaa + CAMCUT_L + 25; during the initial fill (yer_b false) cars stack
            // straight after the current farthest one.
            if (zmax < aaaa.transform.position.z + CAMCUT_L + 30) { if (yer_b)    if (zmax < aaaa.transform.position.z + CAMCUT_L + 25) zmax = aaaa.transform.position.z + CAMCUT_L + 25; }
            else return;
        }
        else zmax += Time.deltaTime * 25.0f;
        // Scans from a random start for a free pool slot (imp_b false), wrapping to the start of
        // the array when index 39 is reached.
        int h1 = Random.Range(0, 40);
        for (int j = h1; j < 40; j++)
            if (!acars[j].imp_b)
            {
                h1 = j;
                break;
            }
            else if (j == 39) j = 0;
        // Picks a second free slot the same way but skipping h1; the outer loop steps past h1 and
        // scans again if h2 still equals it.
        int h2 = Random.Range(0, 40);
        while (true)
        {
            for (int j = h2; j < 40; j++)
                if (!acars[j].imp_b && j != h1)
                {
                    h2 = j;
                    break;
                }
                else if (j == 39) j = 0;
            if (h2 != h1) break;
            h2++;
            if (h2 > 39) h2 = 0;
        }
        int p = yer_i + 1;
        // Lane x from the cursor: yer_i 0..4 gives x = 7, 3.5, 0, -3.5, -7.
        float x = -p * 3.5f + 10.5f;
        yer_j = Random.Range(0, 5);
        if (yer_j > 4) yer_j = 0;
        // Example: previous slots 2 and 3, draw 2, bump to 3 (still used), bump to 4.
        if (yer_j == yer_z_j || yer_j == yer_z_jj) { yer_j++; if (yer_j > 4) yer_j = 0; if (yer_j == yer_z_j || yer_j == yer_z_jj) { yer_j++; if (yer_j > 4) yer_j = 0; } }
        int yer_jj;
        yer_jj = Random.Range(0, 5);
        // yer_jj is moved off yer_j once, but the next bump can land it back on yer_j; then the
        // check below places only one car.
        if (yer_jj == yer_j) { yer_jj++; if (yer_jj > 4) yer_jj = 0; }
        if (yer_jj == yer_z_jj || yer_jj == yer_z_j) { yer_jj++; if (yer_jj > 4) yer_jj = 0; if (yer_jj == yer_z_jj || yer_jj == yer_z_j) { yer_jj++; if (yer_jj > 4) yer_jj = 0; } }
        yer_z_j = yer_j;
        yer_z_jj = yer_jj;
        // z = yer_dist*(slot+1) + zmax; slot 2 puts the car three yer_dist beyond zmax.
        yer_r = yer_dist * (yer_j + 1);
        float z = yer_r + zmax;
        yer_r = yer_dist * (yer_jj + 1);
        float zz = yer_r + zmax;
        float sapma_x = 0.0f;
        // Only the middle three lanes get ±0.2 sideways jitter; both cars share one z jitter, so
        // their gap stays a whole multiple of yer_dist.
        if (yer_i == 1 || yer_i == 2 || yer_i == 3) sapma_x = Random.Range(-0.2f, 0.2f);
        float sapma_z = Random.Range(-2.5f, 2.5f);
        z += sapma_z; zz += sapma_z;
        Vector3 yer_pos;
        yer_pos.x = x + sapma_x;
        yer_pos.z = z;
        yer_pos.y = YTABAN + 0.016f;
        // yer_vv is set before the cars receive Imp. Outside mode 1, lane 0 gets 15 less and lane
        // 4 gets 20 more than the base yer_v.
        yer_vv = yer_v;

        if (rmode_m != 1)
        {
            if (yer_i == 0) yer_vv -= 15.0f;
            else if (yer_i == 4) yer_vv += 20.0f;
        }
        // Position is set before imp_b and the Imp message. acar_active_c counts each placed car,
        // and OyunStart's fill loops stop on this count.
        acars[h1].go.transform.position = yer_pos;
        acars[h1].imp_b = true; acars[h1].go.SendMessage("Imp");
        acar_active_c++;
        if (yer_jj != yer_j)
        {
            yer_pos.z = zz;
            acars[h2].go.transform.position = yer_pos;
            acars[h2].imp_b = true; acars[h2].go.SendMessage("Imp");
            acar_active_c++;
        }
        // The cursor wraps 4 to 0, so the next call starts a new cycle and rebuilds zmax.
        yer_i++; if (yer_i > 4) yer_i = 0;
    }
    /// <summary>
    /// Single-car variant used for the mode 3 fill: same zmax and lane logic, but one slot per lane
    /// that avoids only the previous lane's slot, with no z jitter and no per-lane speed offset.
    /// </summary>
    static void AddAcarrx()
    {
        if (yer_i == 0)
        {
            zmax = aaaa.transform.position.z + 8;
            for (int j = 0; j < 40; j++) if (acars[j].imp_b) if (acars[j].go.transform.position.z > zmax) zmax = acars[j].go.transform.position.z;
            if (zmax < aaaa.transform.position.z + CAMCUT_L + 30)     {  if (yer_b)     if (zmax < aaaa.transform.position.z + CAMCUT_L + 25) zmax = aaaa.transform.position.z + CAMCUT_L + 25; }
            else return;
        }
        else zmax += Time.deltaTime * 25.0f;
        int h1 = Random.Range(0, 40);
        for (int j = h1; j < 40; j++) if (!acars[j].imp_b) { h1 = j; break; } else if (j == 39) j = 0;
        int p = yer_i + 1;
        float x = -p * 3.5f + 10.5f;
        yer_j = Random.Range(0, 5);
        if (yer_j > 4) yer_j = 0; if (yer_j == yer_z_j) { yer_j++; if (yer_j > 4) yer_j = 0; }
        yer_z_j = yer_j;
        yer_r = yer_dist * (yer_j + 1);
        float z = yer_r + zmax;
        float sapma_x = 0.0f;
        if (yer_i == 1 || yer_i == 2 || yer_i == 3) sapma_x = Random.Range(-0.2f, 0.2f);
        Vector3 yer_pos;
        yer_pos.x = x + sapma_x;
        yer_pos.z = z;
        yer_pos.y = YTABAN + 0.016f;
        yer_vv = yer_v;
        acars[h1].go.transform.position = yer_pos;
        acars[h1].imp_b = true; acars[h1].go.SendMessage("Imp");
        acar_active_c++;
        yer_i++; if (yer_i > 4) yer_i = 0;
    }

    /// <summary>
    /// Increments stats[15], sets mn_kirik to 1, enables kirik_so with kirik_c at 0, and starts the
    /// sound only if it is not already playing. GoEnkaz2 below acts only while mn_kirik is not yet
    /// 1 and starts kirik_c at 0.8 instead.
    /// </summary>
    public static void GoEnkaz()
    {
        stats[15]++;
        mn_kirik = 1;
        kirik_so.enabled = true;
        kirik_c = 0;
        if (!Ana.carpenkaz_ses.isPlaying) Ana.carpenkaz_ses.Play();
    }
    public static void GoEnkaz2()
    {
        if (mn_kirik != 1)
        {
            stats[15]++;
            mn_kirik = 1;
            kirik_so.enabled = true;
            kirik_c = 0.8f;
            if (!Ana.carpenkaz_ses.isPlaying) Ana.carpenkaz_ses.Play();
        }
    }
    
    /// <summary>
    /// Returns true with chance of about a for a in 0..1, because x is drawn uniformly from 0..1; a
    /// of 0 or less never passes, and a above 1 always does.
    /// </summary>
    public static bool Sans(float a)
    {
        float x = Random.Range(0.0f, 1.0f);
        if (x < a) return true;
        return false;
    }

	
    /// <summary>
    /// Resets every per-run value, then rebuilds the scene for the chosen mode, environment and
    /// car. The traffic fill must run after the pool is cleared and aaaa is placed, because the
    /// spawners measure zmax from both.
    /// </summary>
    public static void OyunStart()
    {

        ac_gas = 0;
        // With no interstitial loaded (gecis_m 0), marks the state 2 and requests a load, the same
        // as Gecis does.
        if (gecis_m == 0) { gecis_m = 2; UM_AdManager.LoadInterstitialAd(); }
        oyna_c++;
        SA.Analytics.Google.Manager.Client.SendEventHit("p", "g", oyna_c.ToString(), -1, false);
        ac_go.SendMessage("OyunStart"); firen_ses.Stop();

        c_time = 0;
        ctrl_sola_b = false; ctrl_saga_b = false;
        teker_acisi = 0;
        set_derece_c = 0; surtme_to_c = 0;
        ladder_m = 0;
        NGUITools.SetActive(Ana.puan_uis.gameObject, false);
        NGUITools.SetActive(Ana.puansag_uis.gameObject, false);
        NGUITools.SetActive(Ana.puansol_uis.gameObject, false);
        NGUITools.SetActive(Ana.puanneg_uis.gameObject, false);
        NGUITools.SetActive(Ana.puansolneg_uis.gameObject, false);
        NGUITools.SetActive(Ana.puansagneg_uis.gameObject, false);
        combo_a = 0; combo_max = 0;
        Ana.ComboZero();
        Ana.mn_kirik = 0;
        kirik_so.enabled = false;
        go_b = false;


        // Clears the eight karne_sayaclar counters for the new run.
        karne_sayaclar[0] = 0;
        karne_sayaclar[1] = 0;
        karne_sayaclar[2] = 0;
        karne_sayaclar[3] = 0;
        karne_sayaclar[4] = 0;
        karne_sayaclar[5] = 0;
        karne_sayaclar[6] = 0;
        karne_sayaclar[7] = 0;

        Ana.mn_game_m = 0;
        Ana.arkadan_carpti_b = false;

        // Modes 1, 3, 4 and 6 set a time limit and a 10000 point target; modes 2 and 5 set a
        // distance of 5000 or 10000 and clear oyun_gecen_t. Any other value keeps the previous
        // run's settings.
        rmode_m = m_mode_secili;
        switch (rmode_m)
        {
            case 1: combo_TIME = 5; oyun_t = 60.0f; oyun_puan = 10000; break;
            case 2: combo_TIME = 5; oyun_mesafe = 5000; oyun_gecen_t = 0; break;
            case 3: combo_TIME = 7; oyun_t = 60.0f; oyun_puan = 10000; break;
            case 4: combo_TIME = 3; oyun_t = 120.0f; oyun_puan = 10000; break;
            case 5: combo_TIME = 5; oyun_mesafe = 10000; oyun_gecen_t = 0; break;
            case 6: combo_TIME = 4; oyun_t = 60.0f; oyun_puan = 10000; break;
        }
        
        // All 40 cars are moved to a far coordinate and marked free, so the spawners see an empty
        // pool.
        Ana.aaaa.transform.position = new UnityEngine.Vector3(0, 63.76f, -980.0f);
        for (int i = 0; i < 40; i++) { acars[i].imp_b = false; acars[i].go.transform.position = new UnityEngine.Vector3(123456, 123456, 123456); }
        Ana.terr0.transform.position = new UnityEngine.Vector3(-1000, 0, -1000);
        Ana.terr1.transform.position = new UnityEngine.Vector3(-1000, 0, -3000);
        Ana.terr2.transform.position = new UnityEngine.Vector3(-1000, 123456, -1000);
        Ana.terr3.transform.position = new UnityEngine.Vector3(-1000, 123456, -3000);
        Ana.terr_hangi_m = 0; Ana.terr_state_m = 0; terr_b = false;
        //ACARLARI ILK KONUMLANDIRMA
        float hiz = 70.0f;   if (rmode_m == 6) hiz = 70.0f;
        else {     hiz = Ana.l_scar[Ana.car_selected_i].speed * 325.0f;      hiz = 50.0f + hiz * 0.1f;    }
        // Base traffic speed is 70 in mode 6, otherwise 50 + speed*32.5 (speed 0.6 gives 69.5).
        // After ±10 jitter that car ranges 59.5 to 79.5, and the floor lifts anything below 60 to
        // 60.
        hiz += Random.Range(-10.0f, 10.0f);
        if (hiz < 60) hiz = 60;
        Ana.yer_v = hiz;
        Ana.acar_active_c = 0;
        yer_i = 0; yer_b = false;
        // The fill runs with yer_b false, so cars stack from the farthest one without the camera
        // floor. Mode 3 fills to 10 single cars, other modes to 16 cars.
        if (rmode_m == 3)   {      while (Ana.acar_active_c < 10)  AddAcarrx(); }
        else  {       while (Ana.acar_active_c < 16)  AddAcarr();  }
        // The cursor is reset and the camera floor is enabled for spawning during play.
        yer_i = 0;  yer_b = true;

        //Araba carpmasi durma
        for (int i = 0; i < 40; i++)   Ana.carp_dur_b[i] = false;
        
        
        // cevre_m picks one of eight environment setups. Each case toggles one asphalt pair set
        // and the shgu, shsa and shgb groups with Imp or Exp, sets cevre_trop_fore and golge_m,
        // and sets sun1, sun2 and gokk. Cases 1, 4, 6 and 7 also tint every object tagged "orman"
        // with that case's _TintColor.
        switch (Ana.cevre_m)
        {
            case 3:     Ana.asf0.SendMessage("Imp");  Ana.asf1.SendMessage("Exp");   Ana.asf0b.SendMessage("Imp"); Ana.asf1b.SendMessage("Exp");
                for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Imp");  for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Exp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Exp");
                Ana.cevre_trop_fore = 0; golge_m = 2;
                sun1.SetActive(false); sun2.SetActive(false); gokk.SetActive(false);
                break;
            case 1:     Ana.asf0c.SendMessage("Imp");  Ana.asf1c.SendMessage("Exp");     Ana.asf0d.SendMessage("Imp"); Ana.asf1d.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Imp");     for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Exp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Exp");
                        Ana.cevre_trop_fore = 1; golge_m = 2;
                        sun1.SetActive(false); sun2.SetActive(false); gokk.SetActive(false);
                Color c0 = new Color(0.56f, 0.87f, 0.65f, 0.24f);
                GameObject[] orman0 = GameObject.FindGameObjectsWithTag("orman");
                for (int i = 0; i < orman0.Length; i++)
                    orman0[i].GetComponent<MeshRenderer>().material.SetColor("_TintColor", c0);
                break;
            case 0:     Ana.asf0.SendMessage("Imp");  Ana.asf1.SendMessage("Exp");     Ana.asf0b.SendMessage("Imp"); Ana.asf1b.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Exp");      for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Imp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Exp");
                        Ana.cevre_trop_fore = 0; golge_m = 0;
                        sun1.SetActive(false); sun2.SetActive(false); gokk.SetActive(true);
                gokk.transform.localPosition = new Vector3(-0.5f, 0, 0.5f);
                gokk.transform.localScale = new Vector3(2.0f, 1.0f, 0.5f);
                gokk.transform.localEulerAngles = new Vector3(0, -45, 0);
                break;
            case 4:     Ana.asf0c.SendMessage("Imp");  Ana.asf1c.SendMessage("Exp");     Ana.asf0d.SendMessage("Imp"); Ana.asf1d.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Exp");      for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Exp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Imp");
                Ana.cevre_trop_fore = 1; golge_m = 1;
               sun1.SetActive(true); sun2.SetActive(false); gokk.SetActive(false);
                Color c1 = new Color(0.27f, 0.50f, 0.31f, 0.24f);
                GameObject[] orman1 = GameObject.FindGameObjectsWithTag("orman");
                for (int i = 0; i < orman1.Length; i++)
                    orman1[i].GetComponent<MeshRenderer>().material.SetColor("_TintColor", c1);
                break;
            case 2:     Ana.asf1.SendMessage("Imp");  Ana.asf0.SendMessage("Exp");     Ana.asf1b.SendMessage("Imp"); Ana.asf0b.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Exp");      for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Exp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Exp");
                        Ana.cevre_trop_fore = 0; golge_m = 3;
                        sun1.SetActive(false); sun2.SetActive(false); gokk.SetActive(true);
                gokk.transform.localPosition = new Vector3(-0.1f, 0, 0.5f);
                gokk.transform.localScale = new Vector3(2.0f, 2.0f, 0.5f);
                gokk.transform.localEulerAngles = new Vector3(0, 0, 0);
                break;
            case 6:     Ana.asf1c.SendMessage("Imp");  Ana.asf0c.SendMessage("Exp");     Ana.asf1d.SendMessage("Imp"); Ana.asf0d.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Exp");      for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Exp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Exp");
                        Ana.cevre_trop_fore = 1; golge_m = 3;
                        sun1.SetActive(false); sun2.SetActive(false); gokk.SetActive(true);
                        gokk.transform.localPosition = new Vector3(-0.1f, 0, 0.5f);
                        gokk.transform.localScale = new Vector3(2.0f, 2.0f, 0.5f);
                        gokk.transform.localEulerAngles = new Vector3(0, 0, 0);
                Color c2 = new Color(0.50f, 0.56f, 0.52f, 0.24f);
                GameObject[] orman2 = GameObject.FindGameObjectsWithTag("orman");
                for (int i = 0; i < orman2.Length; i++)
                    orman2[i].GetComponent<MeshRenderer>().material.SetColor("_TintColor", c2);
                break;
            case 5:     Ana.asf0.SendMessage("Imp");  Ana.asf1.SendMessage("Exp");     Ana.asf0b.SendMessage("Imp"); Ana.asf1b.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Exp");      for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Exp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Imp");
                        Ana.cevre_trop_fore = 0; golge_m = 1;
                        sun1.SetActive(false); sun2.SetActive(true); gokk.SetActive(false);
                break;
            case 7:     Ana.asf0c.SendMessage("Imp");  Ana.asf1c.SendMessage("Exp");     Ana.asf0d.SendMessage("Imp"); Ana.asf1d.SendMessage("Exp");
                        for (int i = 0; i < shgu.Length; i++) shgu[i].SendMessage("Exp");     for (int i = 0; i < shsa.Length; i++) shsa[i].SendMessage("Imp");      for (int i = 0; i < shgb.Length; i++) shgb[i].SendMessage("Exp");
                Ana.cevre_trop_fore = 1; golge_m = 0;
                sun1.SetActive(false); sun2.SetActive(false); gokk.SetActive(false);
                Color c3 = new Color(0.53f, 0.84f, 0.60f, 0.24f);
                GameObject[] orman3 = GameObject.FindGameObjectsWithTag("orman");
                for (int i = 0; i < orman3.Length; i++)
                    orman3[i].GetComponent<MeshRenderer>().material.SetColor("_TintColor", c3);
                break;
        }
            
        // cevre_trop_fore 0 keeps terr0 and terr1 at ground and lifts terr2 and terr3 to y 123456;
        // 1 swaps the pairs. Any other value keeps the placement set earlier in this method.
        if (Ana.cevre_trop_fore == 0)
            {
                Ana.terr0.transform.position = new Vector3(-1000, 0, -1000);
                Ana.terr1.transform.position = new Vector3(-1000, 0, -3000);
                Ana.terr2.transform.position = new Vector3(-1000, 123456, -1000);
                Ana.terr3.transform.position = new Vector3(-1000, 123456, -3000);
            }
            else if (Ana.cevre_trop_fore == 1)
            {
                Ana.terr2.transform.position = new Vector3(-1000, 0, -1000);
                Ana.terr3.transform.position = new Vector3(-1000, 0, -3000);
                Ana.terr0.transform.position = new Vector3(-1000, 123456, -1000);
                Ana.terr1.transform.position = new Vector3(-1000, 123456, -3000);
            }
        
        // Points the four wheel entries at the selected car's wheel objects, indexed by
        // car_selected_i.
        mywheelData[0].go = gowheel0[car_selected_i];
        mywheelData[1].go = gowheel1[car_selected_i];
        mywheelData[2].go = gowheel2[car_selected_i];
        mywheelData[3].go = gowheel3[car_selected_i];

        // Restores normal time scale for the run.
        Time.timeScale = 1;
        //Arac goster
        car0.SendMessage("Exp"); car1.SendMessage("Exp"); car2.SendMessage("Exp"); car3.SendMessage("Exp"); car4.SendMessage("Exp"); car5.SendMessage("Exp"); car6.SendMessage("Exp"); car7.SendMessage("Exp"); car8.SendMessage("Exp"); car9.SendMessage("Exp"); car10.SendMessage("Exp"); car11.SendMessage("Exp"); car12.SendMessage("Exp"); car13.SendMessage("Exp"); car14.SendMessage("Exp"); car15.SendMessage("Exp");
        // After every car model gets Exp, only the selected one gets Imp; an index outside 0..15
        // leaves all sixteen on Exp.
        switch (Ana.car_selected_i)
        {
            case 0: car0.SendMessage("Imp"); break;
            case 1: car1.SendMessage("Imp"); break;
            case 2: car2.SendMessage("Imp"); break;
            case 3: car3.SendMessage("Imp"); break;
            case 4: car4.SendMessage("Imp"); break;
            case 5: car5.SendMessage("Imp"); break;
            case 6: car6.SendMessage("Imp"); break;
            case 7: car7.SendMessage("Imp"); break;
            case 8: car8.SendMessage("Imp"); break;
            case 9: car9.SendMessage("Imp"); break;
            case 10: car10.SendMessage("Imp"); break;
            case 11: car11.SendMessage("Imp"); break;
            case 12: car12.SendMessage("Imp"); break;
            case 13: car13.SendMessage("Imp"); break;
            case 14: car14.SendMessage("Imp"); break;
            case 15: car15.SendMessage("Imp"); break;
            default: break;
        }

        // Derived handling values: upg_speed is speed*325. gazsiz_yavaslama is (0.2 + 0.5*(1 -
        // accel))*0.9, so accel 0.5 gives 0.405. upg_steer maps steer 0..1 to 0.4..1.0, and
        // upg_colli is doubled but capped at 1.5.
        Ana.upg_speed = Ana.l_scar[Ana.car_selected_i].speed * 325.0f;
        Ana.gazsiz_yavaslama = 0.2f + 0.5f * (1.0f - Ana.l_scar[Ana.car_selected_i].accel);
        Ana.gazsiz_yavaslama *= 0.9f;
        Ana.upg_firen = 1.5f * Ana.l_scar[Ana.car_selected_i].brake;
        Ana.upg_ivme = 1.5f * Ana.l_scar[Ana.car_selected_i].accel;
        Ana.upg_steer = 0.4f + 0.6f * Ana.l_scar[Ana.car_selected_i].steer;
        Ana.upg_colli = 2.0f * Ana.l_scar[Ana.car_selected_i].colli;
        if (Ana.upg_colli > 1.5f) Ana.upg_colli = 1.5f;
        // aaaa receives Imp, and the brake and throttle inputs start released.
        Ana.aaaa.SendMessage("Imp");
        Ana.ctrl_firen_b = false; Ana.ctrl_gaz_b = false;
        

        // Sends run settings as analytics events: mode, environment with otogaz_b, camera with
        // fpsx_a, and the car with its whole upg_speed.
        SA.Analytics.Google.Manager.Client.SendEventHit("mo", Ana.rmode_m.ToString(), "0", -1, false);
        SA.Analytics.Google.Manager.Client.SendEventHit("ao", Ana.cevre_m.ToString(), otogaz_b.ToString(), -1, false);
        SA.Analytics.Google.Manager.Client.SendEventHit("fps", Ana.cam_m.ToString(), fpsx_a.ToString(), -1, false);
        SA.Analytics.Google.Manager.Client.SendEventHit("car", "v" + car_selected_i.ToString(), ((int)upg_speed).ToString(), -1, false);


    }




    /// <summary>
    /// Run-end ads. A "myv" video needs no purchase, vidad_t of at least 30, the placement ready,
    /// and vidgec_b false; showing one sets vidgec_b. Otherwise an interstitial needs gecis_t of at
    /// least 33. That path clears vidgec_b and vidad_t even when Gecis only requests a load.
    /// </summary>
    public static void ReklamOyunSonu()
    {
        bool popok_b = true;

        if (Ana.any_purchase_b) popok_b = false;
        else        if (Ana.vidad_t < 30) popok_b = false;
        else        if (!Advertisement.IsReady("myv")) popok_b = false;
        if (vidgec_b) popok_b = false;

        if (popok_b)
        {
            vidgec_b = true;
            Ana.gecis_t = 0;
            VidAd();
        }
        else
        {
            popok_b = true;
            if (Ana.any_purchase_b) popok_b = false;
            else        if (Ana.gecis_t < 33) popok_b = false;

            if (popok_b)
            {
                vidgec_b = false;
                Ana.vidad_t = 0;
                Gecis();
            }
        }
    }
    /// <summary>
    /// gecis_m works as a load state. At 0 it requests a load and moves to 2, and at 1 it shows the
    /// interstitial, counts it, returns to 0 and restarts gecis_t. At 2 it does nothing.
    /// </summary>
    public static void Gecis()
    {
        if (Ana.gecis_m == 0)
        {
            Ana.gecis_m = 2; //Not ready
            UM_AdManager.LoadInterstitialAd();
        }
        else if (Ana.gecis_m == 1)
        {
            UM_AdManager.ShowInterstitialAd();
            Ana.gecis_showed_c++;
            Ana.gecis_m = 0;
            Ana.gecis_t = 0;
        }
    }
    /// <summary>
    /// Shows the "myv" placement only if it is ready, and then restarts both ad timers.
    /// </summary>
    public static void VidAd()
    {
        if (Advertisement.IsReady("myv"))
        {
            Advertisement.Show("myv");
            Ana.vidad_showed_c++;
            Ana.vidad_t = 0;
            Ana.gecis_t = 0;
        }
    }

    /// <summary>
    /// Stricter video gate using the "myone" placement and a vidad_t of at least 90. After a show
    /// gecis_t restarts at 10 rather than 0. The return value reports whether the gate passed.
    /// </summary>
    public static bool VidOnly()
    {
        bool popok_b = true;
        if (Ana.any_purchase_b) popok_b = false;
        else  if (Ana.vidad_t < 90) popok_b = false;
        else if (!Advertisement.IsReady("myone")) popok_b = false;
        if (popok_b)
        {
            if (Advertisement.IsReady("myone"))
            {
                Advertisement.Show("myone");
                Ana.vidad_showed_c++;
                Ana.vidad_t = 0;
                Ana.gecis_t = 10;
                SA.Analytics.Google.Manager.Client.SendEventHit("vido", vidad_showed_c.ToString(), oyna_c.ToString(), -1, false);

            }
        }
        return popok_b;
    }

    /// <summary>
    /// Shows the default placement with no result callback, so no reward is granted here; atmo_mode
    /// goes only into the analytics event. Returns true when a show was started.
    /// </summary>
    public static bool RewVidAd(bool atmo_mode)
    {
        bool gosterdi_b = false;
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            Ana.rew_showed_c++;
        
            SA.Analytics.Google.Manager.Client.SendEventHit("rewshow", rew_showed_c.ToString(), atmo_mode.ToString(), -1, false);

            gosterdi_b = true;
        }
        return gosterdi_b;
    }
    /// <summary>
    /// Returns true when the "rewardedVideo" show starts; the reward itself is granted later in
    /// HandleShowResult.
    /// </summary>
    public static bool RewVidAdShow()
    {
        bool gosterdi_b = false;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
            Ana.rew_showed_c++;
           
            SA.Analytics.Google.Manager.Client.SendEventHit("rwvc", rew_showed_c.ToString(), oyna_c.ToString(), -1, false);

            gosterdi_b = true;
        }

        return gosterdi_b;
    }
    /// <summary>
    /// Same as RewVidAdShow, but the result goes to HandleShowResultKarne and different analytics
    /// events are sent.
    /// </summary>
    public static bool RewVidAdShowKarne()
    {
        bool gosterdi_b = false;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResultKarne };
            Advertisement.Show("rewardedVideo", options);
            Ana.rew_showed_c++;
            SA.Analytics.Google.Manager.Client.SendEventHit("rwkc", oyna_c.ToString(), Application.systemLanguage.ToString(), -1, false);
            SA.Analytics.Google.Manager.Client.SendEventHit("rwkp", rew_showed_c.ToString(), SystemInfo.processorCount.ToString(), -1, false);


            gosterdi_b = true;
        }

        return gosterdi_b;
    }


    

    /// <summary>
    /// Finished and Skipped both grant 50000 to bonus_total and gold_set and save. The event value
    /// is logged before the increment. Failed is only logged.
    /// </summary>
    static void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                SA.Analytics.Google.Manager.Client.SendEventHit("rwv", "ok", (bonus_total + rew_showed_c).ToString(), -1, false);
                Ana.bonus_total += 50000;
                Ana.gold_set += 50000;
                Ana.SaveSet();
                break;
            case ShowResult.Skipped:
                SA.Analytics.Google.Manager.Client.SendEventHit("rwv", "skip", (bonus_total + rew_showed_c).ToString(), -1, false);
                Ana.bonus_total += 50000;
                Ana.gold_set += 50000;
                Ana.SaveSet();
                break;
            case ShowResult.Failed:
                SA.Analytics.Google.Manager.Client.SendEventHit("rwv", "fail", rew_showed_c.ToString(), -1, false);
                break;
        }
    }

    /// <summary>
    /// Same reward rules as HandleShowResult, logged under the "rwk" event category.
    /// </summary>
    static void HandleShowResultKarne(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                SA.Analytics.Google.Manager.Client.SendEventHit("rwk", "ok", (bonus_total + rew_showed_c).ToString(), -1, false);
                Ana.bonus_total += 50000;
                Ana.gold_set += 50000;
                Ana.SaveSet();
                break;
            case ShowResult.Skipped:
                SA.Analytics.Google.Manager.Client.SendEventHit("rwk", "skip", (bonus_total + rew_showed_c).ToString(), -1, false);
                Ana.bonus_total += 50000;
                Ana.gold_set += 50000;
                Ana.SaveSet();
                break;
            case ShowResult.Failed:
                SA.Analytics.Google.Manager.Client.SendEventHit("rwk", "fail", rew_showed_c.ToString(), -1, false);
                break;
        }
    }
}
