/*
 * Keeps the game's persistent settings, scores, per-car upgrade values and two lock arrays,
 * reading and writing them as keyed values in the ES2 files "data.dat" and "datalo.dat".
 * MyOnEnable drives the startup order: it fills the colour palette, builds the default car table
 * from it, then loads both files. When a file is missing or any read throws, InitSet and InitSetlo
 * fall back to ClrSet and ClrSetlo. SaveSet and SaveSetlo write back under the same keys the
 * loaders read. SesMusic turns the two stored volume settings into per-source volumes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class Ana
{
	/// <summary>
	/// The call order here matters: CAR_COUNT and l_renk must be set before DefCarValues, and
	/// l_defcar must exist before InitSet, because both its fallback branch and ClrSet copy car
	/// values out of l_defcar.
	/// </summary>
	public static void MyOnEnable(){
		// Sets how many cars DefCarValues builds, ClrSet resets and SaveSet writes; InitSet always
		// reads the first seven cars and derives the rest from this count.
		CAR_COUNT=16;
		l_dovme=new List<Texture>();

		// Palette that DefCarValues picks from by index; with 25 entries added in this order,
		// index 0 is black, 7 is red, 8 is white and 9 is yellow.
		l_renk=new List<Color>();
		l_renk.Add(Color.black);
		l_renk.Add(Color.blue);
		l_renk.Add(new Color(0.2f,0.6f,1f));
		l_renk.Add(new Color(0.75f,0.75f,0.75f));
		l_renk.Add(Color.green);
		l_renk.Add(Color.grey);
		l_renk.Add(Color.magenta);
		l_renk.Add(Color.red);
		l_renk.Add(Color.white);
		l_renk.Add(Color.yellow);
		l_renk.Add(new Color(0.93f,0.93f,0.85f));
		l_renk.Add(new Color(0,0,0.5f));
		l_renk.Add(new Color(0,0.4f,0));
		l_renk.Add(new Color(0.5f,0.97f,0));
		l_renk.Add(new Color(1f,0.84f,0));
		l_renk.Add(new Color(0.054f,0.27f,0.07f));
		l_renk.Add(new Color(0.82f,0.41f,0.12f));
		l_renk.Add(new Color(1f,0.64f,0));
		l_renk.Add(new Color(1f,0.27f,0));
		l_renk.Add(new Color(1f,0.41f,0.7f));
		l_renk.Add(new Color(1f,0.08f,0.57f));
		l_renk.Add(new Color(0.58f,0,0.82f));
		l_renk.Add(new Color(0.63f,0.13f,0.93f));
		l_renk.Add(new Color(0,0.75f,1f));
		l_renk.Add(new Color(0,0.9f,0.45f));

		// Both lock arrays are allocated here because InitSetlo and ClrSetlo only write into them
		// and never create them.
		rmodex_lock=new int[8];
		cevrex_lock=new int[8];

		DefCarValues();
		InitSet();
		InitSetlo();

		// These resets run after InitSetlo, so the listed slots end up 0 whatever the file held or
		// ClrSetlo set; the other slots keep their loaded or default values.
		rmodex_lock[0]=0;
		cevrex_lock[0]=0;

		rmodex_lock[2]=0;
		cevrex_lock[1]=0;

		rmodex_lock[3]=0;

		gecis_t=25.0f;
		vidad_t=80.0f;
	}
	/// <summary>
	/// stats is allocated before the try block, so the loop that reads "z0" to "z15" has a 16-slot
	/// array to fill.
	/// </summary>
	public static void InitSet(){
		stats=new int[16];
		try{

			// With no save file, every field ClrSet covers gets its default and no reading is
			// tried.
			if(!ES2.Exists("data.dat")){
				ClrSet();
				return;
			}
			// Each key read here must match the key SaveSet writes for the same field; a missing
			// key throws and sends the whole load to the catch block.
			using(ES2Reader reader=ES2Reader.Create("data.dat")){
				set_music_f=reader.Read<float>("d1");
				set_sound_f=reader.Read<float>("d2");
				ses_wind_f=reader.Read<float>("d3");
				ses_wind_a=reader.Read<float>("d4");
				ses_engine_f=reader.Read<float>("d5");
				ses_engine_a=reader.Read<float>("d6");

				set_ses_tema=reader.Read<int>("d7");
				set_wind_m=reader.Read<int>("d8");
				set_engine_m=reader.Read<int>("d9");

				ctrl_m=reader.Read<int>("c1");
				otogaz_b=reader.Read<bool>("c2");
				any_purchase_b=reader.Read<bool>("c3");
				dil_i=reader.Read<int>("c4");
				set_derece=reader.Read<int>("c5");
				bonus_last=reader.Read<int>("c6");
				bonus_total=reader.Read<int>("c7");
				bonus_m=reader.Read<int>("c8");
				hscore60=reader.Read<int>("b1");
				hscore120=reader.Read<int>("b2");
				hscore_novice=reader.Read<int>("b3");
				hscore_slow=reader.Read<int>("b4");
				tscore5=reader.Read<float>("b5");
				tscore10=reader.Read<float>("b6");
				gold_set=reader.Read<int>("b7");
				car_selected_i=reader.Read<int>("b8");
				// The second selection field starts equal to the loaded one.
				car_selected_ii=car_selected_i;
				for(int c1=0;c1<16;c1++){
					stats[c1]=reader.Read<int>("z"+c1.ToString());
				}
				// The first seven cars are always read from the file.
				l_scar=new List<Scar>();
				for(int c1=0;c1<7;c1++){
					l_scar.Add(new Scar());
					l_scar[c1].speed=reader.Read<float>("y1"+c1.ToString());
					l_scar[c1].brake=reader.Read<float>("y2"+c1.ToString());
					l_scar[c1].accel=reader.Read<float>("y3"+c1.ToString());
					l_scar[c1].steer=reader.Read<float>("y4"+c1.ToString());
					l_scar[c1].colli=reader.Read<float>("y5"+c1.ToString());
					l_scar[c1].renk=reader.Read<Color>("y6"+c1.ToString());
					l_scar[c1].tattoo=reader.Read<int>("y7"+c1.ToString());
				}
				// NEW V EXTENSION CODE
				if(ES2.Exists("data.dat?tag=y17")){
					// The tag "y17" is the speed key of car 7 ("y1" followed by "7"), so it exists
					// only if a save wrote more than seven cars; in that case cars 7 to
					// CAR_COUNT-1 are read the same way as cars 0 to 6.
					for(int c1=7;c1<CAR_COUNT;c1++){
						l_scar.Add(new Scar());
						l_scar[c1].speed=reader.Read<float>("y1"+c1.ToString());
						l_scar[c1].brake=reader.Read<float>("y2"+c1.ToString());
						l_scar[c1].accel=reader.Read<float>("y3"+c1.ToString());
						l_scar[c1].steer=reader.Read<float>("y4"+c1.ToString());
						l_scar[c1].colli=reader.Read<float>("y5"+c1.ToString());
						l_scar[c1].renk=reader.Read<Color>("y6"+c1.ToString());
						l_scar[c1].tattoo=reader.Read<int>("y7"+c1.ToString());
					}
				}else{
					// A file without car 7 gets defaults from l_defcar for cars 7 and up, so
					// l_scar still ends with CAR_COUNT entries, as SaveSet needs.
					for(int c1=7;c1<CAR_COUNT;c1++){
						l_scar.Add(new Scar());
						l_scar[c1].speed=l_defcar[c1].SPEED_DEF;
						l_scar[c1].brake=l_defcar[c1].BRAKE_DEF;
						l_scar[c1].accel=l_defcar[c1].ACCEL_DEF;
						l_scar[c1].steer=l_defcar[c1].STEER_DEF;
						l_scar[c1].colli=l_defcar[c1].COLLI_DEF;
						l_scar[c1].renk=l_defcar[c1].RENK;
						l_scar[c1].tattoo=l_defcar[c1].TATTOO;
					}
				}
			}
		}catch(Exception e){
			// Any failure partway through is logged and ClrSet overwrites what was read. Fields
			// ClrSet does not set, such as bonus_last, bonus_total, bonus_m and gold_set, keep any
			// value already read before the failure.
			Debug.Log(e.ToString());
			ClrSet();
			return;
		}

	}
	public static void ClrSet(){
		// ilkkez_b is set to true only on this reset path, which runs when the save file is
		// missing or unreadable.
		ilkkez_b=true;

		set_derece=1;
		// A fresh 16-slot array; only slot 0 starts at 1 and the other slots are 0.
		stats=new int[16];
		stats[0]=1;
		l_scar=new List<Scar>();
		// Every car takes its _DEF values, colour and tattoo from l_defcar, so DefCarValues must
		// have run first.
		for(int c1=0;c1<CAR_COUNT;c1++){
			l_scar.Add(new Scar());
			l_scar[c1].speed=l_defcar[c1].SPEED_DEF;
			l_scar[c1].brake=l_defcar[c1].BRAKE_DEF;
			l_scar[c1].accel=l_defcar[c1].ACCEL_DEF;
			l_scar[c1].steer=l_defcar[c1].STEER_DEF;
			l_scar[c1].colli=l_defcar[c1].COLLI_DEF;
			l_scar[c1].renk=l_defcar[c1].RENK;
			l_scar[c1].tattoo=l_defcar[c1].TATTOO;
		}
		hscore60=0;
		hscore120=0;
		hscore_novice=0;
		hscore_slow=0;
		tscore10=tscore5=555777.0f;
		// Both selection fields start at car 3.
		car_selected_i=3;
		car_selected_ii=3;

		set_music_f=0.70f;
		set_sound_f=0.50f;
		set_ses_tema=0;
		ses_wind_f=0.0f;
		ses_wind_a=0.0f;
		ses_engine_f=0.00f;
		ses_engine_a=0.0f;
		set_wind_m=0;
		set_engine_m=0;
		ctrl_m=0;
		otogaz_b=false;

		any_purchase_b=false;

		try{
			// Maps the device language to a language index. Turkish gets 8 and Spanish gets 9.
			// Languages not listed, such as German, get 0, the same as English.
			switch(Application.systemLanguage){
			case SystemLanguage.English:
				dil_i=0;
				break;
			case SystemLanguage.Portuguese:
				dil_i=1; break;
			case SystemLanguage.ChineseSimplified:
			case SystemLanguage.ChineseTraditional:
			case SystemLanguage.Chinese:
				dil_i=2; break;
			case SystemLanguage.Russian:
				dil_i=3; break;
			case SystemLanguage.Italian:
				dil_i=4; break;
			case SystemLanguage.Vietnamese:
				dil_i=5; break;
			case SystemLanguage.Thai:
				dil_i=6; break;
			case SystemLanguage.Korean:
				dil_i=7; break;
			case SystemLanguage.Spanish:
				dil_i=9; break;
			case SystemLanguage.Turkish:
				dil_i=8; break;
			default:
				dil_i=0; break;
			}

		}catch(Exception){
			// If reading the system language throws, the index falls back to 0.
			dil_i=0;
		}
	}
	/// <summary>
	/// Writes every key InitSet reads. Because all CAR_COUNT cars are written, the next load finds
	/// tag "y17" and reads cars 7 and up from the file.
	/// </summary>
	public static void SaveSet(){
		try{

			using(ES2Writer writer=ES2Writer.Create("data.dat")){
			
				writer.Write<float>(set_music_f,"d1");
				writer.Write<float>(set_sound_f,"d2");
				writer.Write<float>(ses_wind_f,"d3");
				writer.Write<float>(ses_wind_a,"d4");
				writer.Write<float>(ses_engine_f,"d5");
				writer.Write<float>(ses_engine_a,"d6");

				writer.Write<int>(set_ses_tema,"d7");
				writer.Write<int>(set_wind_m,"d8");
				writer.Write<int>(set_engine_m,"d9");

				writer.Write<int>(ctrl_m,"c1");
				writer.Write<bool>(otogaz_b,"c2");
				writer.Write<bool>(any_purchase_b,"c3");
				writer.Write<int>(dil_i,"c4");
				writer.Write<int>(set_derece,"c5");

				writer.Write<int>(bonus_last,"c6");
				writer.Write<int>(bonus_total,"c7");
				writer.Write<int>(bonus_m,"c8");										

				writer.Write<int>(hscore60,"b1");
				writer.Write<int>(hscore120,"b2");
				writer.Write<int>(hscore_novice,"b3");
				writer.Write<int>(hscore_slow,"b4");
				writer.Write<float>(tscore5,"b5");
				writer.Write<float>(tscore10,"b6");
				writer.Write<int>(gold_set,"b7");
				writer.Write<int>(car_selected_i,"b8");
				// stats must hold at least 16 entries, and l_scar at least CAR_COUNT entries, or
				// indexing throws and the exception is only logged.
				for(int c1=0;c1<16;c1++){
					writer.Write<int>(stats[c1],"z"+c1.ToString());
				}
				for(int c1=0;c1<CAR_COUNT;c1++){
					writer.Write<float>(l_scar[c1].speed,"y1"+c1.ToString());
					writer.Write<float>(l_scar[c1].brake,"y2"+c1.ToString());
					writer.Write<float>(l_scar[c1].accel,"y3"+c1.ToString());
					writer.Write<float>(l_scar[c1].steer,"y4"+c1.ToString());
					writer.Write<float>(l_scar[c1].colli,"y5"+c1.ToString());
					writer.Write<Color>(l_scar[c1].renk,"y6"+c1.ToString());
					writer.Write<int>(l_scar[c1].tattoo,"y7"+c1.ToString());
				}
				// Save is called last, after every value has been written.
				writer.Save();
			}
		}catch(Exception e){
			Debug.Log(e.ToString());
		}
	}
	/// <summary>
	/// Reads 8 rmodex and 8 cevrex entries under keys "zm0" to "zm7" and "zc0" to "zc7". It writes
	/// into the arrays MyOnEnable allocated.
	/// </summary>
	public static void InitSetlo(){
		try{

			if(!ES2.Exists("datalo.dat")){
				ClrSetlo();
				return;
			}
			using(ES2Reader reader=ES2Reader.Create("datalo.dat")){
				for(int c1=0;c1<8;c1++){
					rmodex_lock[c1]=reader.Read<int>("zm"+c1.ToString());
				}
				for(int c1=0;c1<8;c1++){
					cevrex_lock[c1]=reader.Read<int>("zc"+c1.ToString());
				}
			}
		}catch(Exception e){
			Debug.Log(e.ToString());
			// On any read error all 16 entries go back to 1, dropping any values already read.
			ClrSetlo();
		}

	}
	/// <summary>
	/// Puts all 8 entries of each lock array back to 1; MyOnEnable then sets its chosen slots to 0.
	/// </summary>
	public static void ClrSetlo(){
		for(int c1=0;c1<8;c1++){
			rmodex_lock[c1]=1;
		}		
		for(int c1=0;c1<8;c1++){
			cevrex_lock[c1]=1;
		}		
	}
	/// <summary>
	/// Writes the same "zm"/"zc" keys InitSetlo reads, 8 of each.
	/// </summary>
	public static void SaveSetlo(){
		try{

			using(ES2Writer writer=ES2Writer.Create("datalo.dat")){
				for(int c1=0;c1<8;c1++){
					writer.Write<int>(rmodex_lock[c1],"zm"+c1.ToString());
				}		
				for(int c1=0;c1<8;c1++){
					writer.Write<int>(cevrex_lock[c1],"zc"+c1.ToString());
				}
				writer.Save();
			}
		}catch(Exception e){
			Debug.Log(e.ToString());
		}
	}

	//*****
	// Change default car specs here
	//*****
	private static void DefCarValues(){
		// Needs CAR_COUNT and a filled l_renk. One Defcar is created per car index and then filled
		// by hand for indexes 0 to 15; a larger CAR_COUNT would leave the extra entries unset
		// here.
		l_defcar=new List<Defcar>();
		for(int c1=0;c1<CAR_COUNT;c1++){
			l_defcar.Add(new Defcar());
		}

		int c2=0;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.30f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.40f;
		l_defcar[c2].STEER_MAX=0.80f;
		l_defcar[c2].COLLI_DEF=0.40f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		// Each car has a starting (_DEF) value and a _MAX value per stat; this file copies only
		// the _DEF values, RENK and TATTOO into the player's cars.
		l_defcar[c2].RENK=l_renk[7];

		c2=1;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.40f;
		l_defcar[c2].BRAKE_MAX=0.80f;
		l_defcar[c2].ACCEL_DEF=0.34f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.30f;
		l_defcar[c2].COLLI_MAX=0.80f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[23];

		c2=2;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.50f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.32f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.40f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.50f;
		l_defcar[c2].COLLI_MAX=0.80f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[7];

		c2=3;
		l_defcar[c2].SPEED_DEF=0.48f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.40f;
		l_defcar[c2].BRAKE_MAX=0.80f;
		l_defcar[c2].ACCEL_DEF=0.40f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.50f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.40f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[0];

		c2=4;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.36f;
		l_defcar[c2].ACCEL_MAX=0.80f;
		l_defcar[c2].STEER_DEF=0.50f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.60f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[11];

		c2=5;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.35f;
		l_defcar[c2].BRAKE_MAX=0.80f;
		l_defcar[c2].ACCEL_DEF=0.50f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.40f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[5];

		c2=6;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.33f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.50f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[8];

		c2=7;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.70f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.33f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.70f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[8];

		c2=8;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.75f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.80f;
		l_defcar[c2].ACCEL_DEF=0.33f;
		l_defcar[c2].ACCEL_MAX=0.70f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.45f;
		l_defcar[c2].COLLI_MAX=0.70f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[4];

		c2=9;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.80f;
		l_defcar[c2].ACCEL_DEF=0.30f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.40f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.80f;
		l_defcar[c2].COLLI_MAX=0.90f;
		// Car 9 is the only car whose default tattoo is not 0.
		l_defcar[c2].TATTOO=10;
		l_defcar[c2].RENK=l_renk[9];

		c2=10;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.33f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.40f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.40f;
		l_defcar[c2].COLLI_MAX=0.70f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[10];

		c2=11;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.50f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.40f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.50f;
		l_defcar[c2].COLLI_MAX=0.70f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[11];

		c2=12;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.40f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.43f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.60f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.40f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[12];

		c2=13;
		l_defcar[c2].SPEED_DEF=0.48f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.40f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.40f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.40f;
		l_defcar[c2].COLLI_MAX=0.70f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[14];

		c2=14;
		l_defcar[c2].SPEED_DEF=0.55f;
		l_defcar[c2].SPEED_MAX=0.80f;
		l_defcar[c2].BRAKE_DEF=0.50f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.50f;
		l_defcar[c2].ACCEL_MAX=0.90f;
		l_defcar[c2].STEER_DEF=0.40f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.50f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[14];

		c2=15;
		l_defcar[c2].SPEED_DEF=0.45f;
		l_defcar[c2].SPEED_MAX=0.75f;
		l_defcar[c2].BRAKE_DEF=0.60f;
		l_defcar[c2].BRAKE_MAX=0.90f;
		l_defcar[c2].ACCEL_DEF=0.35f;
		l_defcar[c2].ACCEL_MAX=0.70f;
		l_defcar[c2].STEER_DEF=0.50f;
		l_defcar[c2].STEER_MAX=0.90f;
		l_defcar[c2].COLLI_DEF=0.50f;
		l_defcar[c2].COLLI_MAX=0.90f;
		l_defcar[c2].TATTOO=0;
		l_defcar[c2].RENK=l_renk[7];

	}

	/// <summary>
	/// Each volume is a fixed factor times the stored setting. For example, the default set_music_f
	/// of 0.70 gives music_ses 0.70×0.70=0.49 and ses_menu 0.50×0.70=0.35.
	/// </summary>
	public static void SesMusic(){
		ses_menu.volume=0.50f*set_music_f;
		music_ses.volume=0.70f*set_music_f;
		firen_ses.volume=0.50f*set_sound_f;

		firen_ses.volume=0.50f*set_sound_f;
		// Every sound effect below scales with set_sound_f. The default 0.50 gives, for example,
		// gaz2_ses 0.20×0.50=0.10.
		gaz2_ses.volume=0.20f*set_sound_f;
		carpma_ses.volume=0.30f*set_sound_f;
		neg_ses.volume=0.20f*set_sound_f;
		surtme_ses.volume=0.20f*set_sound_f;
		gaz1_ses.volume=0.20f*set_sound_f;
		ivme2_ses.volume=0.20f*set_sound_f;
		kayma_ses.volume=0.10f*set_sound_f;

		// gol0_ses uses the same 0.90 factor as the three ses_solla sources and is louder than the
		// other effects.
		gol0_ses.volume= 0.90f*set_sound_f; 
		wind_ses.volume=0.10f*set_sound_f;
		eng_ses.volume=0.50f*set_sound_f;
		carpenkaz_ses.volume=0.20f*set_sound_f;

		pozses.volume=0.20f*set_sound_f;
		negses.volume=0.20f*set_sound_f;
		kediislikses.volume=0.30f*set_sound_f;

		ses_tap.volume=0.30f*set_sound_f;
		ses_tapneg.volume=0.30f*set_sound_f;

		ses_solla1top.volume=0.90f*set_sound_f;
		ses_solla2top.volume=0.90f*set_sound_f;
		ses_solla3top.volume=0.90f*set_sound_f;
		// These three use small factors, so at the default sound setting ses_start and
		// ses_altinsay play at 0.05 and ses_bitis at 0.10.
		ses_start.volume=0.10f*set_sound_f;
		ses_altinsay.volume=0.10f*set_sound_f;
		ses_bitis.volume= 0.20f*set_sound_f;

	}
}
