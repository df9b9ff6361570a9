/*
 * Declares one static class whose fields hold shared game state: references to scene objects
 * (panels, sprites, labels, terrains, audio sources, particle systems, car and wheel objects),
 * tunable numbers, counters, flags and four private delegates. No field has an initializer, so
 * every value starts at its type default (0, 0f, false or null) and keeps it until other code
 * assigns it. The fields are public, static and not readonly, so every script reads and writes the
 * same single copy. The order in which scripts assign and read them therefore decides what each
 * one sees.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.Advertisements;
using System.Security.Cryptography;
using System.Xml.Serialization;
using UnityEngine.EventSystems;

public static partial class Ana
{
    #region rate
    #endregion

    #region ads
    /// <summary>
    /// A static reference to a Unity object outlives a scene load. Once the object is destroyed,
    /// Unity's overloaded == reports it as null even though the field still holds the reference, so
    /// readers should compare with null rather than assume a live object.
    /// </summary>
    public static GameObject genel;
    /// <summary>
    /// These three UIPanel fields must be assigned before any of their members are read, or a
    /// NullReferenceException follows.
    /// </summary>
    public static UIPanel Panel_iap_ing;
    public static UIPanel Panel_iap_ok;
    public static UIPanel Panel_iap_err;
    /// <summary>
    /// The outer list and each inner list are separate objects, so the field itself and any inner
    /// element can be null. Indexing either level out of range throws ArgumentOutOfRangeException.
    /// </summary>
    public static List<List<string>> dil_l;

    /// <summary>
    /// Named like a constant but an ordinary mutable static int: it reads 0 until assigned and any
    /// code may change it later.
    /// </summary>
    public static int CAR_COUNT;

    public static GameObject aaaa;

    /// <summary>
    /// Together with the b, c and d variants below, these make four pairs of separate references.
    /// They are not in an array, so code that picks one by number has to name each field
    /// explicitly.
    /// </summary>
    public static GameObject asf0;
    public static GameObject asf1;

    public static GameObject asf0b;
    public static GameObject asf1b;

    public static GameObject asf0c;
    public static GameObject asf1c;

    public static GameObject asf0d;
    public static GameObject asf1d;

    //terrainler
    public static Terrain terr0;
    public static Terrain terr1;
    public static Terrain terr2;

    /// <summary>
    /// terr3 has the same type as terr0 to terr2 and, like them, is null until assigned.
    /// </summary>
    public static Terrain terr3;

    #endregion

    #region prefr
    //prefr
    public static int terr_state_m;
    public static int terr_hangi_m;

    public static bool terr_b;

    /// <summary>
    /// The four ctrl_ flags are independent bools, so nothing in these declarations stops more than
    /// one from being true at once. Each starts false.
    /// </summary>
    public static bool ctrl_gaz_b;

    public static bool ctrl_firen_b;

    public static bool ctrl_saga_b;

    public static bool ctrl_sola_b;

    public static bool rain_b;
    public static int cam_m;
    #endregion

    #region oyun
    public static Camera cam_main;

    public static float YTABAN;

    /// <summary>
    /// The array reference is null until assigned. Its length is fixed when it is created, and each
    /// slot of the new array starts null until filled.
    /// </summary>
    public static Acar[] acars;

    public static float teker_acisi;

    #endregion

    public static float v_kmh;

    #region upg
    /// <summary>
    /// These floats all start at 0f. Float division by zero does not throw, so dividing by one of
    /// them before it is set yields Infinity or NaN rather than an exception.
    /// </summary>
    public static float gazsiz_yavaslama;

    public static float upg_firen;

    public static float upg_speed;

    public static float upg_ivme;

    public static float upg_steer;

    public static float upg_colli;

    public static int ctrl_m;
    #endregion

    #region tod
    public static TOD_Sky tod;

    #endregion

    #region sound
    //ses_1
    public static AudioSource firen_ses;
    public static AudioSource gaz2_ses;
    public static AudioSource carpma_ses;
    /// <summary>
    /// neg_ses and negses are two separate fields despite the similar names, so assigning one
    /// leaves the other unchanged.
    /// </summary>
    public static AudioSource neg_ses;
    public static AudioSource surtme_ses;

    public static AudioSource gaz1_ses;
    public static AudioSource ivme2_ses;
    public static AudioSource kayma_ses;
    public static AudioSource gol0_ses;
    public static AudioSource music_ses;

    public static AudioSource wind_ses;
    public static AudioSource eng_ses;
    public static AudioSource carpenkaz_ses;
    public static AudioSource pozses;
    public static AudioSource negses;
    public static AudioSource kediislikses;

    //ses_ana
    public static AudioSource ses_tap;
    public static AudioSource ses_tapneg;
    public static AudioSource ses_solla1top;
    public static AudioSource ses_solla2top;
    public static AudioSource ses_solla3top;
    public static AudioSource ses_menu;
    public static AudioSource ses_start;
    public static AudioSource ses_altinsay;
    public static AudioSource ses_bitis;
    #endregion

    public static float acar_active_c;

    //fizik
    public static float ACAR_C_MAX;
    /// <summary>
    /// Like the other upper-case names here, these are plain mutable floats, not const or readonly.
    /// ACAR_C_MAX and ACAR_C_MIN both read 0f until assigned, and the declarations impose no
    /// ordering between them.
    /// </summary>
    public static float ACAR_C_MIN;

    public static float ACAR_C_NOM;
    public static float ARKADAN_LIM_Z;
    public static float SERIT_LIM_X;
    public static float SERIT_LIM_Z;
    public static float CAMCUT_L;
    public static float ON_L;
    public static float ARKA_L;
    public static float HIZ_FARK;

    #region car
    //car
    public static bool cifttree_b;
    public static bool car_firen_b;
    public static bool car_gaz_b;

    public static bool car_exh_flame_f;

    public static Material[] bitki_mats;
    public static Material[] bitki_mats2;

    public static MyWheelData[] mywheelData;
    /// <summary>
    /// Four parallel GameObject arrays. Nothing in the declarations ties their lengths to each
    /// other or to mywheelData, so code that indexes them together must check each length.
    /// </summary>
    public static GameObject[] gowheel0;
    public static GameObject[] gowheel1;
    public static GameObject[] gowheel2;
    public static GameObject[] gowheel3;

    //seçim degerleri
    public static int car_selected_i;
    /// <summary>
    /// car_selected_i and car_selected_ii are independent and both start at 0. Any array lookup
    /// that uses them before assignment therefore reads element 0.
    /// </summary>
    public static int car_selected_ii;

    public static ParticleSystem hit1;
    public static ParticleSystem hit2;
    public static ParticleSystem hit3;

    /// <summary>
    /// hitb1 to hitb3 are separate ParticleSystem references from hit1 to hit3; the two sets can
    /// point at the same or different systems depending on assignment.
    /// </summary>
    public static ParticleSystem hitb1;
    public static ParticleSystem hitb2;
    public static ParticleSystem hitb3;

    #endregion

    #region steerfoo
    public static bool onl;

    public static bool onr;
    public static bool arl;
    public static bool arr;
    /// <summary>
    /// Each bool above and its matching _f float are separate fields, so nothing keeps a flag and
    /// its float in step.
    /// </summary>
    public static float onl_f;
    public static float onr_f;

    public static float arl_f;

    public static float arr_f;
    public static float car_aci_x;

    public static float car_aci_z;
    #endregion

    #region uinormal
    //degisken
    public static UISprite puan_uis;
    public static UISprite puansol_uis;
    public static UISprite puansag_uis;

    public static UISprite puanneg_uis;
    public static UISprite puansolneg_uis;
    public static UISprite puansagneg_uis;


    public static UILabel puan_uil;
    public static UILabel puansol_uil;
    public static UILabel puansag_uil;

    public static UILabel puanneg_uil;
    public static UILabel puansolneg_uil;
    public static UILabel puansagneg_uil;

    public static int m_mode_secili;

    public static int m_cevre_secili;

    /// <summary>
    /// These are eighteen UIPanel references, all null until assigned.
    /// </summary>
    public static UIPanel mode_uip;
    public static UIPanel rmode_yesno_uip;
    public static UIPanel cevre_uip;
    public static UIPanel cevre_yesno_uip;
    public static UIPanel oyun_uip;
    public static UIPanel main_uip;
    public static UIPanel garage_uip;
    public static UIPanel pause_uip;
    public static UIPanel sets_uip;
    public static UIPanel karne_uip;
    public static UIPanel ready_uip;
    public static UIPanel start_uip;
    public static UIPanel kgames_uip;
    public static UIPanel stats_uip;
    public static UIPanel games_uip;
    public static UIPanel bonus_uip;
    public static UIPanel store_uip;
    public static UIPanel cikis_uip;

    public static UISprite motor_uis;
    public static UISprite boya_uis;
    public static UISprite dovme_uis;

    public static UISprite karnerew;
    #endregion

    #region global_var
    public static int vid_m;

    public static int rmode_i;

    public static int rmode_m;

    public static int cevre_i;
    public static int cevre_m;
    public static int cevre_trop_fore;

    public static bool golge_b;

    public static float oyun_t;
    public static float oyun_mesafe;

    public static float oyun_gecen_t;

    public static int oyun_puan;
    /// <summary>
    /// The bool array is null until created. Once created, every element is false until set.
    /// </summary>
    public static bool[] fbx;

    public static int gold_set;

    /// <summary>
    /// Once these int arrays are created, every element starts at 0, and their lengths are
    /// independent of each other.
    /// </summary>
    public static int[] rmodex_lock;
    public static int[] cevrex_lock;

    public static float save_c;
    public static bool save_b;


    public static bool serit_degisimivar_b;

    public static int serit_degistiren_no;

    public static bool arkadan_carpti_b;
    #endregion

    #region ga

    #region national mode

    //oyun
    public static int mn_m;

    public static int mn_garage;

    public static int mn_kirik;

    //ana ve store
    public static int mn_main_m;

    //oyun
    public static int mn_game_m;

    public static int mn_karne_m;
    public static int mn_karne_a;
    #endregion

    #region pozision(canceled)
    #endregion

    public static float game_m_c;

    #region check
    public static bool game_b;

    public static bool ready_tw_b;

    public static bool golgeexp_b;

    /// <summary>
    /// Three TweenScale references that start null.
    /// </summary>
    public static TweenScale ready_tw;
    public static TweenScale start_tw;
    public static TweenScale puan_tw;

    public static float kirik_c;
    public static float karne_tw_c;
    public static float karne_gold_c;
    public static float kure_a;
    public static float kure_b;
    #endregion

    public static float oran_zoom;

    #region upgrade
    public static float ng_w;

    /// <summary>
    /// The list is null until assigned. A new List&lt;T&gt;() has Count 0, and indexing an empty
    /// list throws ArgumentOutOfRangeException.
    /// </summary>
    public static List<Defcar> l_defcar;

    #region upgrade ui

    #endregion

    #endregion

    #region carnew
    //degisken
    public static List<Scar> l_scar;

    /// <summary>
    /// The five need_gold_ ints all read 0 until assigned.
    /// </summary>
    public static int need_gold_speed;
    public static int need_gold_brake;
    public static int need_gold_accel;
    public static int need_gold_steer;
    public static int need_gold_colli;

    /// <summary>
    /// Color is a struct, so reading an element returns a copy. Changing r, g, b or a on that copy
    /// does not change the stored entry; write it back by index. The Texture list, by contrast,
    /// stores references.
    /// </summary>
    public static List<Color> l_renk;
    public static List<Texture> l_dovme;
    #endregion

    public static bool[] carp_dur_b;

    public static int girdir_c;

    #region villa
    public static bool asfalt_b;
    public static bool asfalt_f;

    public static Material asfalt_mat1;
    public static Material asfalt_mat2;


    /// <summary>
    /// The sixteen cardet, sixteen carbody and sixteen car fields are separate references, not
    /// arrays, so a loop cannot index them. shgb, shgu and shsa below are arrays and can be
    /// indexed.
    /// </summary>
    public static GameObject cardet0;
    public static GameObject cardet1;
    public static GameObject cardet2;
    public static GameObject cardet3;
    public static GameObject cardet4;
    public static GameObject cardet5;
    public static GameObject cardet6;
    public static GameObject cardet7;
    public static GameObject cardet8;
    public static GameObject cardet9;
    public static GameObject cardet10;
    public static GameObject cardet11;
    public static GameObject cardet12;
    public static GameObject cardet13;
    public static GameObject cardet14;
    public static GameObject cardet15;
    public static GameObject carbody0;
    public static GameObject carbody1;
    public static GameObject carbody2;
    public static GameObject carbody3;
    public static GameObject carbody4;
    public static GameObject carbody5;
    public static GameObject carbody6;
    public static GameObject carbody7;
    public static GameObject carbody8;
    public static GameObject carbody9;
    public static GameObject carbody10;
    public static GameObject carbody11;
    public static GameObject carbody12;
    public static GameObject carbody13;
    public static GameObject carbody14;
    public static GameObject carbody15;
    public static GameObject show_yansi;
    public static GameObject zemin1;
    public static GameObject zemin2;
    public static GameObject car0;

    public static GameObject car1;
    public static GameObject car2;
    public static GameObject car3;
    public static GameObject car4;
    public static GameObject car5;
    public static GameObject car6;
    public static GameObject car7;
    public static GameObject car8;
    public static GameObject car9;
    public static GameObject car10;
    public static GameObject car11;
    public static GameObject car12;
    public static GameObject car13;
    public static GameObject car14;
    public static GameObject car15;
    public static GameObject[] shgb;
    public static GameObject[] shgu;
    public static GameObject[] shsa;
    #endregion

    #region ui
    #region normal
    #endregion

    #region setting
    #endregion

    #region license
    #endregion
    #endregion

    #region public bool
    public static float set_music_f;
    public static float set_sound_f;

    public static float ses_wind_f;

    public static float ses_wind_a;

    public static float ses_engine_f;
    public static float ses_engine_a;


    public static int set_wind_m;
    public static int set_engine_m;
    public static int set_ses_tema;
    public static bool rain_degis_b;

    public static bool ilkkez_b;
    /// <summary>
    /// The array reference is null until created, then every counter in it starts at 0.
    /// </summary>
    public static int[] karne_sayaclar;
    public static UILabel karne_totgold_uil;
    public static UILabel karne_baslik_skor_lb;
    public static UILabel karne_baslik_tskor_lb;
    public static UILabel karne_yeniskor_lb;
    public static UILabel karne_yenitskor_lb;
    public static UILabel karne_aracenkaz_lb;
    public static UILabel karne_mesbitti_lb;
    public static UILabel karne_zamanbitti_lb;
    public static UILabel karne_skor_lb;
    public static UILabel karne_tskor_lb;

    /// <summary>
    /// The four karne_kose sprites are independent references with no ordering enforced between
    /// them.
    /// </summary>
    public static UISprite karne_kose1;
    public static UISprite karne_kose2;
    public static UISprite karne_kose3;
    public static UISprite karne_kose4;
    public static bool go_b;
    #endregion

    #region combo_score
    /// <summary>
    /// combo_TIME is upper-case but mutable, and it reads 0f until assigned.
    /// </summary>
    public static float combo_TIME;
    public static float combo_c;

    public static int combo_a;

    public static int combo_max;

    /// <summary>
    /// The high-score ints start at 0, so any score above 0 compares greater than them before a
    /// value is loaded.
    /// </summary>
    public static int hscore60;
    public static int hscore120;
    public static int hscore_novice;
    public static int hscore_slow;

    public static float tscore5;

    public static float tscore10;

    public static bool[] golbildirim;

    public static int ladder_m;
    public static float ladder_c;
    public static float ladder_onceki_posx;
    public static bool yon_onceki_b;
    public static UISprite combo_uis;
    #endregion

    /// <summary>
    /// Four ints forming two pairs. Nothing in these declarations requires x0 &lt;= x1 or y0 &lt;=
    /// y1.
    /// </summary>
    public static int ga_lim_x0;
    public static int ga_lim_x1;
    public static int ga_lim_y0;
    public static int ga_lim_y1;
    public static float surtme_to_c;
    public static int set_derece;
    public static float set_derece_c;

    public static int golge_m;


    public static bool otogaz_b;

    public static bool any_purchase_b;


    public static UISprite tip0_gaz;

    public static UISprite tip0_firen;
    public static UISprite tip1_gaz;
    public static UISprite tip1_firen;
    public static UISprite tip1_sola;
    public static UISprite tip1_saga;
    public static UISprite tip2_sola;
    public static UISprite tip2_saga;
    public static UISprite tip2_firen;

    /// <summary>
    /// Each of these fields holds a component reference of its declared type and starts null.
    /// </summary>
    public static camkirik kirik_so;
    public static camrain rain_so;
    #region standart wow
    public static int dil_i;

    public static int[] mygames;

    #endregion

    public static int bonus_m;
    public static int bonus_last;
    public static int bonus_total;
    public static float c_time;
    /// <summary>
    /// The int array is null until created. Once it exists, reading past its length throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static int[] stats;
    public static bool start_b;
    #endregion

    #region ads data
    public static int gecis_m;

    public static int oyna_c;

    /// <summary>
    /// These counters and the two float timers start at 0 and 0f, with no upper bound in the
    /// declarations. An int incremented past int.MaxValue wraps to a negative number in unchecked
    /// code.
    /// </summary>
    public static int gecis_showed_c;
    public static int vidad_showed_c;
    public static int rew_showed_c;
    public static float gecis_t;
    public static float vidad_t;
    #endregion

    #region weather
    public static GameObject sun1;
    public static GameObject sun2;
    public static GameObject gokk;
    #endregion

    #region iap
    #endregion

    public static bool store_b;
    #region rate

    public static bool rateilk_b;
    public static bool rateskor_b;

    #endregion

    #region fps
    /// <summary>
    /// The ac_ floats start at 0f, including ac_max_v and ac_max_acc, so a ratio against either
    /// before assignment divides by zero.
    /// </summary>
    public static float ac_gas;
    public static float ac_rpm;
    public static float ac_cur_v;
    public static float ac_max_v;
    public static float ac_max_acc;
    public static float ac_gasrev;


    public static GameObject ac_go;
    #endregion

    public static int onno;

    public static int fpsx_a;
    public static int fpsx_b;
    public static float fpsx_t;

    public static bool vidgec_b;

    public static bool yer_b;

    public static bool yerjb;

    public static bool rewmn_b;
    /// <summary>
    /// The yer_ values and zmax start at zero. They are ordinary statics, so they keep their last
    /// values until something resets them.
    /// </summary>
    public static int yer_i;
    public static int yer_j;
    public static int yer_z_j;
    public static int yer_z_jj;
    public static float yer_r;
    public static float yer_v;
    public static float yer_vv;
    public static float zmax;

    public static float yer_dist;
    /// <summary>
    /// These are private, so only code inside the Ana class can read or assign them. Each delegate
    /// is null until assigned, and calling a null delegate throws NullReferenceException, so invoke
    /// it with ?.Invoke or check it first.
    /// </summary>
    private static Action ar;
    private static Action at;
    /// <summary>
    /// An Action&lt;ShowResult&gt; receives the outcome of a Unity Ads show, which is
    /// ShowResult.Finished, Skipped or Failed.
    /// </summary>
    private static Action<ShowResult> av;
    private static Action<ShowResult> aw;

}
