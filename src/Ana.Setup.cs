/*
 * Sets up the shared static state of one partial class when the scene is enabled, and adds a few
 * small helpers. AnaOnEnable finds scene objects by name or tag and caches them in static fields:
 * terrains, camera, sky, particle systems, NGUI labels, sprites, panels and tweens, and audio
 * sources. It also fills a 40-entry table of traffic cars with size offsets and driving
 * parameters. Every later call that reads these fields depends on this method having run first.
 * The helpers wrap angles, clamp values, pick random spawn positions on a lane grid, and decide
 * whether to request one more traffic car.
 */
using System;
using UnityEngine;

public static partial class Ana
{
	public static void AnaOnEnable()
	{
		// Assigning an empty delegate first, rather than combining onto the old value, means a
		// second call to this method does not add ExhFlameHandler twice. The delegate is also
		// never null, so it can be invoked without a check.
		Ana.OnExhFlame = delegate()
		{
		};
		Ana.OnExhFlame = (Action)Delegate.Combine(Ana.OnExhFlame, new Action(Ana.ExhFlameHandler));
		Ana.genel = GameObject.Find("genel");
		// vid_m stays 1 during the rest of the setup, including the MyOnEnable and DilStart calls
		// below. It is set back to 0 near the end of this method.
		Ana.vid_m = 1;
		Ana.start_b = false;
		Ana.MyOnEnable();
		Ana.DilStart();
		Ana.cam_m = 0;
		Ana.mygames = new int[4];
		// The int overload of Random.Range excludes its upper bound, so the first pick is 0 to 10.
		// The next three entries step forward by one and wrap from 11 to 0, so the four values are
		// consecutive and distinct modulo 12. For example, a start of 10 gives 10, 11, 0, 1. Value
		// 11 can appear only after the first slot.
		int mygame_i = UnityEngine.Random.Range(0, 11);
		Ana.mygames[0] = mygame_i;
		mygame_i++;
		if (mygame_i > 11)
		{
			mygame_i = 0;
		}
		Ana.mygames[1] = mygame_i;
		mygame_i++;
		if (mygame_i > 11)
		{
			mygame_i = 0;
		}
		Ana.mygames[2] = mygame_i;
		mygame_i++;
		if (mygame_i > 11)
		{
			mygame_i = 0;
		}
		Ana.mygames[3] = mygame_i;
		Ana.golbildirim = new bool[4];
		Ana.karne_sayaclar = new int[8];
		Ana.mn_m = 0;
		Ana.fbx = new bool[9];
		// GameObject.Find sees only active objects. Here and below, a missing or inactive name
		// makes the chained member access throw NullReferenceException, which stops the rest of
		// the setup.
		Ana.terr0 = (GameObject.Find("Terrain0").GetComponent("Terrain") as Terrain);
		Ana.terr1 = (GameObject.Find("Terrain1").GetComponent("Terrain") as Terrain);
		Ana.terr2 = (GameObject.Find("Terrain2").GetComponent("Terrain") as Terrain);
		Ana.terr3 = (GameObject.Find("Terrain3").GetComponent("Terrain") as Terrain);
		Ana.aaaa = GameObject.Find("aaaa");
		Ana.asf0 = GameObject.Find("asf0");
		Ana.asf1 = GameObject.Find("asf1");
		Ana.asf0b = GameObject.Find("asf0b");
		Ana.asf1b = GameObject.Find("asf1b");
		Ana.asf0c = GameObject.Find("asf0c");
		Ana.asf1c = GameObject.Find("asf1c");
		Ana.asf0d = GameObject.Find("asf0d");
		Ana.asf1d = GameObject.Find("asf1d");
		Ana.cam_main = GameObject.Find("Main Camera").GetComponent<Camera>();
		Ana.tod = GameObject.Find("Sky Dome").GetComponent<TOD_Sky>();
		// YTABAN is the base height that RandomPos adds 0.2 to when it places spawn points.
		Ana.YTABAN = 64f;
		Ana.ac_go = GameObject.Find("ac_go");
		// The first loop gives all 40 cars default offsets (1.25, 3, 4). The explicit lines after
		// it override cars 0 to 24 only.
		Ana.acars = new Acar[40];
		int i = 0;
		while (i < 40)
		{
			Ana.acars[i] = new Acar();
			Ana.acars[i].ofs_x = 1.25f;
			Ana.acars[i].ofs_z = 3f;
			Ana.acars[i].ofs_z2 = 4f;
			i++;
		}
		Ana.acars[0].ofs_x = 1.15f;
		Ana.acars[0].ofs_z = 5.66f;
		Ana.acars[1].ofs_x = 1.2f;
		Ana.acars[1].ofs_z = 4.5f;
		Ana.acars[2].ofs_x = 1.03f;
		Ana.acars[2].ofs_z = 2.8f;
		Ana.acars[3].ofs_x = 1.12f;
		Ana.acars[3].ofs_z = 3.04f;
		Ana.acars[4].ofs_x = 1.12f;
		Ana.acars[4].ofs_z = 3.1f;
		Ana.acars[5].ofs_x = 1.22f;
		Ana.acars[5].ofs_z = 3.16f;
		Ana.acars[6].ofs_x = 1.22f;
		Ana.acars[6].ofs_z = 3.3f;
		Ana.acars[7].ofs_x = 1.22f;
		Ana.acars[7].ofs_z = 3.2f;
		Ana.acars[8].ofs_x = 1.25f;
		Ana.acars[8].ofs_z = 3.2f;
		Ana.acars[9].ofs_x = 1.06f;
		Ana.acars[9].ofs_z = 2.77f;
		Ana.acars[10].ofs_x = 1.03f;
		Ana.acars[10].ofs_z = 2.7f;
		Ana.acars[11].ofs_x = 1.17f;
		Ana.acars[11].ofs_z = 2.77f;
		Ana.acars[12].ofs_x = 1.06f;
		Ana.acars[12].ofs_z = 2.8f;
		Ana.acars[13].ofs_x = 1.06f;
		Ana.acars[13].ofs_z = 2.8f;
		Ana.acars[14].ofs_x = 1.05f;
		Ana.acars[14].ofs_z = 2.5f;
		Ana.acars[15].ofs_x = 1.06f;
		Ana.acars[15].ofs_z = 2.8f;
		Ana.acars[16].ofs_x = 1.06f;
		Ana.acars[16].ofs_z = 2.72f;
		Ana.acars[17].ofs_x = 1.06f;
		Ana.acars[17].ofs_z = 2.7f;
		Ana.acars[18].ofs_x = 1.06f;
		Ana.acars[18].ofs_z = 2.5f;
		Ana.acars[19].ofs_x = 1.1f;
		Ana.acars[19].ofs_z = 2.5f;
		Ana.acars[20].ofs_x = 0.99f;
		Ana.acars[20].ofs_z = 2.5f;
		Ana.acars[21].ofs_x = 1.05f;
		Ana.acars[21].ofs_z = 2.75f;
		Ana.acars[22].ofs_x = 1.43f;
		Ana.acars[22].ofs_z = 4.68f;
		Ana.acars[23].ofs_x = 1.43f;
		Ana.acars[23].ofs_z = 4.68f;
		Ana.acars[24].ofs_x = 1.43f;
		Ana.acars[24].ofs_z = 4.68f;
		// Cars 25 to 39 copy offsets from earlier entries, for example 25 from 20 and 38 from 0.
		// They must be assigned after cars 0 to 24 are final, or they would copy the defaults.
		Ana.acars[25].ofs_x = Ana.acars[20].ofs_x;
		Ana.acars[25].ofs_z = Ana.acars[20].ofs_z;
		Ana.acars[26].ofs_x = Ana.acars[21].ofs_x;
		Ana.acars[26].ofs_z = Ana.acars[21].ofs_z;
		Ana.acars[27].ofs_x = Ana.acars[19].ofs_x;
		Ana.acars[27].ofs_z = Ana.acars[19].ofs_z;
		Ana.acars[28].ofs_x = Ana.acars[17].ofs_x;
		Ana.acars[28].ofs_z = Ana.acars[17].ofs_z;
		Ana.acars[29].ofs_x = Ana.acars[6].ofs_x;
		Ana.acars[29].ofs_z = Ana.acars[6].ofs_z;
		Ana.acars[30].ofs_x = Ana.acars[7].ofs_x;
		Ana.acars[30].ofs_z = Ana.acars[7].ofs_z;
		Ana.acars[31].ofs_x = Ana.acars[10].ofs_x;
		Ana.acars[31].ofs_z = Ana.acars[10].ofs_z;
		Ana.acars[32].ofs_x = Ana.acars[11].ofs_x;
		Ana.acars[32].ofs_z = Ana.acars[11].ofs_z;
		Ana.acars[33].ofs_x = Ana.acars[16].ofs_x;
		Ana.acars[33].ofs_z = Ana.acars[16].ofs_z;
		Ana.acars[34].ofs_x = Ana.acars[4].ofs_x;
		Ana.acars[34].ofs_z = Ana.acars[4].ofs_z;
		Ana.acars[35].ofs_x = Ana.acars[21].ofs_x;
		Ana.acars[35].ofs_z = Ana.acars[21].ofs_z;
		Ana.acars[36].ofs_x = Ana.acars[3].ofs_x;
		Ana.acars[36].ofs_z = Ana.acars[3].ofs_z;
		Ana.acars[37].ofs_x = Ana.acars[22].ofs_x;
		Ana.acars[37].ofs_z = Ana.acars[22].ofs_z;
		Ana.acars[38].ofs_x = Ana.acars[0].ofs_x;
		Ana.acars[38].ofs_z = Ana.acars[0].ofs_z;
		Ana.acars[39].ofs_x = Ana.acars[1].ofs_x;
		Ana.acars[39].ofs_z = Ana.acars[1].ofs_z;
		// This loop overwrites the default ofs_z2 of 4 on every car with its own ofs_z. Only the
		// five cars set just after it keep a different ofs_z2.
		for (i = 0; i < 40; i++)
		{
			Ana.acars[i].ofs_z2 = Ana.acars[i].ofs_z;
		}
		Ana.acars[22].ofs_z2 = 2f;
		Ana.acars[23].ofs_z2 = 10.2f;
		Ana.acars[24].ofs_z2 = 10.7f;
		Ana.acars[0].ofs_z2 = 4.7f;
		Ana.acars[1].ofs_z2 = 7.9f;
		// Cars 37 to 39 take the source car's ofs_z, not its overridden ofs_z2. For example, 37
		// ends with 4.68, not car 22's 2.
		Ana.acars[37].ofs_z2 = Ana.acars[22].ofs_z;
		Ana.acars[38].ofs_z2 = Ana.acars[0].ofs_z;
		Ana.acars[39].ofs_z2 = Ana.acars[1].ofs_z;
		for (i = 0; i < 40; i++)
		{
			Ana.acars[i].imp_b = false;
			// The scene must contain active objects named acar0 through acar39. Each one is moved
			// to x and z of 123456 with its height kept, far outside the x range of -7 to 7 and
			// the z range of -900 to 260 that RandomPos produces.
			Ana.acars[i].go = GameObject.Find("acar" + i.ToString());
			Ana.acars[i].go.transform.position = new Vector3(123456f, Ana.acars[i].go.transform.position.y, 123456f);
		}
		// Each car gets serit_min and serit_max (between 1 and 5, with min never above max), a
		// sollama_o value (0.01 to 0.9), and t_min and t_max (0.2 to 5, with t_min never above
		// t_max).
		i = 0;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.02f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 1;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.02f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 2;
		Ana.acars[i].serit_min = 3;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 1f;
		Ana.acars[i].t_max = 5f;
		i = 3;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.9f;
		Ana.acars[i].t_min = 1.2f;
		Ana.acars[i].t_max = 2f;
		i = 4;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 5;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 6;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 7;
		Ana.acars[i].serit_min = 3;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 8;
		Ana.acars[i].serit_min = 3;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 0.5f;
		Ana.acars[i].t_max = 1f;
		i = 9;
		Ana.acars[i].serit_min = 1;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.7f;
		Ana.acars[i].t_min = 0.2f;
		Ana.acars[i].t_max = 1.5f;
		i = 10;
		Ana.acars[i].serit_min = 3;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 0.5f;
		Ana.acars[i].t_max = 3f;
		i = 11;
		Ana.acars[i].serit_min = 3;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.5f;
		Ana.acars[i].t_min = 0.2f;
		Ana.acars[i].t_max = 3f;
		i = 12;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 13;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 14;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 15;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 16;
		Ana.acars[i].serit_min = 4;
		Ana.acars[i].serit_max = 5;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 17;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 18;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		i = 19;
		Ana.acars[i].serit_min = 2;
		Ana.acars[i].serit_max = 4;
		Ana.acars[i].sollama_o = 0.1f;
		Ana.acars[i].t_min = 2f;
		Ana.acars[i].t_max = 5f;
		// i restarts at 0 and every index below is i + 20, so this second block configures cars 20
		// to 39.
		i = 0;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 1;
		Ana.acars[i + 20].serit_min = 4;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 2;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.01f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 3;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 2;
		Ana.acars[i + 20].sollama_o = 0.01f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 4;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 2;
		Ana.acars[i + 20].sollama_o = 0.01f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 5;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 3;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 6;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 7;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 8;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 9;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.2f;
		Ana.acars[i + 20].t_min = 1f;
		Ana.acars[i + 20].t_max = 2f;
		i = 10;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 11;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 12;
		Ana.acars[i + 20].serit_min = 4;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.3f;
		Ana.acars[i + 20].t_min = 1f;
		Ana.acars[i + 20].t_max = 5f;
		i = 13;
		Ana.acars[i + 20].serit_min = 4;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.3f;
		Ana.acars[i + 20].t_min = 1f;
		Ana.acars[i + 20].t_max = 5f;
		i = 14;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 15;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 16;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 5;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 17;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 3;
		Ana.acars[i + 20].sollama_o = 0.1f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 18;
		Ana.acars[i + 20].serit_min = 2;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.01f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		i = 19;
		Ana.acars[i + 20].serit_min = 1;
		Ana.acars[i + 20].serit_max = 4;
		Ana.acars[i + 20].sollama_o = 0.01f;
		Ana.acars[i + 20].t_min = 2f;
		Ana.acars[i + 20].t_max = 5f;
		// ACAR_C_MAX equals the 40-entry size of acars. Girdir stops requesting cars once
		// acar_active_c reaches 35 or 37, depending on mode.
		Ana.ACAR_C_MAX = 40f;
		Ana.ACAR_C_MIN = 5f;
		Ana.ACAR_C_NOM = 38f;
		Ana.ARKADAN_LIM_Z = 50f;
		Ana.SERIT_LIM_X = 5f;
		Ana.SERIT_LIM_Z = 50f;
		Ana.CAMCUT_L = 240f;
		Ana.ON_L = 150f;
		Ana.ARKA_L = 20f;
		Ana.HIZ_FARK = 20f;
		Ana.yer_dist = 20f;
		// The wheel GameObject arrays are sized by CAR_COUNT, but their elements are left null
		// here.
		Ana.mywheelData = new MyWheelData[4];
		Ana.mywheelData[0] = new MyWheelData();
		Ana.mywheelData[1] = new MyWheelData();
		Ana.mywheelData[2] = new MyWheelData();
		Ana.mywheelData[3] = new MyWheelData();
		Ana.gowheel0 = new GameObject[Ana.CAR_COUNT];
		Ana.gowheel1 = new GameObject[Ana.CAR_COUNT];
		Ana.gowheel2 = new GameObject[Ana.CAR_COUNT];
		Ana.gowheel3 = new GameObject[Ana.CAR_COUNT];
		Ana.hit1 = (GameObject.Find("myhit1").GetComponent("ParticleSystem") as ParticleSystem);
		Ana.hit2 = (GameObject.Find("myhit2").GetComponent("ParticleSystem") as ParticleSystem);
		Ana.hit3 = (GameObject.Find("myhit3").GetComponent("ParticleSystem") as ParticleSystem);
		Ana.hitb1 = (GameObject.Find("myhitb1").GetComponent("ParticleSystem") as ParticleSystem);
		Ana.hitb2 = (GameObject.Find("myhitb2").GetComponent("ParticleSystem") as ParticleSystem);
		Ana.hitb3 = (GameObject.Find("myhitb3").GetComponent("ParticleSystem") as ParticleSystem);
		Ana.puan_uil = GameObject.Find("Label_puan").GetComponent<UILabel>();
		Ana.puansol_uil = GameObject.Find("Label_puansol").GetComponent<UILabel>();
		Ana.puansag_uil = GameObject.Find("Label_puansag").GetComponent<UILabel>();
		Ana.puan_uis = GameObject.Find("Sprite_puan").GetComponent<UISprite>();
		Ana.puansol_uis = GameObject.Find("Sprite_puansol").GetComponent<UISprite>();
		Ana.puansag_uis = GameObject.Find("Sprite_puansag").GetComponent<UISprite>();
		Ana.puanneg_uil = GameObject.Find("Label_puanneg").GetComponent<UILabel>();
		Ana.puansolneg_uil = GameObject.Find("Label_puansolneg").GetComponent<UILabel>();
		Ana.puansagneg_uil = GameObject.Find("Label_puansagneg").GetComponent<UILabel>();
		Ana.karne_totgold_uil = GameObject.Find("topgold_lb").GetComponent<UILabel>();
		Ana.karne_skor_lb = GameObject.Find("karne_skor_lb").GetComponent<UILabel>();
		Ana.karne_tskor_lb = GameObject.Find("karne_tskor_lb").GetComponent<UILabel>();
		Ana.karne_baslik_skor_lb = GameObject.Find("karne_baslik_skor_lb").GetComponent<UILabel>();
		Ana.karne_baslik_tskor_lb = GameObject.Find("karne_baslik_tskor_lb").GetComponent<UILabel>();
		Ana.karne_yeniskor_lb = GameObject.Find("karne_yeniskor_lb").GetComponent<UILabel>();
		Ana.karne_yenitskor_lb = GameObject.Find("karne_yenitskor_lb").GetComponent<UILabel>();
		Ana.karne_zamanbitti_lb = GameObject.Find("karne_zamanbitti_lb").GetComponent<UILabel>();
		Ana.karne_mesbitti_lb = GameObject.Find("karne_mesbitti_lb").GetComponent<UILabel>();
		Ana.karne_zamanbitti_lb = GameObject.Find("karne_zamanbitti_lb").GetComponent<UILabel>();
		Ana.karne_aracenkaz_lb = GameObject.Find("karne_aracenkaz_lb").GetComponent<UILabel>();
		Ana.puanneg_uis = GameObject.Find("Sprite_puanneg").GetComponent<UISprite>();
		Ana.puansolneg_uis = GameObject.Find("Sprite_puansolneg").GetComponent<UISprite>();
		Ana.puansagneg_uis = GameObject.Find("Sprite_puansagneg").GetComponent<UISprite>();
		Ana.mode_uip = GameObject.Find("Panel_mode").GetComponent<UIPanel>();
		Ana.rmode_yesno_uip = GameObject.Find("Panel_rmode_yesno").GetComponent<UIPanel>();
		Ana.cevre_uip = GameObject.Find("Panel_cevre").GetComponent<UIPanel>();
		Ana.cevre_yesno_uip = GameObject.Find("Panel_cevre_yesno").GetComponent<UIPanel>();
		Ana.oyun_uip = GameObject.Find("Panel_oyun").GetComponent<UIPanel>();
		Ana.main_uip = GameObject.Find("Panel_main").GetComponent<UIPanel>();
		Ana.garage_uip = GameObject.Find("Panel_garage").GetComponent<UIPanel>();
		Ana.pause_uip = GameObject.Find("Panel_pause").GetComponent<UIPanel>();
		Ana.sets_uip = GameObject.Find("Panel_sets").GetComponent<UIPanel>();
		Ana.karne_uip = GameObject.Find("Panel_karne").GetComponent<UIPanel>();
		Ana.ready_uip = GameObject.Find("Panel_ready").GetComponent<UIPanel>();
		Ana.start_uip = GameObject.Find("Panel_start").GetComponent<UIPanel>();
		Ana.kgames_uip = GameObject.Find("Panel_kgames").GetComponent<UIPanel>();
		Ana.stats_uip = GameObject.Find("Panel_stats").GetComponent<UIPanel>();
		Ana.games_uip = GameObject.Find("Panel_games").GetComponent<UIPanel>();
		Ana.bonus_uip = GameObject.Find("Panel_bonus").GetComponent<UIPanel>();
		Ana.store_uip = GameObject.Find("Panel_store").GetComponent<UIPanel>();
		Ana.cikis_uip = GameObject.Find("Panel_cikis").GetComponent<UIPanel>();
		Ana.karnerew = GameObject.Find("Karne_rew").GetComponent<UISprite>();
		Ana.Panel_iap_err = GameObject.Find("Panel_iap_err").GetComponent<UIPanel>();
		Ana.Panel_iap_ing = GameObject.Find("Panel_iap_ing").GetComponent<UIPanel>();
		Ana.Panel_iap_ok = GameObject.Find("Panel_iap_ok").GetComponent<UIPanel>();
		Ana.tip0_gaz = GameObject.Find("tip0_gaz").GetComponent<UISprite>();
		Ana.tip1_gaz = GameObject.Find("tip1_gaz").GetComponent<UISprite>();
		Ana.tip0_firen = GameObject.Find("tip0_firen").GetComponent<UISprite>();
		Ana.tip1_firen = GameObject.Find("tip1_firen").GetComponent<UISprite>();
		Ana.tip2_firen = GameObject.Find("tip2_firen").GetComponent<UISprite>();
		Ana.tip1_sola = GameObject.Find("tip1_sola").GetComponent<UISprite>();
		Ana.tip2_sola = GameObject.Find("tip2_sola").GetComponent<UISprite>();
		Ana.tip1_saga = GameObject.Find("tip1_saga").GetComponent<UISprite>();
		Ana.tip2_saga = GameObject.Find("tip2_saga").GetComponent<UISprite>();
		Ana.karne_kose1 = GameObject.Find("karne_kose1").GetComponent<UISprite>();
		Ana.karne_kose2 = GameObject.Find("karne_kose2").GetComponent<UISprite>();
		Ana.karne_kose3 = GameObject.Find("karne_kose3").GetComponent<UISprite>();
		Ana.karne_kose4 = GameObject.Find("karne_kose4").GetComponent<UISprite>();
		Ana.ready_tw = GameObject.Find("Sprite_ready").GetComponent<TweenScale>();
		Ana.start_tw = GameObject.Find("Sprite_start").GetComponent<TweenScale>();
		Ana.puan_tw = GameObject.Find("karne_skor_lb").GetComponent<TweenScale>();
		// These panels and sprites are hidden only after their references are cached.
		// GameObject.Find cannot locate inactive objects, so looking them up after this point
		// would return null.
		NGUITools.SetActive(Ana.rmode_yesno_uip.gameObject, false);
		NGUITools.SetActive(Ana.mode_uip.gameObject, false);
		NGUITools.SetActive(Ana.cevre_yesno_uip.gameObject, false);
		NGUITools.SetActive(Ana.puan_uis.gameObject, false);
		NGUITools.SetActive(Ana.puansol_uis.gameObject, false);
		NGUITools.SetActive(Ana.puansag_uis.gameObject, false);
		Ana.motor_uis = GameObject.Find("upg_main").GetComponent<UISprite>();
		Ana.boya_uis = GameObject.Find("upg_boya").GetComponent<UISprite>();
		Ana.dovme_uis = GameObject.Find("upg_dovme").GetComponent<UISprite>();
		Ana.combo_uis = GameObject.Find("combo_uis").GetComponent<UISprite>();
		// FindGameObjectsWithTag returns an empty array when no active object carries the tag.
		// Unity throws if the tag itself is not defined in the project.
		Ana.shgb = GameObject.FindGameObjectsWithTag("shgb");
		Ana.shgu = GameObject.FindGameObjectsWithTag("shgu");
		Ana.shsa = GameObject.FindGameObjectsWithTag("shsa");
		Ana.sun1 = GameObject.Find("sun1");
		Ana.sun2 = GameObject.Find("sun2");
		Ana.gokk = GameObject.Find("gokk");
		Ana.vid_m = 0;
		// There is one flag per entry of acars, matching its 40 slots.
		Ana.carp_dur_b = new bool[40];
		Ana.ses_menu = GameObject.Find("ses_menu").GetComponent<AudioSource>();
		Ana.ses_start = GameObject.Find("startses").GetComponent<AudioSource>();
		Ana.ses_altinsay = GameObject.Find("altinses").GetComponent<AudioSource>();
		Ana.ses_bitis = GameObject.Find("bitisses").GetComponent<AudioSource>();
		Ana.carpenkaz_ses = GameObject.Find("carpenkaz").GetComponent<AudioSource>();
		Ana.pozses = GameObject.Find("pozses").GetComponent<AudioSource>();
		Ana.negses = GameObject.Find("negses").GetComponent<AudioSource>();
		Ana.kediislikses = GameObject.Find("kediislikses").GetComponent<AudioSource>();
		Ana.ses_solla1top = GameObject.Find("top1").GetComponent<AudioSource>();
		Ana.ses_solla2top = GameObject.Find("top2").GetComponent<AudioSource>();
		Ana.ses_solla3top = GameObject.Find("top3").GetComponent<AudioSource>();
		// The audio sources are taken by position in the component list of the aaaa object. The
		// object needs at least 14 AudioSource components in exactly this order, or the indexing
		// throws IndexOutOfRangeException or binds the wrong clip to a field.
		AudioSource[] sesler = Ana.aaaa.gameObject.GetComponents<AudioSource>();
		Ana.firen_ses = sesler[0];
		Ana.gaz2_ses = sesler[1];
		Ana.carpma_ses = sesler[2];
		Ana.neg_ses = sesler[3];
		Ana.surtme_ses = sesler[4];
		Ana.gaz1_ses = sesler[5];
		Ana.ivme2_ses = sesler[6];
		Ana.kayma_ses = sesler[7];
		Ana.gol0_ses = sesler[8];
		Ana.music_ses = sesler[9];
		Ana.wind_ses = sesler[10];
		Ana.eng_ses = sesler[11];
		Ana.ses_tap = sesler[12];
		Ana.ses_tapneg = sesler[13];
		// SesMusic and ReMn run last, after every audio and UI reference above has been cached.
		Ana.SesMusic();
		Ana.ReMn();
		Ana.golgeexp_b = true;
	}

	public static void StartSoft()
	{
		// This is the only place shown that sets start_b to true, reversing the false written
		// during AnaOnEnable.
		Ana.start_b = true;
	}

	/// <summary>
	/// Wraps an angle in degrees into the range -180 to 180. The C# % operator keeps the sign of
	/// the dividend, so negative inputs stay negative before the corrections.
	/// </summary>
	public static float Aci180(float a)
	{
		// For example, 370 gives 10, 270 gives 10 then -90, and -190 gives -190 then 170. The
		// exact values 180 and -180 are returned unchanged.
		float aci = a % 360f;
		if (aci > 180f)
		{
			aci = -360f + aci;
		}
		if (aci < -180f)
		{
			aci = 360f + aci;
		}
		return aci;
	}

	/// <summary>
	/// Clamps a into the range min to max. max is tested first, so when min is above max, an input
	/// above max returns max. For example, min 5, max 3, a 4 returns 3.
	/// </summary>
	public static float Limit(float min, float max, float a)
	{
		if (a > max)
		{
			return max;
		}
		if (a < min)
		{
			return min;
		}
		return a;
	}

	/// <summary>
	/// This is the integer overload, with the same order of checks as the float version.
	/// </summary>
	public static int Limit(int min, int max, int a)
	{
		if (a > max)
		{
			return max;
		}
		if (a < min)
		{
			return min;
		}
		return a;
	}

	/// <summary>
	/// Picks a spawn point on a grid. x is one of five lanes 3.5 apart, and z is one of 30 slots 40
	/// apart.
	/// </summary>
	public static Vector3 RandomPos()
	{
		Vector3 result = Vector3.zero;
		// Random.Range(0, 5) yields 0 to 4, so x becomes -7, -3.5, 0, 3.5 or 7. For example, a
		// pick of 3 gives 3 × 3.5 - 7 = 3.5.
		result.x = UnityEngine.Random.Range(0, 5);
		result.x *= 3.5f;
		result.x -= 7f;
		// Random.Range(0, 30) yields 0 to 29, so z runs from -900 up to 29 × 40 - 900 = 260.
		result.z = UnityEngine.Random.Range(0, 30);
		result.z *= 40f;
		result.z -= 900f;
		// The height is 64.2 once AnaOnEnable has set YTABAN to 64.
		result.y = Ana.YTABAN + 0.2f;
		return result;
	}

	/// <summary>
	/// Requests at most one extra traffic car per call, and only while the speed is above 80 and
	/// fewer cars are active than the mode's limit. girdir_c is reset to 0 on both paths, whether
	/// or not a car is added.
	/// </summary>
	public static void Girdir()
	{
		// When rmode_m is 3, the mode uses AddAcarrx with a lower cap of 35 active cars and
		// returns early. All other modes use AddAcarr with a cap of 37.
		if (Ana.rmode_m == 3)
		{
			Ana.girdir_c = 0;
			if (Ana.acar_active_c < 35f && Ana.v_kmh > 80f)
			{
				Ana.AddAcarrx();
			}
			return;
		}
		Ana.girdir_c = 0;
		if (Ana.acar_active_c < 37f && Ana.v_kmh > 80f)
		{
			Ana.AddAcarr();
		}
	}
}
