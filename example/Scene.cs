// The scene, Unity's part: every object the game's scripts look up (names, parents, tags, components) and NGUI's inspector wiring (what a click, slider, toggle or tween end calls).
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scene
{
	/// <summary>What a click on the object calls (NGUI's onClick, a toggle flip); objects not in it get SendMessage("OnClick").</summary>
	public static readonly Dictionary<GameObject, Action> onClick = new Dictionary<GameObject, Action>();
	/// <summary>The objects built as buttons (click, press or toggle targets), in build order.</summary>
	public static readonly List<GameObject> buttons = new List<GameObject>();
	/// <summary>
	/// Maps each name to the first object built with it. Go never replaces an entry, so Get("body")
	/// returns car0's body and Get("lights") returns acar0's lights.
	/// </summary>
	static readonly Dictionary<string, GameObject> byName = new Dictionary<string, GameObject>();

	/// <summary>
	/// Set by BuildCamera, which runs last in Build.
	/// </summary>
	public static GameObject camera;

	/// <summary>The first object built with this name, active or not (null if none).</summary>
	public static GameObject Get(string name)
	{
		GameObject go;
		// Returns null for a null name, an unknown name, or a registered object that now compares
		// equal to null under Unity's object equality.
		return name != null && byName.TryGetValue(name, out go) && go != null ? go : null;
	}

	// ---- car data (mesh sizes and script classes) ----

	static readonly float[] acarHalfWidth = { 1.15f, 1.2f, 1.03f, 1.12f, 1.12f, 1.22f, 1.22f, 1.22f, 1.25f, 1.06f, 1.03f, 1.17f, 1.06f, 1.06f, 1.05f, 1.06f, 1.06f, 1.06f, 1.06f, 1.1f, 0.99f, 1.05f, 1.43f, 1.43f, 1.43f };
	/// <summary>
	/// Half sizes of the 25 traffic models, indexed by model. BuildTraffic doubles them to size
	/// each car's collider.
	/// </summary>
	static readonly float[] acarHalfLength = { 5.66f, 4.5f, 2.8f, 3.04f, 3.1f, 3.16f, 3.3f, 3.2f, 3.2f, 2.77f, 2.7f, 2.77f, 2.8f, 2.8f, 2.5f, 2.8f, 2.72f, 2.7f, 2.5f, 2.5f, 2.5f, 2.75f, 4.68f, 4.68f, 4.68f };
	// acar25..acar39 reuse these models.
	static readonly int[] acarModel = { 20, 21, 19, 17, 6, 7, 10, 11, 16, 4, 21, 3, 22, 0, 1 };

	/// <summary>
	/// carSc, bodySc and lastikSc are indexed by player car number 0..15. lastikSc is null at
	/// 10..13, so those cars get no lastik child.
	/// </summary>
	static readonly Type[] carSc = { typeof(car0_sc), typeof(Car1_sc), typeof(car2_sc), typeof(car3_sc), typeof(car4_sc), typeof(car5_sc), typeof(car6_sc), typeof(car7_sc),
		typeof(car8_sc), typeof(car9_sc), typeof(car10_sc), typeof(car11_sc), typeof(car12_sc), typeof(car13_sc), typeof(car14_sc), typeof(car15_sc) };
	static readonly Type[] bodySc = { typeof(car0_body), typeof(car1_body_sc), typeof(car2_body_sc), typeof(car3_body_sc), typeof(car4_body_sc), typeof(car5_body_sc), typeof(car6_body_sc), typeof(car7_body_sc),
		typeof(car8_body_sc), typeof(car9_body_sc), typeof(car10_body_sc), typeof(car11_body_sc), typeof(car12_body_sc), typeof(car13_body_sc), typeof(car14_body_sc), typeof(car15_body_sc) };
	static readonly Type[] lastikSc = { typeof(car0_lastikmesh_sc), typeof(car1_lastikmesh_sc), typeof(car2_lastikmesh_sc), typeof(car3_lastikmesh_sc), typeof(car4_lastik_mesh_sc), typeof(car5_lastikmesh_sc),
		typeof(car6_lastikmesh_sc), typeof(car7_lastikmesh_sc), typeof(car8_lastikmesh_sc), typeof(car9_lastikmesh_sc), null, null, null, null, typeof(car14_lastikmesh_sc), typeof(car15_lastikmesh_sc) };

	/// <summary>Builds the whole scene; the main camera (cam_sc.OnEnable runs Ana.AnaOnEnable) comes last.</summary>
	public static void Build()
	{
		// All three registries are emptied first. Host.Start rebuilds the scene on every start,
		// and this way lookups and the button list hold only objects from this build.
		onClick.Clear();
		buttons.Clear();
		byName.Clear();

		// Order matters. BuildPlayer looks up "tiremarks", which BuildWorld creates. The UI
		// builders all parent to UI Root, which is made just before them. The camera comes last.
		BuildWorld();
		BuildPlayer();
		BuildTraffic();
		GameObject ui = Go("UI Root");
		BuildMenus(ui);
		BuildRace(ui);
		BuildGarage(ui);
		BuildInventory(ui);
		BuildCamera();
	}

	// ---- world: terrains, road, sky, shadows, sounds, particles ----

	static void BuildWorld()
	{
		Add<oto_kalite_sc>(Go("genel"));
		Go("ac_go");

		GameObject cevre = Go("Cevre");
		// Four terrains are built under Cevre; only Terrain0 gets terr_sc.
		for (int i = 0; i < 4; i++) Go("Terrain" + i, cevre, typeof(Terrain));
		Add<terr_sc>(Get("Terrain0"));
		foreach (string n in new[] { "asf0", "asf1", "asf0b", "asf1b", "asf0c", "asf1c", "asf0d", "asf1d" })
			Go(n, cevre, typeof(MeshRenderer), typeof(sh_sc));
		Go("sun1", cevre); Go("sun2", cevre); Go("gokk", cevre, typeof(MeshRenderer));

		GameObject sky = Go("Sky Dome", cevre, typeof(TOD_Sky), typeof(TOD_Animation));
		Go("Sun", sky, typeof(TOD_Billboard)); Go("Moon", sky, typeof(TOD_Billboard));
		Go("kure", sky, typeof(ta_sc)).transform.localRotation = Quaternion.Euler(30, 90, 0);

		for (int i = 0; i < 2; i++)
		{
			// Tags are set here so that tag lookups by the game's scripts find these shadow, group
			// and forest objects.
			Go("shgb" + i, cevre, typeof(MeshRenderer), typeof(sh_sc)).tag = "shgb";
			Go("shgu" + i, cevre, typeof(MeshRenderer), typeof(sh_sc)).tag = "shgu";
			GameObject grup = Go("shgrup" + i, cevre);
			// The two groups sit at z -900 and z -500 (-900 + 400).
			grup.transform.position = new Vector3(0, 64, -900 + 400 * i);
			for (int j = 0; j < 2; j++) Go("shsa" + i + j, grup, typeof(MeshRenderer), typeof(sh_sc), typeof(shgrup_sa_sc)).tag = "shsa";
		}
		for (int i = 0; i < 4; i++) Go("orman" + i, cevre, typeof(MeshRenderer)).tag = "orman";
		for (int i = 0; i < 2; i++) Go("cifttree" + i, cevre, typeof(MeshRenderer), typeof(cifttree_sc));
		for (int i = 1; i <= 3; i++) Go("rail_shad" + i, cevre, typeof(MeshRenderer), typeof(rail_shad_sc));
		Go("water", cevre, typeof(MeshRenderer), typeof(water_sc));
		Go("plane", cevre, typeof(MeshRenderer), typeof(plane_sc));
		Go("rotor", cevre, typeof(MeshRenderer), typeof(rotor_sc));
		Go("tiremarks", cevre, typeof(myTireMarksRenderer));

		GameObject ses = Go("Sesler");
		foreach (string n in new[] { "ses_menu", "startses", "altinses", "bitisses", "carpenkaz", "pozses", "negses", "kediislikses" })
			Add<AudioSource>(Go(n, ses));
		// Of these sounds, only the menu music loops.
		Get("ses_menu").GetComponent<AudioSource>().loop = true;
		Go("top1", ses, typeof(AudioSource), typeof(ses_solla1));
		Go("top2", ses, typeof(AudioSource), typeof(ses_solla2));
		Go("top3", ses, typeof(AudioSource), typeof(ses_solla3));

		GameObject hits = Go("Hits");
		foreach (string n in new[] { "myhit1", "myhit2", "myhit3", "myhitb1", "myhitb2", "myhitb3" }) Go(n, hits, typeof(ParticleSystem));
	}

	// ---- the player: aaaa with its 14 sounds and the 16 cars under it ----

	static void BuildPlayer()
	{
		GameObject aaaa = Go("aaaa");
		aaaa.transform.position = new Vector3(0, 64, -980);
		// Order read by Ana.AnaOnEnable: firen, gaz2, carpma, neg, surtme, gaz1, ivme2, kayma, gol0, music, wind, eng, tap, tapneg.
		bool[] loops = { true, true, false, false, false, false, false, true, false, true, true, true, false, false };
		// Adds one AudioSource per entry, 14 in all, in the order Host.aaaaSounds names them.
		// Looping ones: firen, gaz2, kayma, music, wind and eng.
		foreach (bool loop in loops) Add<AudioSource>(aaaa).loop = loop;
		Add<Rigidbody>(aaaa).useGravity = false;
		Add<aaaa>(aaaa);
		// Reads the tiremarks renderer that BuildWorld created.
		Add<myVehicleTireEffects>(aaaa).mytiremarksrenderer = Get("tiremarks").GetComponent<myTireMarksRenderer>();
		Go("egzos", aaaa, typeof(ParticleSystem), typeof(caregzos_sc));

		for (int i = 0; i < 16; i++)
		{
			GameObject car = Go("car" + i, aaaa);
			// Every car sits at local (0, 0.3, 0) under aaaa, and every child built below is named
			// the same in each car. Only car0's children are reachable through Get.
			car.transform.localPosition = new Vector3(0, 0.3f, 0);
			GameObject body = Go("body", car);
			// Each body gets eight placeholder material slots and a 2 × 1.3 × 4.4 collider centred
			// 0.65 up.
			Materials(Add<MeshRenderer>(body), 8);
			Box(body, new Vector3(0, 0.65f, 0), new Vector3(2f, 1.3f, 4.4f));
			body.AddComponent(bodySc[i]);
			Box(Go("tampon", car), new Vector3(0, 0.4f, 2.1f), new Vector3(1.9f, 0.5f, 0.3f));
			if (lastikSc[i] != null) Go("lastik", car, typeof(MeshRenderer), lastikSc[i]);
			// Only car3 gets the extra mesh3 object.
			if (i == 3) Go("mesh3", car, typeof(MeshRenderer), typeof(car3_mesh_sc));
			string[] tekerNames = { "teker_on_l", "teker_on_r", "teker_ar_l", "teker_ar_r" };
			for (int k = 0; k < 4; k++)
			{
				GameObject teker = Go(tekerNames[k], car, k < 2 ? typeof(on_teker_sc) : typeof(car_back_wheel_sc));
				// Wheel placement: even k goes left at x -0.8, odd k goes right at x 0.8. k below
				// 2 is a front wheel at z 1.3 with on_teker_sc; the rest are back wheels at z -1.3
				// with car_back_wheel_sc. For example, k = 3 gives teker_ar_r at (0.8, 0.35,
				// -1.3).
				teker.transform.localPosition = new Vector3(k % 2 == 0 ? -0.8f : 0.8f, 0.35f, k < 2 ? 1.3f : -1.3f);
				teker_kayit_sc kayit = Add<teker_kayit_sc>(teker);
				// Each wheel records which car and which wheel slot it belongs to.
				kayit.car = i;
				kayit.teker = k;
			}
			// The car script is added after the body, bumper, tyres and wheels under it already
			// exist.
			car.AddComponent(carSc[i]);
		}
		// Car details that follow the bodies, and the garage show-room pieces per car.
		GameObject det = Go("CarDetails");
		for (int i = 0; i < 16; i++) Go("cardet" + i, det, typeof(MeshRenderer), typeof(cardet_sc));
		GameObject show = Go("ShowRoom");
		// The show room is placed at x 12345, far from the road area.
		show.transform.position = new Vector3(12345, 64, 0);
		for (int i = 0; i < 16; i++) Go("cargar" + i, show, typeof(MeshRenderer), typeof(cardetgarage_sc));
		Go("garage_teker", show, typeof(MeshRenderer), typeof(teker_sc));
	}

	// ---- traffic: acar0..acar39, each with its turn and brake lights under "lights" ----

	static void BuildTraffic()
	{
		GameObject traffic = Go("Traffic");
		for (int i = 0; i < 40; i++)
		{
			// acar0..acar24 use their own model index; acar25..acar39 look theirs up in acarModel.
			// For example, acar27 uses acarModel[2] = 19, so its collider is 2.2 × 1.5 × 5.0.
			int m = i < 25 ? i : acarModel[i - 25];
			GameObject acar = Go("acar" + i, traffic);
			// Every traffic car starts parked at (123456, 64.016, 123456).
			acar.transform.position = new Vector3(123456, 64.016f, 123456);
			Materials(Add<MeshRenderer>(acar), 1);
			Box(acar, new Vector3(0, 0.75f, 0), new Vector3(2 * acarHalfWidth[m], 1.5f, 2 * acarHalfLength[m]));
			Add<AudioSource>(acar).loop = true;
			// The rigidbody is kinematic, so physics forces do not move the car.
			Add<Rigidbody>(acar).isKinematic = true;
			GameObject lights = Go("lights", acar);
			// The four indicator flares share dip 0.1 and tepe 0.6; the stop flare keeps its
			// defaults.
			sagsin_sc sag = Flare<sagsin_sc>(lights, "sagsin"); sag.dip = 0.1f; sag.tepe = 0.6f;
			solsin_sc sol = Flare<solsin_sc>(lights, "solsin"); sol.dip = 0.1f; sol.tepe = 0.6f;
			sinyal1_scc s1 = Flare<sinyal1_scc>(lights, "sinyal1"); s1.dip = 0.1f; s1.tepe = 0.6f;
			sinyal2_sc s2 = Flare<sinyal2_sc>(lights, "sinyal2"); s2.dip = 0.1f; s2.tepe = 0.6f;
			Flare<stop_flare_sc>(lights, "stop");
			Go("tekerler", acar, typeof(tekerler_sc));
			// acar_rb_sc goes on last, after the lights and tekerler children exist. Host.Show
			// reads its no to index Ana.acars.
			Add<acar_rb_sc>(acar);
		}
	}

	static T Flare<T>(GameObject parent, string name) where T : MonoBehaviour
	{
		// The flare starts disabled. The script is returned so the caller can set its fields.
		GameObject go = Go(name, parent, typeof(LensFlare));
		go.GetComponent<LensFlare>().enabled = false;
		return go.AddComponent<T>();
	}

	// ---- main menu and its pages, mode and environment choice ----

	static void BuildMenus(GameObject ui)
	{
		GameObject main = Panel("Panel_main", ui);
		// Btn with a selector wires a click to that method on the newly added script instance; a
		// loc number adds a translated label under the button. main_play, garage_play and
		// cevre_back all call pau3_sc.Btn this way.
		Btn<pau3_sc>("main_play", main, s => s.Btn, 58);
		Btn<pau2_sc>("main_garage", main, s => s.Btn, 55);
		Btn<main_sets_sc>("main_sets", main, s => s.TikSet, 4);
		Btn<main_sets_sc>("main_games", main, s => s.TikMoreGames, 17);
		Btn<main_sets_sc>("main_stats", main, s => s.TikStats, 20);
		Btn<main_sets_sc>("main_bonus", main, s => s.TikBonus, 40);
		Btn<main_sets_sc>("main_store", main, s => s.TikStore, 37);
		Btn<main_sets_sc>("main_exit", main, s => s.TikCikis, 3);
		// Buttons without a loc number get fixed text on a UILabel on the button itself.
		Btn<main_sets_sc>("main_scores", main, s => s.TikSkorlar).gameObject.AddComponent<UILabel>().text = "Leaderboards";
		Btn<main_sets_sc>("main_achievements", main, s => s.TikBasarilar).gameObject.AddComponent<UILabel>().text = "Achievements";
		Btn<main_sets_sc>("main_rate", main, s => s.TikRate).gameObject.AddComponent<UILabel>().text = "Rate";
		Go("oyla", main, typeof(UISprite), typeof(oyla_sc));

		GameObject sets = Panel("Panel_sets", ui);
		ses_sp_sc ses = Add<ses_sp_sc>(sets);
		Loc("sets_title", sets, 4);
		Loc("sets_music_lb", sets, 5);
		UISlider music = Slider("sliderbox0", sets);
		slb0_sc slb0 = Add<slb0_sc>(music.gameObject);
		// music's onChange gets slb0's OnClick and Degisim, added in that order. sound's onChange
		// gets only slb1's OnClick.
		music.onChange.Add(slb0.OnClick); music.onChange.Add(slb0.Degisim);
		UISlider sound = Slider("sliderbox1", sets);
		slb1_sc slb1 = Add<slb1_sc>(sound.gameObject);
		sound.onChange.Add(slb1.OnClick);
		UIToggle wind = Toggle("cb0", sets, 13);
		// These handlers read the toggle's value after the wired click has flipped it, so they
		// receive the new state.
		wind.onChange.Add(() => ses.TikWind(wind.value));
		UIToggle engine = Toggle("cb1", sets, 14);
		engine.onChange.Add(() => ses.TikEngine(engine.value));
		Button("tema0", sets, ses.TikTemaFunny, 16);
		Button("tema1", sets, ses.TikTemaNatural, 15);
		Button("tema2", sets, ses.TikTemaEngine, 14);
		UIToggle oto = Toggle("otogaz_cb", sets, 9);
		otogaz_cb_sc otoSc = Add<otogaz_cb_sc>(oto.gameObject);
		oto.onChange.Add(otoSc.TikOtoGaz);
		// A null selector leaves no wired action. Host.Click then reaches the script through
		// SendMessage("OnClick").
		Btn<camsel_sc>("camsel", sets, null).gameObject.AddComponent<UILabel>().text = "Camera";
		Loc("ctrl_lb", sets, 6);
		Btn<ctrl_sc>("ctrl0", sets, null, 7);
		Btn<ctrl_sc>("ctrl1", sets, null, 8);
		Loc("dil_lb", sets, 12);
		string[] diller = { "English", "Português", "中文", "Русский", "Italiano", "Tiếng Việt", "ไทย", "한국어", "Türkçe", "Español" };
		// Buttons dil0..dil9 carry the language names in the order of diller.
		for (int i = 0; i < 10; i++) Btn<dil_sc>("dil" + i, sets, null).gameObject.AddComponent<UILabel>().text = diller[i];
		Btn<sets_close_sc>("sets_close", sets, s => s.Tik, 57);

		GameObject games = Panel("Panel_games", ui);
		Loc("games_title", games, 17);
		for (int i = 0; i < 4; i++)
		{
			moregames_sc mg = Btn<moregames_sc>("more" + i, games, null);
			Go("more" + i + "_tex", mg.gameObject, typeof(UITexture));
			// Each more button gets its own set of 12 textures, ids and package names.
			Links(out mg.texs, out mg.id, out mg.com);
		}
		Btn<sets_close_sc>("games_close", games, s => s.Tik, 57);

		GameObject stats = Panel("Panel_stats", ui);
		Loc("stats_title", stats, 20);
		for (int i = 0; i < 16; i++)
		{
			// statname0..statname14 use loc numbers 21..35; statname15 uses 36.
			Loc("statname" + i, stats, i < 15 ? 21 + i : 36);
			Go("stat" + i, stats, typeof(UILabel), typeof(stats_sayi));
		}
		Btn<sets_close_sc>("stats_close", stats, s => s.Tik, 57);

		GameObject bonus = Panel("Panel_bonus", ui);
		for (int i = 40; i <= 45; i++) Loc("bonus_lb" + i, bonus, i);
		Go("lastbonus", bonus, typeof(UILabel), typeof(lastbonus_sc));
		Btn<rewv_sc>("rewv", bonus, null).gameObject.AddComponent<UILabel>().text = "+50000";
		Btn<sets_close_sc>("bonus_close", bonus, s => s.Tik, 57);

		GameObject store = Panel("Panel_store", ui);
		Loc("store_title", store, 37); Loc("store_note", store, 38);
		Btn<sets_close_sc>("store_close", store, s => s.Tik, 57);

		GameObject cikis = Panel("Panel_cikis", ui);
		Loc("cikis_lb", cikis, 68);
		Btn<cikis_evet_sc>("cikis_evet", cikis, null, 66);
		Btn<sets_close_sc>("cikis_hayir", cikis, s => s.Tik, 67);

		string[] iap = { "Panel_iap_ing", "Panel_iap_ok", "Panel_iap_err" };
		for (int i = 0; i < 3; i++)
		{
			GameObject p = Panel(iap[i], ui);
			// The three purchase panels use loc2 labels with loc numbers 124, 125 and 126.
			Loc(iap[i] + "_lb", p, 124 + i, true);
			Btn<sets_close_sc>(iap[i] + "_close", p, s => s.Tik, 57);
		}

		GameObject mode = Panel("Panel_mode", ui);
		Loc("mode_title", mode, 85);
		string[] modes = { "One minute", "5 km", "Novice", "Many goals", "10 km", "Slow motion" };
		// Buttons rmd1..rmd6 take their text from modes[i - 1]. Each has a rmode_lock child
		// sprite, which Host.Show reads to mark the button as locked.
		for (int i = 1; i <= 6; i++)
		{
			S_rmode_sc b = Btn<S_rmode_sc>("rmd" + i, mode, null);
			b.gameObject.AddComponent<UILabel>().text = modes[i - 1];
			Go("rmode_lock" + i, b.gameObject, typeof(UISprite), typeof(rmode_lock_sc));
		}
		Type[] hs = { typeof(mode1_hs), typeof(mode2_hs), typeof(mode3_hs), typeof(mode4_hs), typeof(mode5_hs), typeof(mode6_hs), typeof(mode7_hs), typeof(mode8_hs) };
		for (int i = 0; i < 8; i++) Go("mode" + (i + 1) + "_hs", mode, typeof(UILabel), hs[i]);
		Btn<myui_sc>("mode_back", mode, s => s.Btn, 57);
		// The yes/no panel sits under Panel_mode, so it is active in the hierarchy only while
		// Panel_mode is too.
		GameObject ryn = Panel("Panel_rmode_yesno", mode);
		rmode_yesno_sc ry = Add<rmode_yesno_sc>(ryn);
		YesNoLabels(ryn, "L_rmode_");
		Button("rmode_x", ryn, ry.XClick, 67);
		Button("rmode_gold", ryn, ry.GoldYesClick).AddComponent<UILabel>().text = "250000";
		Button("rmode_vid", ryn, ry.VidYesClick, 113);

		GameObject cev = Panel("Panel_cevre", ui);
		Loc("cevre_title", cev, 86);
		for (int i = 1; i <= 8; i++)
		{
			// Loc numbers run 100 + i - 1, except that cev2 and cev6 swap: cev1 uses 100, cev2
			// uses 105, cev3..cev5 use 102..104, cev6 uses 101, and cev7 and cev8 use 106 and 107.
			S_cevremode_sc b = Btn<S_cevremode_sc>("cev" + i, cev, null, 100 + (i == 2 ? 5 : i == 6 ? 1 : i - 1));
			Go("cevre_lock" + i, b.gameObject, typeof(UISprite), typeof(cevre_lock_sc));
		}
		Btn<pau3_sc>("cevre_back", cev, s => s.Btn, 57);
		GameObject cyn = Panel("Panel_cevre_yesno", cev);
		Cevre_yesno_sc cy = Add<Cevre_yesno_sc>(cyn);
		YesNoLabels(cyn, "L_cmode_");
		Button("cevre_x", cyn, cy.XClick, 67);
		Button("cevre_gold", cyn, cy.GoldYesClick).AddComponent<UILabel>().text = "250000";
		Button("cevre_vid", cyn, cy.VidYesClick, 113);
	}

	/// <summary>
	/// Adds five translated labels named prefix + gold_s1 … vid_s3, with loc numbers 112, 111, 114,
	/// 115 and 116 in that order. Each gets a TweenColor aimed at red.
	/// </summary>
	static void YesNoLabels(GameObject panel, string prefix)
	{
		string[] names = { "gold_s1", "gold_s2", "vid_s1", "vid_s2", "vid_s3" };
		int[] texts = { 112, 111, 114, 115, 116 };
		for (int i = 0; i < 5; i++)
		{
			GameObject go = Loc(prefix + names[i], panel, texts[i]);
			Add<TweenColor>(go).to = Color.red;
		}
	}

	/// <summary>
	/// Fills 12 parallel entries. Texture k is a 128×128 blank named "game" + k, id k is 1000000 +
	/// k (1000000..1000011), and com k ends in the index.
	/// </summary>
	static void Links(out Texture[] texs, out string[] id, out string[] com)
	{
		texs = new Texture[12]; id = new string[12]; com = new string[12];
		for (int k = 0; k < 12; k++) { texs[k] = new Texture2D(128, 128) { name = "game" + k }; id[k] = (1000000 + k).ToString(); com[k] = "com.example.game" + k; }
	}

	// ---- race screens: HUD and controls, ready/start, pause, results ----

	static void BuildRace(GameObject ui)
	{
		GameObject oyun = Panel("Panel_oyun", ui);
		// The pause button carries only a shadow script, reached through SendMessage.
		Btn<shadow>("pause", oyun, null);
		Btn<gaz_sc>("tip0_gaz", oyun, null); Btn<gaz_sc>("tip1_gaz", oyun, null);
		Btn<firen_sc>("tip0_firen", oyun, null); Btn<firen_sc>("tip1_firen", oyun, null); Btn<firen_sc>("tip2_firen", oyun, null);
		Btn<sola_sc>("tip1_sola", oyun, null); Btn<sola_sc>("tip2_sola", oyun, null);
		Btn<saga_sc>("tip1_saga", oyun, null); Btn<saga_sc>("tip2_saga", oyun, null);
		Popup<tween_orta_sc>(oyun, "puan", s => s.OnFinished);
		Popup<tweensol_sc>(oyun, "puansol", s => s.OnFinished);
		Popup<tween_sag>(oyun, "puansag", s => s.OnFinished);
		Popup<tween_neg_sc>(oyun, "puanneg", s => s.OnFinished);
		Popup<tween_solneg_sc>(oyun, "puansolneg", s => s.OnFinished);
		Popup<tween_sagneg_sc>(oyun, "puansagneg", s => s.OnFinished);
		Sprite("combo_uis", oyun);
		Go("s_mesafe", oyun, typeof(UISprite), typeof(s_mesafe_sc));
		Go("s_time", oyun, typeof(UISprite), typeof(s_time_sc));
		Go("sag_zaman", oyun, typeof(UISprite), typeof(sag_zaman_sp_sc));
		for (int i = 3; i <= 8; i++) Go("top_sprite" + i, oyun, typeof(UISprite), typeof(sol_top1_sc));

		GameObject ready = Panel("Panel_ready", ui);
		// The ready and start sprites scale up from zero. Their labels attach through Get, which
		// finds them because these names are built only once.
		Go("Sprite_ready", ready, typeof(UISprite), typeof(TweenScale)).GetComponent<TweenScale>().from = Vector3.zero;
		Loc("ready_lb", Get("Sprite_ready"), 60, true);
		GameObject start = Panel("Panel_start", ui);
		Go("Sprite_start", start, typeof(UISprite), typeof(TweenScale)).GetComponent<TweenScale>().from = Vector3.zero;
		Loc("start_lb", Get("Sprite_start"), 61, true);

		GameObject pause = Panel("Panel_pause", ui);
		// The pause and results buttons use loc2 labels.
		Btn<pau1_sc>("pau1", pause, s => s.Btn, 50, true);
		Btn<pau2_sc>("pau2", pause, s => s.Btn, 55, true);
		Btn<pau3_sc>("pau3", pause, s => s.Btn, 53, true);
		Btn<pau4_sc>("pau4", pause, s => s.Btn, 54, true);
		Btn<pau5_sc>("pau5", pause, s => s.Btn, 51, true);
		Btn<pau6_sc>("pau6", pause, s => s.Btn, 52, true);

		GameObject karne = Panel("Panel_karne", ui);
		Go("karne_skor_lb", karne, typeof(UILabel), typeof(TweenScale));
		Go("karne_tskor_lb", karne, typeof(UILabel));
		string[] heads = { "karne_baslik_skor_lb", "karne_baslik_tskor_lb", "karne_yeniskor_lb", "karne_yenitskor_lb", "karne_aracenkaz_lb", "karne_mesbitti_lb", "karne_zamanbitti_lb" };
		// The seven headings take loc numbers 70..76 in array order.
		for (int i = 0; i < heads.Length; i++) Loc(heads[i], karne, 70 + i, true);
		Loc("karne_total_lb", karne, 59, true);
		Go("topgold_lb", karne, typeof(UILabel));
		for (int i = 1; i <= 8; i++)
		{
			Go("sayaclb" + i, karne, typeof(UILabel), typeof(karne_sayac_lb));
			Go("altinlb" + i, karne, typeof(UILabel), typeof(karne_gold_lb));
		}
		Btn<karne_kose1_sc>("karne_kose1", karne, s => s.Btn, 50, true);
		Btn<pau3_sc>("karne_kose2", karne, s => s.Btn, 53, true);
		Btn<karne_kose3_sc>("karne_kose3", karne, s => s.Btn, 55, true);
		Btn<karnekose4_sc>("karne_kose4", karne, s => s.Btn, 51, true);
		Btn<karnerew_sc>("Karne_rew", karne, null).gameObject.AddComponent<UILabel>().text = "+50000";
		GameObject kgames = Panel("Panel_kgames", karne);
		for (int i = 0; i < 4; i++)
		{
			mygames_t t = Btn<mygames_t>("mt" + i, kgames, null);
			t.gameObject.AddComponent<UITexture>();
			Links(out t.texs, out t.id, out t.com);
			mygames_l l = Go("ml" + i, kgames, typeof(UILabel), typeof(mygames_l)).GetComponent<mygames_l>();
			// Each ml label holds the texts "Game 1" through "Game 12".
			l.labels = new string[12];
			for (int k = 0; k < 12; k++) l.labels[k] = "Game " + (k + 1);
		}
	}

	/// <summary>
	/// Builds Sprite_&lt;what&gt;, which fades from alpha 1 to 0 and moves to (0, 60, 0), with
	/// Label_&lt;what&gt; under it. When the fade finishes, it calls the selected method on script
	/// T added to the sprite. For example, "puan" makes Sprite_puan call tween_orta_sc.OnFinished.
	/// </summary>
	static void Popup<T>(GameObject parent, string what, Func<T, Action> finished) where T : MonoBehaviour
	{
		GameObject sp = Go("Sprite_" + what, parent, typeof(UISprite));
		TweenAlpha a = Add<TweenAlpha>(sp);
		a.from = 1; a.to = 0;
		TweenPosition p = Add<TweenPosition>(sp);
		p.to = new Vector3(0, 60, 0);
		a.onFinished.Add(finished(Add<T>(sp)));
		Go("Label_" + what, sp, typeof(UILabel));
	}

	// ---- garage: tabs, next car, upgrades, paint, tattoo ----

	static void BuildGarage(GameObject ui)
	{
		GameObject g = Panel("Panel_garage", ui);
		Loc("garage_title", g, 87);
		Btn<sonraki_car_sc>("sonraki", g, null, 56);
		string[] tabs = { "Upgrade", "Paint", "Tattoo" };
		for (int i = 0; i < 3; i++) Btn<garage_tab_sc>("tab" + i, g, null).gameObject.AddComponent<UILabel>().text = tabs[i];
		Btn<myui_sc>("garage_back", g, s => s.Btn, 57);
		Btn<pau3_sc>("garage_play", g, s => s.Btn, 58);

		GameObject upg = Sprite("upg_main", g);
		// Speed passes UISprite as its gold type, so its gold sprite gets no extra script. The
		// other three rows each add their gold script.
		Upgrade<ga_speed_b, ga_speed_price_sc, ga_speed_sc, UISprite>(upg, "speed", b => b.Btn, 80);
		Upgrade<ga_brake_btn_sc, ga_brake_price_sc, ga_brake_sc, ga_brake_gold_sc>(upg, "brake", b => b.Btn, 81);
		Upgrade<ga_accel_btn_sc, ga_accel_price_sc, ga_accel_sc, ga_accel_gold_sc>(upg, "accel", b => b.Btn, 82);
		Upgrade<ga_colli_btn_sc, ga_colli_price_sc, ga_colli_sc, ga_colli_gold_sc>(upg, "colli", b => b.Btn, 84);

		GameObject boya = Sprite("upg_boya", g);
		Add<renkayar>(boya);
		// 25 colour buttons in the paint tab and 12 tattoo buttons in the tattoo tab, all reached
		// through SendMessage.
		for (int i = 0; i < 25; i++) Btn<renk_genel_sc>("renk" + i, boya, null);
		GameObject dovme = Sprite("upg_dovme", g);
		for (int i = 0; i < 12; i++) Btn<tattoo_genel>("tatt" + i, dovme, null);
		// The tattoo art is a blank placeholder per sprite.
		dovme_sc tatts = Add<dovme_sc>(Go("dovme", g));
		tatts.dovme = new Texture[12];
		for (int i = 0; i < 12; i++) tatts.dovme[i] = new Texture2D(64, 64) { name = "tatt" + i };
	}

	/// <summary>
	/// Builds one upgrade row, for example "brake": label ga_brake_lb, button ga_brake_btn wired to
	/// the selector, price label, slider and gold sprite.
	/// </summary>
	static void Upgrade<TBtn, TPrice, TSlider, TGold>(GameObject parent, string what, Func<TBtn, Action> click, int locno)
		where TBtn : MonoBehaviour where TPrice : MonoBehaviour where TSlider : MonoBehaviour where TGold : Component
	{
		Loc("ga_" + what + "_lb", parent, locno);
		Btn<TBtn>("ga_" + what + "_btn", parent, click);
		Go("ga_" + what + "_price", parent, typeof(UILabel), typeof(TPrice));
		Go("ga_" + what + "_slider", parent, typeof(UISlider), typeof(TSlider));
		GameObject gold = Go("ga_" + what + "_gold", parent, typeof(UISprite));
		if (typeof(TGold) != typeof(UISprite)) gold.AddComponent(typeof(TGold));
	}

	// ---- NGUI's inventory example in a corner ----

	static void BuildInventory(GameObject ui)
	{
		GameObject inv = Go("Inventory", ui);
		InvDatabase db = Add<InvDatabase>(Go("inv_db", inv));
		string[] names = { "Sword", "Shield", "Armor", "Boots" };
		InvBaseItem.Slot[] slots = { InvBaseItem.Slot.Weapon, InvBaseItem.Slot.Shield, InvBaseItem.Slot.Body, InvBaseItem.Slot.Boots };
		for (int i = 0; i < names.Length; i++)
		{
			// The item models are turned into prefabs, which the database items reference as their
			// attachments.
			GameObject model = Engine.MakePrefab(new GameObject(names[i].ToLowerInvariant() + "_model", typeof(MeshRenderer)));
			db.items.Add(new InvBaseItem { id16 = i, name = names[i], slot = slots[i], minItemLevel = 1, maxItemLevel = 10, attachment = model });
		}
		GameObject player = Go("inv_player", inv);
		InvEquipment eq = Add<InvEquipment>(player);
		// EquipItems lists ids 0 and 1, which are Sword and Shield, the items whose id16 equals
		// their array index.
		Add<EquipItems>(player).itemIDs = new[] { 0, 1 };
		Add<InvAttachmentPoint>(Go("inv_hand", player)).slot = InvBaseItem.Slot.Weapon;
		Add<InvAttachmentPoint>(Go("inv_arm", player)).slot = InvBaseItem.Slot.Shield;
		Btn<EquipRandomItem>("inv_random", inv, null).equipment = eq;
		UIEquipmentSlot es = Btn<UIEquipmentSlot>("inv_slot_weapon", inv, null);
		es.equipment = eq; es.slot = InvBaseItem.Slot.Weapon;
		UIItemStorage st = Add<UIItemStorage>(Go("inv_storage", inv));
		// The storage allows two items, matching the two slots built below.
		st.maxItemCount = 2;
		for (int i = 0; i < 2; i++)
		{
			UIStorageSlot ss = Btn<UIStorageSlot>("inv_storage_slot" + i, st.gameObject, null);
			ss.storage = st; ss.slot = i;
		}
	}

	// ---- the main camera, last: cam_sc.OnEnable runs Ana.AnaOnEnable, which finds everything above ----

	static void BuildCamera()
	{
		camera = Go("Main Camera");
		camera.tag = "MainCamera";
		Add<Camera>(camera);
		Add<camkirik>(camera);
		Add<camrain>(camera);
		rain_sc rain = Add<rain_sc>(camera);
		// The six sky materials are blank and carry only their names.
		rain.sky_garage = Sky("sky_garage"); rain.sky_sunset = Sky("sky_sunset"); rain.sky_gunduz = Sky("sky_gunduz");
		rain.sky_sabah = Sky("sky_sabah"); rain.sky_yagmur = Sky("sky_yagmur"); rain.sky_sunsetf = Sky("sky_sunsetf");
		Add<cam_sc>(camera);
	}

	static Material Sky(string name) { return new Material { name = name }; }

	// ---- helpers ----

	static GameObject Go(string name, GameObject parent = null, params Type[] components)
	{
		var go = new GameObject(name);
		// Parents without keeping the world position; positions set later through
		// transform.position are still world positions.
		if (parent != null) go.transform.SetParent(parent.transform, false);
		foreach (Type t in components) go.AddComponent(t);
		// An existing name is never overwritten, so the first object built with a name stays its
		// lookup result.
		if (!byName.ContainsKey(name)) byName[name] = go;
		return go;
	}

	static T Add<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }

	static GameObject Panel(string name, GameObject parent) { return Go(name, parent, typeof(UIPanel)); }

	static GameObject Sprite(string name, GameObject parent) { return Go(name, parent, typeof(UISprite)); }

	/// <summary>A label whose text is the language table's entry locno (loc, or loc2 for labels shown later).</summary>
	static GameObject Loc(string name, GameObject parent, int locno, bool two = false)
	{
		GameObject go = Go(name, parent, typeof(UILabel));
		if (two) Add<loc2>(go).locno = locno; else Add<loc>(go).locno = locno;
		return go;
	}

	static void Materials(Renderer r, int n)
	{
		var m = new Material[n];
		for (int i = 0; i < n; i++) m[i] = new Material { name = "mat" + i };
		r.sharedMaterials = m;
	}

	static BoxCollider Box(GameObject go, Vector3 center, Vector3 size)
	{
		BoxCollider b = Add<BoxCollider>(go);
		b.center = center; b.size = size;
		return b;
	}

	/// <summary>A button sprite; click is what a click calls (null: SendMessage("OnClick") / OnPress reach its scripts).</summary>
	static GameObject Button(string name, GameObject parent, Action click, int locno = -1, bool loc2 = false)
	{
		GameObject go = Sprite(name, parent);
		// Only a non-null click is wired. Every button is added to the buttons list, which Show
		// walks in build order.
		if (click != null) onClick[go] = click;
		buttons.Add(go);
		// The label is a child named name + "_lb".
		if (locno >= 0) Loc(name + "_lb", go, locno, loc2);
		return go;
	}

	static T Btn<T>(string name, GameObject parent, Func<T, Action> click, int locno = -1, bool loc2 = false) where T : MonoBehaviour
	{
		// Button is passed no click because the script does not exist yet; the click is bound to
		// the new instance just after.
		GameObject go = Button(name, parent, null, locno, loc2);
		T sc = go.AddComponent<T>();
		if (click != null) onClick[go] = click(sc);
		return sc;
	}

	static UISlider Slider(string name, GameObject parent)
	{
		GameObject go = Go(name, parent, typeof(UISprite), typeof(UISlider));
		// Sliders are listed as buttons but get no wired click. Their value changes through the
		// slider command.
		buttons.Add(go);
		return go.GetComponent<UISlider>();
	}

	/// <summary>A check box: a click flips its value (NGUI's UIToggle), which runs its onChange.</summary>
	static UIToggle Toggle(string name, GameObject parent, int locno)
	{
		UIToggle t = Go(name, parent, typeof(UISprite), typeof(UIToggle)).GetComponent<UIToggle>();
		// The wired click flips value, so onChange handlers see the flipped state.
		onClick[t.gameObject] = () => t.value = !t.value;
		buttons.Add(t.gameObject);
		Loc(name + "_lb", t.gameObject, locno);
		return t;
	}
}
