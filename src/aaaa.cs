/*
 * Drives the player car along the z axis and scores its interactions with the cars in Ana.acars,
 * sharing nearly all of its state through static fields on Ana. Each Update reads input in PerCtrl
 * to set the wheel angle and speed, then PerPos moves the transform, PerRot turns the body and
 * sets the skid flags, and PerSkid and PerSes turn those flags and the speed into skid marks and
 * sounds. LateUpdate runs after the other cars have moved and checks whether the player crossed
 * the line joining two nearby cars. The collision callbacks apply score penalties, speed changes,
 * effects and wreck checks. Imp must run before a run starts, because it sets v_kmh_max and resets
 * the crossing and tilt state.
 */
using UnityEngine;

public class aaaa : MonoBehaviour {
	private const float ACI = 0.5f;
	
	/// <summary>
	/// v_ms is kept equal to v_kmh / 3.6 by every method that sets the speed, and PerPos uses it as
	/// metres per second. v_kmh_max comes from Ana.upg_speed in Imp.
	/// </summary>
	public float v_kmh, v_kmh_max, v_ms;

	private float accelX_z, accelX_t, set_sensor;
	
	/// <summary>
	/// teker_aci is the wheel angle in degrees, bounded by ±TEKER_ACI_MAX. It sets both the
	/// direction of travel in PerPos and the yaw limit in PerRot.
	/// </summary>
	public float teker_aci,govde_aci;
	/// <summary>
	/// These hold this frame's displacement from PerPos; PerRot reads dx to turn the body.
	/// </summary>
	public float dx,dz;
	/// <summary>
	/// PerRot divides dx by this inside Asin, which needs |dx| to be at most 4.
	/// </summary>
	public float govde_boyu;
	/// <summary>
	/// Start sets 30 and Imp sets 15 + 5*upg_steer, but Update sets 16 + 8*upg_steer on every frame
	/// in play, so Update's value is the one that applies while driving.
	/// </summary>
	private float TEKER_ACI_MAX;
	
	/// <summary>
	/// This is the lower bound passed to Ana.Limit by NotRun and Firen, so releasing the throttle
	/// or braking does not take the speed below it.
	/// </summary>
	private float GAZSIZ_V_MIN;
	
	private bool col_stay_b; // true ise, carparken surtunme yapiyor demek
	
	/// <summary>
	/// PerCtrl sets this and FGaz reads it.
	/// </summary>
	private bool gaza_basili;
	/// <summary>
	/// This counts seconds since the scrape sound was last started; OnCollisionStay restarts the
	/// sound every 0.15 s.
	/// </summary>
	private float surtme_c;
	/// <summary>
	/// This counts how long gaz1 has been playing. Above 80 km/h, gaz2 starts once it passes 2.6 s.
	/// </summary>
	private float ivme_ses_c;
	/// <summary>
	/// Releasing the throttle sets this, which lets gaz2 start once when the throttle is pressed
	/// again at high speed without gaz1 playing.
	/// </summary>
	private bool motor_ses_b;
	
	/// <summary>
	/// PerRot sets these, PerSkid reads them, and BtDuz clears them.
	/// </summary>
	private bool skid_l_b, skid_r_b;
	private bool skid_fren_b;
	
	/// <summary>
	/// OnCollisionStay sets this to zero. Update counts it up and ends the scrape state after 0.15
	/// s without contact.
	/// </summary>
	private float col_stay_to_c;
	/// <summary>
	/// OnCollisionEnter uses this as the lateral movement per frame when it decides whether a side
	/// hit wrecks the car.
	/// </summary>
	private float last_dx;
	private float skid_d;
	
	/// <summary>
	/// These are the last three accelerometer samples. PerCtrl averages them with the current
	/// sample.
	/// </summary>
	private float tilt_z1, tilt_z2, tilt_z3,tilt_z;
	
	private Rigidbody rb;
	
	private void OnEnable() {
	}
	
	
	void Start () {
		set_sensor = 0.5f;
		govde_boyu = 4.0f;
		TEKER_ACI_MAX = 30f;
		GAZSIZ_V_MIN = 40f;
		
		rb = this.gameObject.GetComponent<Rigidbody>();
	}
	
	/// <summary>
	/// The order matters: PerPos uses the angle PerCtrl just set, PerRot reads dx from PerPos, and
	/// PerSkid reads the flags PerRot just set. Ana.Oyun and Ana.PerSave run every frame, even when
	/// the state is not 4.
	/// </summary>
	private void Update () {
		Ana.Oyun();
		Ana.PerSave();
		if(Ana.mn_m!=4) { return; }
		
		TEKER_ACI_MAX = 16f + 8f*Ana.upg_steer;
		
		

		// This times the scrape state out: once OnCollisionStay has not fired for 0.15 s,
		// col_stay_b and Ana's scrape timer are cleared.
		col_stay_to_c+=Time.deltaTime;
		if(col_stay_to_c>0.15f) { col_stay_b = false; Ana.surtme_to_c = 0f; }
		PerCtrl();
		// The angle and speed are published after PerCtrl, so Ana sees this frame's values.
		Ana.teker_acisi = teker_aci;
		Ana.v_kmh = v_kmh;

        PerPos();
        
        PerRot();

        Ana.Girdir();

        // This keeps the car between x = ±7.5. It snaps the car to ±7.45, the same edge PerCtrl's
        // tilt branch tests, and straightens the wheel.
        if(base.transform.position.x<-7.5f) {
			base.transform.position = new Vector3(-7.45f,base.transform.position.y,base.transform.position.z);
			teker_aci = 0f;
		} else if(base.transform.position.x>7.5f) {
			base.transform.position = new Vector3(7.45f,base.transform.position.y,base.transform.position.z);
			teker_aci = 0f;
		}
        // Ana.gokk is deactivated only while z is between 444 and 555.
        if(base.transform.position.z>444f) { if(base.transform.position.z<555f) { if(Ana.gokk.activeSelf) { Ana.gokk.SetActive(false); } } }
		
		// Below 50 km/h the brake sound is stopped even if Firen started it earlier in this frame.
		if(v_kmh<50f) { if(Ana.firen_ses.isPlaying) { Ana.firen_ses.Stop(); } }
		
		PerSkid();
		PerSes();
	}
	
	/// <summary>
	/// This runs after every Update, so the car positions used for line crossing are current.
	/// </summary>
	private void LateUpdate () {
		Goal0();
		Goal1();
		Goal2();
		Goal3();
	}
	
		
	/// <summary>
	/// Each field holds last frame's signed x offset of the player from the line through a car
	/// pair. The value 1000 means there is no previous sample, and a sign change between two
	/// samples counts as a crossing.
	/// </summary>
	private float z_gol0_cizgi_fark;
	private float z_gol1_cizgi_fark;
	private float z_gol2_cizgi_fark;
	private float z_gol3_cizgi_fark;
	/// <summary>
	/// These limits are widened per car by ofs_z and ofs_z2.
	/// </summary>
	private const float LIM_GOL0_ARKA = -11f;
	private const float LIM_GOL0_ON = 11f;
	private const float LIM_GOL2_ARKA = -11f;
	private const float LIM_GOL2_ON = 11f;
	private const float LIM_GOL0 = 24f;
	private const float LIM_GOL1 = 5f;
	private const float LIM_GOL2 = 22f;
	
	/// <summary>
	/// Looks for car i behind the player and car j ahead, both within mes &lt; 24 + ofs_z, with the
	/// player strictly between them in x and their x gap between 1 and 4.5. One field is shared by
	/// every qualifying pair in the loop, so each comparison uses the offset of the pair evaluated
	/// just before it.
	/// </summary>
	private void Goal0() {
		bool vd_b = false;
		
		for(int i=0;i<Ana.acars.Length;i++) {
            if(Ana.acars[i].imp_b && !Ana.carp_dur_b[i] && Ana.acars[i].gorunur_b && !Ana.acars[i].gol0_b && Ana.acars[i].mes<LIM_GOL0+Ana.acars[i].ofs_z && Ana.acars[i].mes_z_aaa<0 && Ana.acars[i].mes_z_aaa>LIM_GOL0_ARKA-Ana.acars[i].ofs_z) {
				for(int j=0;j<Ana.acars.Length;j++) {
					if(Ana.acars[j].imp_b && !Ana.carp_dur_b[j] && Ana.acars[j].gorunur_b && j!=i && Ana.acars[j].mes<LIM_GOL0+Ana.acars[j].ofs_z &&  Ana.acars[j].mes_z_aaa>0 && Ana.acars[j].mes_z_aaa<LIM_GOL0_ON+Ana.acars[j].ofs_z2) {
	
						float dx = Ana.acars[j].go.transform.position.x - Ana.acars[i].go.transform.position.x;
						float dz = Ana.acars[j].go.transform.position.z - Ana.acars[i].go.transform.position.z;
						
						float i_x, i_z, j_x, j_z, player_x, player_z, x2, x3, z_cizgi, x_cizgi;
						float m,d;
						
						
						i_x = Ana.acars[i].go.transform.position.x;
						i_z = Ana.acars[i].go.transform.position.z;
						
						j_x = Ana.acars[j].go.transform.position.x;
						j_z = Ana.acars[j].go.transform.position.z;
						
						player_x=base.transform.position.x;
						player_z=base.transform.position.z;
						
						bool ok_b = false;
						
						// A player at exactly i_x or j_x does not count as between.
						if(player_x<i_x && player_x>j_x) { ok_b = true; } else if(player_x>i_x && player_x<j_x) { ok_b = true; }
						if(ok_b) {
							if(Mathf.Abs(dx)<4.5f) { if(Mathf.Abs(dx)>1f) {
									// This is the x of the i–j line at the player's z. For
									// example, with i at (0,0), j at (2,4) and the player at
									// (1.5,2): m = 0.5, d = 1, z_cizgi = 1, z_fark = 0.5.
									m = dx/dz;
									d = (player_z-i_z)*m;
									z_cizgi = i_x+d;
									float z_fark = player_x-z_cizgi;
									
									vd_b = true;
										
									// On the first sample after a reset the offset is only stored.
									if(z_gol0_cizgi_fark==1000f) {
									} else {
										if(z_gol0_cizgi_fark>=0f) { 
											// Going from 0 or more to below 0 reports false and
											// going from below 0 to 0 or more reports true. gol0_b
											// then stops car i from scoring again.
											if(z_fark<0f) { Ana.Goal0(false,0); Ana.acars[i].gol0_b = true; }
										}
									   	else { 
											if(z_gol0_cizgi_fark<0f) { if(z_fark>=0f) { Ana.Goal0(true,0); Ana.acars[i].gol0_b = true; } }
										}
									}

									z_gol0_cizgi_fark = z_fark;
							} }
						}
					}
				}

			}
        }
		
		// When no pair qualified this frame the sentinel is restored, so a crossing needs
		// qualifying pairs on two frames in a row.
		if(!vd_b) { z_gol0_cizgi_fark = 1000f; }
    }
	
	/// <summary>
	/// Goal1 applies the same line test to pairs within mes &lt; 5 + ofs_z whose x gap is between 4
	/// and 6.8. It has no front/back condition and no check that the player is between the cars.
	/// </summary>
	private void Goal1() {
		bool vd_b = false;

		
		for(int i=0;i<Ana.acars.Length;i++) {
            if(Ana.acars[i].imp_b && !Ana.carp_dur_b[i] && Ana.acars[i].gorunur_b && !Ana.acars[i].gol1_b && Ana.acars[i].mes<LIM_GOL1+Ana.acars[i].ofs_z) {
				for(int j=0;j<Ana.acars.Length;j++) {
					if(Ana.acars[j].imp_b && !Ana.carp_dur_b[j] && Ana.acars[j].gorunur_b && j!=i && Ana.acars[j].mes<LIM_GOL1+Ana.acars[j].ofs_z) {
	
						float dx = Ana.acars[j].go.transform.position.x - Ana.acars[i].go.transform.position.x;
						float dz = Ana.acars[j].go.transform.position.z - Ana.acars[i].go.transform.position.z;

						
						
						float i_x, i_z, j_x, j_z, player_x, player_z, x2, x3, z_cizgi, x_cizgi;
						float m,d;
						
						
						i_x = Ana.acars[i].go.transform.position.x;
						i_z = Ana.acars[i].go.transform.position.z;
						
						j_x = Ana.acars[j].go.transform.position.x;
						j_z = Ana.acars[j].go.transform.position.z;
						
						player_x=base.transform.position.x;
						player_z=base.transform.position.z;
						
						if(Mathf.Abs(dx)>4f) { if(Mathf.Abs(dx)<6.8f) {
							
							m = dx/dz;
							d = (player_z-i_z)*m;
							z_cizgi = i_x+d;
							float z_fark = player_x-z_cizgi;
							vd_b = true;
							
							if(z_gol1_cizgi_fark==1000f) {
							} else {
								if(z_gol1_cizgi_fark>=0f) { 
									if(z_fark<0f) { Ana.Goal1(false,0); Ana.acars[i].gol1_b = true;  }
								}
							   	else { 
									if(z_gol1_cizgi_fark<0f) {
										if(z_fark>=0f) { Ana.Goal1(true,0); Ana.acars[i].gol1_b = true; }
									}
								}
							}
							
							
							
						
							z_gol1_cizgi_fark = z_fark;
						}
						}
						
           			}
        		}
        	}
        }
        
        if(!vd_b) { z_gol1_cizgi_fark = 1000f; }
    }
	
	
	
	/// <summary>
	/// Goal2 is like Goal0 with mes &lt; 22 + ofs_z, but the pair must be almost in one lane (x gap
	/// under 0.5), and the player is not required to be between the cars.
	/// </summary>
	private void Goal2() {
		bool vd_b = false;

		
		for(int i=0;i<Ana.acars.Length;i++) {
            if(Ana.acars[i].imp_b && !Ana.carp_dur_b[i] && Ana.acars[i].gorunur_b && !Ana.acars[i].gol2_b && Ana.acars[i].mes<LIM_GOL2+Ana.acars[i].ofs_z && Ana.acars[i].mes_z_aaa<0 && Ana.acars[i].mes_z_aaa>LIM_GOL2_ARKA-Ana.acars[i].ofs_z) {
				for(int j=0;j<Ana.acars.Length;j++) {
					if(Ana.acars[j].imp_b && !Ana.carp_dur_b[j] && Ana.acars[j].gorunur_b && j!=i && Ana.acars[j].mes<LIM_GOL2+Ana.acars[j].ofs_z &&  Ana.acars[j].mes_z_aaa>0 && Ana.acars[j].mes_z_aaa<LIM_GOL2_ON+Ana.acars[j].ofs_z2) {
	
						float dx = Ana.acars[j].go.transform.position.x - Ana.acars[i].go.transform.position.x;
						float dz = Ana.acars[j].go.transform.position.z - Ana.acars[i].go.transform.position.z;
						
						float i_x, i_z, j_x, j_z, player_x, player_z, x2, x3, z_cizgi, x_cizgi;
						float m,d;
						
						
						i_x = Ana.acars[i].go.transform.position.x;
						i_z = Ana.acars[i].go.transform.position.z;
						
						j_x = Ana.acars[j].go.transform.position.x;
						j_z = Ana.acars[j].go.transform.position.z;
						
						player_x=base.transform.position.x;
						player_z=base.transform.position.z;

						if(0.5f>Mathf.Abs(dx)) { 
								m = dx/dz;
								d = (player_z-i_z)*m;
								z_cizgi = i_x+d;
								float z_fark = player_x-z_cizgi;
								
								vd_b = true;
									
								if(z_gol2_cizgi_fark==1000f) {
								} else {
									if(z_gol2_cizgi_fark>=0f) { 
										if(z_fark<0f) { Ana.Goal2(false,0); Ana.acars[i].gol2_b = true; }
									}
								   	else { 
										if(z_gol2_cizgi_fark<0f) { if(z_fark>=0f) { Ana.Goal2(true,0); Ana.acars[i].gol2_b = true; } }
									}
								}
									
								z_gol2_cizgi_fark = z_fark;
						} 
					}
				}

			}
        }
		
		if(!vd_b) { z_gol2_cizgi_fark = 1000f; }
    }
    
    /// <summary>
    /// Ana.ladder_m drops to 0 once more than 1.02 s have passed on Ana.ladder_c.
    /// </summary>
    private void Goal3() {
		
			Ana.ladder_c+=Time.deltaTime;					
			if(Ana.ladder_c>1.02f) { Ana.ladder_m=0; }
    }
    
    
    private void PerSes() {
		
		FEngine();
		FGaz();
		FMusic();
		FWind();
	}
	
	private void FWind() {
		// Wind volume goes from 0 at 100 km/h to 1 at v_kmh_max; with a maximum of 200, 150 km/h
		// gives 0.5. Pitch goes from 1.6 to 2.6 as |teker_aci| goes from 0 to 20.
		Ana.ses_wind_a = Mathf.Clamp01((v_kmh-100f)/(v_kmh_max-100f));
		Ana.wind_ses.volume = Ana.ses_wind_a * Ana.ses_wind_f;
		
		if(Ana.wind_ses.volume > 0.01f) {
			if(!Ana.wind_ses.isPlaying) { Ana.wind_ses.Play(); }
			float d = Mathf.Clamp01(Mathf.Abs(teker_aci)/20f);
			Ana.wind_ses.pitch = 1.6f + 1f*d;
		}
		else { if(Ana.wind_ses.isPlaying) { Ana.wind_ses.Stop(); } }
	}
	
	private void FEngine() {

		// Engine volume is 0 up to 90% of the maximum and rises to 1 at the maximum. With a
		// maximum of 200, 190 km/h gives 1 - 10*0.05 = 0.5.
		Ana.ses_engine_a = Mathf.Clamp01( 1f - 10f*(1f-v_kmh/v_kmh_max));
		Ana.eng_ses.volume = Ana.ses_engine_a * Ana.ses_engine_f;
		
		if(Ana.eng_ses.volume > 0.01f) {
			if(!Ana.eng_ses.isPlaying) { Ana.eng_ses.Play(); }
		} else { if(Ana.eng_ses.isPlaying) { Ana.eng_ses.Stop(); } }
	}
	
	private void FGaz() {
		
		
			if(gaza_basili) {
				
				// At or above upg_speed both throttle sounds stop.
				if(v_kmh>=Ana.upg_speed) {
					if(Ana.gaz1_ses.isPlaying) {	Ana.gaz1_ses.Stop(); }
					if(Ana.gaz2_ses.isPlaying) {	Ana.gaz2_ses.Stop(); }
				}
				else {
					// Below 80 km/h gaz1 is restarted, with its timer reset, whenever it is not
					// playing.
					if(v_kmh<80f) {
						if(!Ana.gaz1_ses.isPlaying) {	
							
							if(Ana.gaz2_ses.isPlaying) {	Ana.gaz2_ses.Stop(); }
							Ana.gaz1_ses.Play();
							ivme_ses_c=0; }
						else { ivme_ses_c += Time.deltaTime; }
					} else {
						
						// Within 2% of upg_speed the throttle sounds are left as they are.
						if(v_kmh>=Ana.upg_speed*0.98f) {
						}
						else {
							if(Ana.gaz1_ses.isPlaying) {
								ivme_ses_c += Time.deltaTime; 
								if(ivme_ses_c>2.6f) {
									if(!Ana.gaz2_ses.isPlaying) {	
										Ana.gaz2_ses.Play();
										motor_ses_b = false;
									}
								}
							} else {
								if(!Ana.gaz2_ses.isPlaying) {		if(motor_ses_b) {	
										Ana.gaz2_ses.Play();
										motor_ses_b = false;
		
									}
								}
							}
						}
						
						
						
					}
				}
			} else {
				if(Ana.gaz2_ses.isPlaying) {	Ana.gaz2_ses.Stop(); }
				if(Ana.gaz1_ses.isPlaying) {	Ana.gaz1_ses.Stop(); }
				
			}
	}
	
	private void FMusic() {
		// Music pauses while any throttle or crash sound plays. It only resumes once the speed
		// reaches 99.5% of the maximum.
		Ana.music_ses.volume = Ana.set_music_f*0.5f;
		if(Ana.music_ses.isPlaying) {
			if(Ana.gaz1_ses.isPlaying) { Ana.music_ses.Pause(); }
			else { if(Ana.gaz2_ses.isPlaying) { Ana.music_ses.Pause(); }
				else { if(Ana.carpma_ses.isPlaying) { Ana.music_ses.Pause(); } }
			}
		} else { if(v_kmh>=v_kmh_max*(100f-0.5f)/100f) { Ana.music_ses.Play(); } }
	}
	
	/// <summary>
	/// Brake skid takes priority and marks all four wheels, at 0.9 on the fronts and 0.6 on the
	/// rears. The strength is v_kmh/180 passed through Ana.Limit with 0.3 and 1; at 90 km/h that
	/// gives 0.5, so the fronts get 0.45.
	/// </summary>
	private void PerSkid() {
		
		
		if(skid_fren_b) {
			Ana.onl=true;
			Ana.arl=true;
			Ana.onr=true;
			Ana.arr=true;
			float sd=v_kmh/180f;
			sd = Ana.Limit (0.3f,1f,sd);
			
			Ana.onl_f=0.9f*sd;
			Ana.onr_f=0.9f*sd;
			Ana.arl_f=0.6f*sd;
			Ana.arr_f=0.6f*sd;
			
			if(Ana.kayma_ses.isPlaying) {  Ana.kayma_ses.Stop(); }
		} else {
			// A side skid marks only one side, with the front at 0.4 and the rear at 0.9, and
			// plays the slide sound that brake skid stops.
			if(skid_l_b) {
				Ana.onl=true;
				Ana.arl=true;
				Ana.onr=false;
				Ana.arr=false;
				
				float sd=v_kmh/180f;
				sd = Ana.Limit (0.3f,1f,sd);
				
				Ana.onl_f=0.4f*sd;
				Ana.arl_f=0.9f*sd;
				
				if(!Ana.kayma_ses.isPlaying) {  Ana.kayma_ses.Play(); }
			} else {
				if(skid_r_b) {
					Ana.onl=false;
					Ana.arl=false;
					Ana.onr=true;
					Ana.arr=true;
					
					float sd=v_kmh/180f;
					sd = Ana.Limit (0.3f,1f,sd);
					
					Ana.onr_f=0.4f*sd;
					Ana.arr_f=0.9f*sd;
					
					if(!Ana.kayma_ses.isPlaying) {  Ana.kayma_ses.Play(); }
				} else {
					Ana.onl=false;
					Ana.onr=false;
					Ana.arl=false;
					Ana.arr=false;
					
					if(Ana.kayma_ses.isPlaying) {  Ana.kayma_ses.Stop(); }
				}
			}
		}
	}
	
	/// <summary>
	/// The body yaw moves by 0.66 × asin(dx/4) each frame, but it may not exceed 0.66 × the wheel
	/// angle; at 20° that cap is 13.2°. When the cap is hit, the yaw is snapped to it and the
	/// overshoot decides whether the car skids.
	/// </summary>
	private void PerRot() {
		
		
		float rot_f = 0.66f;
		float arc = Mathf.Rad2Deg*Mathf.Asin(dx/govde_boyu);
		arc*=rot_f;
		float yon = Ana.Aci180(  base.transform.rotation.eulerAngles.y);
		if(Mathf.Abs(yon+arc) > Mathf.Abs(teker_aci*rot_f)) {
			base.transform.rotation = Quaternion.Euler(0,teker_aci*rot_f,0);
			
			float fark_esik,teker_esik,hiz_esik;
			// The thresholds are lower while a skid is already on (0.3, 10° and 70 km/h against
			// 0.7, 13° and 100 km/h), so a skid continues more easily than it starts.
			if(skid_l_b) { fark_esik=0.3f; teker_esik=10f; hiz_esik = 70f; }
			else { if(skid_r_b) { fark_esik=0.3f; teker_esik=10f; hiz_esik = 70f; }
			else { fark_esik = 0.7f; teker_esik=13f; hiz_esik=100f; } }
			
			if(Mathf.Abs(yon+arc) - Mathf.Abs(teker_aci*rot_f) > fark_esik) {
				if(v_kmh>hiz_esik) {
					if((teker_aci)>teker_esik) {
						skid_l_b=true; skid_r_b=false;
					} else if(teker_aci<-teker_esik) {
						skid_l_b=false; skid_r_b=true;
					} else {
						skid_l_b=false; skid_r_b=false;
					}
				} else {
					skid_l_b=false; skid_r_b=false;
				}
			} else {
				skid_l_b=false; skid_r_b=false;
			}
		} else {
			
			base.transform.rotation = Quaternion.Euler(new Vector3(0,yon+arc,0));
			skid_l_b=false; skid_r_b=false;
		}
		}
	
	/// <summary>
	/// a is the distance for this frame. b equals 1 - cos(angle), the share lost to turning, and is
	/// capped at 0.07, which is reached near 21.6°. At 20° b ≈ 0.060, so at 150 km/h the car loses
	/// about 0.81 km/h and ac_rpm drops about 90 in that frame.
	/// </summary>
	private void PerPos() {
		
	   if(col_stay_b) {
		   // While scraping, speed falls 1% per frame and sideways movement is cut to 13%.
		   v_kmh = v_kmh*0.99f;
		   v_ms = v_kmh / 3.6f;
		}
	   
	    float a = Time.deltaTime*v_ms;
		
       	dz = Mathf.Cos( 0.017453292f*teker_aci )*a;
		float b = 0f;
		if(a>0f) { b = ((a - dz)/a); }
		
		b = Mathf.Clamp(b,0f,0.07f);
        Ana.ac_rpm-= b*1500f;
		// v_ms is not updated here; it keeps the value from before this reduction.
		v_kmh-= v_kmh*b*(0.09f);
		dx = Mathf.Sin(0.017453292f*teker_aci)*a;
		if(col_stay_b) { dx *= 0.13f; }
		base.transform.position = new Vector3( base.transform.position.x + dx, base.transform.position.y ,base.transform.position.z+dz);
		last_dx = dx;
	}
	
	/// <summary>
	/// Steers at 50° per second, then passes the angle through Ana.Aci180 and Ana.Limit with
	/// ±TEKER_ACI_MAX.
	/// </summary>
	private void SagaSola(float sign) {
		
		float a = sign*50f*Time.deltaTime; // 0 - 50 derece hizinda
		
		teker_aci+=a;
		teker_aci=Ana.Aci180(teker_aci);
		teker_aci = Ana.Limit(-TEKER_ACI_MAX,TEKER_ACI_MAX,teker_aci);
	}
	
	private void BtRight() {
		SagaSola(1f);
	}
	
	private void BtLeft() {
		SagaSola(-1f);
	}
	
	/// <summary>
	/// Returns the wheel toward 0 at 200° per second. If a step would cross zero, or the angle is
	/// within 1°, it sets 0. For example, at 3° with dt = 0.02 the step is -4, so the angle becomes
	/// 0.
	/// </summary>
	private void BtDuz () {
		Ana.music_ses.pitch = 1f;
		skid_r_b = false;
		skid_l_b = false;
		float a = 200f*Time.deltaTime;
		float isaret = Mathf.Sign(Ana.Aci180(teker_aci));
		
		if(Mathf.Abs(Ana.Aci180(teker_aci))>1f) {
			a*=-isaret;
			if(Mathf.Sign(teker_aci+a) == Mathf.Sign(teker_aci)) {
				teker_aci+=a;
				teker_aci=Ana.Aci180(teker_aci);
				teker_aci = Ana.Limit(-TEKER_ACI_MAX,TEKER_ACI_MAX,teker_aci);
			} else { teker_aci = 0f; }
		} else {
			teker_aci = 0f;
		}
	}
	
	/// <summary>
	/// Acceleration scales with cos²(60° × v/max), from 1 at standstill to 0.25 at the maximum;
	/// halfway gives 0.75. 0.017453292 converts degrees to radians.
	/// </summary>
	private void BtRun () { 
		
		float d = v_kmh/v_kmh_max;
		d*=60f;
		d=Mathf.Cos(0.017453292f*d);
		d*=d;
		
		v_kmh+= 50.390526f*d*Time.deltaTime * Ana.upg_ivme;
		
		v_kmh = Ana.Limit(0f,v_kmh_max,v_kmh);
		v_ms=v_kmh/3.6f;
	}
	
	/// <summary>
	/// Coasting drag scales with sin²(60° × v/max + 15°), about 0.067 at standstill and 0.933 at
	/// the maximum, so the car slows faster at high speed.
	/// </summary>
	private void NotRun() { 
		
		float d = v_kmh/v_kmh_max;
		d*=60f;
		d+=15f;
		d=Mathf.Sin(0.017453292f*d);
		d*=d;
		
		v_kmh-= 50.390526f*d*Time.deltaTime * Ana.gazsiz_yavaslama;
		v_kmh=Ana.Limit(GAZSIZ_V_MIN,v_kmh_max,v_kmh);
		v_ms=v_kmh/3.6f;
	}
	
	/// <summary>
	/// Firen uses the same curve as NotRun with a coefficient five times larger, scaled by
	/// upg_firen.
	/// </summary>
	private void Firen () { 
		
		float d = v_kmh/v_kmh_max;
		d*=60f;
		d+=15f;
		d=Mathf.Sin(0.017453292f*d);
		d*=d;
		
		v_kmh-= 251.95264f*d*Time.deltaTime * Ana.upg_firen;
		
		v_kmh=Ana.Limit(GAZSIZ_V_MIN,v_kmh_max,v_kmh);
		v_ms=v_kmh/3.6f;
		if(!Ana.firen_ses.isPlaying) { Ana.firen_ses.Play(); }
	}
	
	/// <summary>
	/// Resets the car for a new run: speed 40, zero physics velocity, crossing sentinels set to
	/// 1000 and empty tilt history.
	/// </summary>
	public void Imp() {
		v_kmh = 40f;
		v_kmh_max = Ana.upg_speed;
		TEKER_ACI_MAX = 15f + 5f*Ana.upg_steer;
		col_stay_b = false;
		
		rb.velocity = Vector3.zero; rb.angularVelocity = Vector3.zero;
		
		z_gol0_cizgi_fark=1000f;
		z_gol1_cizgi_fark=1000f;
		z_gol2_cizgi_fark=1000f;
		z_gol3_cizgi_fark=1000f;
		
		tilt_z1 = tilt_z2 =tilt_z3 = 0f;
	}
	
	/// <summary>
	/// Nothing happens while Ana.mn_kirik is 1. In tilt mode the x reading goes through Ana.Limit
	/// with ±0.75, gets a 0.01 dead zone and is averaged with the last three samples. A steady 0.2
	/// with a maximum of 24 gives 2.6 × 0.2 × 24 = 12.48°.
	/// </summary>
	private void PerCtrl() {
		
		if(Ana.mn_kirik==1) { return; }
		if(Ana.ctrl_m==0) {
			float x = Input.acceleration.x;
			x *= 1f;
			
			x = Ana.Limit(-0.75f, 0.75f, x);
			float p = 0f;
			if(Mathf.Abs(x) < 0.01f) { x = 0f; }
				
			
			p = tilt_z1 + tilt_z2 + tilt_z3 + x;
			p /= 4f;
			
			tilt_z3 = tilt_z2;
			tilt_z2 = tilt_z1;
			tilt_z1 = x;
			teker_aci = 2.6f*p* TEKER_ACI_MAX;
			
			teker_aci = Ana.Aci180(teker_aci);
			// At the road edge, steering further outward is replaced by a small 0.5° angle.
			if(base.transform.position.x>=7.45f && teker_aci>3f) {
				teker_aci=0.5f;
			} else { if(base.transform.position.x<=-7.45f && teker_aci<-3f ) {
				teker_aci=-0.5f;
			} }
			
			teker_aci = Ana.Limit(-TEKER_ACI_MAX,TEKER_ACI_MAX,teker_aci);

		} else if(Ana.ctrl_m==1) {
			
			if(Input.GetKey("right") || Ana.ctrl_saga_b) { BtRight(); } 
				else { if(Input.GetKey("left") || Ana.ctrl_sola_b) {  BtLeft(); }
					else { BtDuz(); }
				}
		}
		
		// Keys 1 and 0 force 40 or 200 km/h and skip the throttle and brake for that frame.
		if(Input.GetKey("1")) {
				v_kmh=40f; v_ms=v_kmh/3.6f;
		} else { 
			if(Input.GetKey("0")) {
				v_kmh=200f; v_ms=v_kmh/3.6f;
			} else {
		
				// Auto throttle is used only in game mode 3 and is cancelled by braking.
				bool otogaz_b = Ana.otogaz_b;
				
				if(Input.GetKey("down") || Ana.ctrl_firen_b) { otogaz_b = false; }
				if(Ana.mn_game_m!=3) { otogaz_b=false; }
				
				// Throttle and brake are checked separately, so when both are held BtRun and then
				// Firen run in the same frame.
				if(Input.GetKey("up") || Ana.ctrl_gaz_b || otogaz_b) {
					gaza_basili=true;
					Ana.car_gaz_b = true;
					BtRun (); 
				
				} else { 
					gaza_basili = false;
					motor_ses_b=true;
					NotRun ();
					Ana.car_gaz_b = false;
				}
				
				if(Input.GetKey("down") || Ana.ctrl_firen_b) { 
					Ana.car_firen_b = true;
					Firen();
					// Brake skid marks appear only above 50 km/h.
					if(v_kmh>50f) { skid_fren_b = true; } else { skid_fren_b = false; }
				} else { skid_fren_b = false;
					 Ana.car_firen_b = false;
					if(Ana.firen_ses.isPlaying) { Ana.firen_ses.Stop(); }
				}
			}
		
		
		}
	}
	
	/// <summary>
	/// Every hit breaks the combo and places up to three hit effects at the first contact points.
	/// The negative sound starts with a 5 s delay.
	/// </summary>
	void OnCollisionEnter(Collision co) {

        Ana.ComboZero();
		
		if(co.contacts.Length>0) { Ana.hit1.transform.position = co.contacts[0].point; Ana.hitb1.transform.position = co.contacts[0].point; }
		if(co.contacts.Length>1) { Ana.hit2.transform.position = co.contacts[1].point; Ana.hitb2.transform.position = co.contacts[1].point; }
		if(co.contacts.Length>2) { Ana.hit3.transform.position = co.contacts[2].point; Ana.hitb3.transform.position = co.contacts[2].point; }
		
		if(!Ana.hit1.isPlaying) { Ana.hit1.Play(); }
		if(!Ana.hit2.isPlaying) { Ana.hit2.Play(); }
		if(!Ana.hit3.isPlaying) { Ana.hit3.Play(); }
		
		if(!Ana.hitb1.isPlaying) { Ana.hitb1.Play(); }
		if(!Ana.hitb2.isPlaying) { Ana.hitb2.Play(); }
		if(!Ana.hitb3.isPlaying) { Ana.hitb3.Play(); }
		
		if(!Ana.carpma_ses.isPlaying) { Ana.carpma_ses.Play(); }
		if(!Ana.neg_ses.isPlaying) { Ana.neg_ses.PlayDelayed(5f); }


		Debug.Log (co.gameObject.name);
		// The hit car's index is read from the characters of its name after the fourth, so "car_3"
		// gives 3. A name without digits there makes int.Parse throw.
		int i = int.Parse(co.gameObject.name.Substring(4));
		
		// A contact more than 0.2 ahead is a front hit. Contacts more than 0.72 to the side are
		// treated as a clip and the rest as a straight rear-end.
		if(co.contacts[0].point.z > base.transform.position.z+0.2f) {
			
			if(Mathf.Abs(co.contacts[0].point.x - base.transform.position.x)>0.72f) {
				
				if(v_kmh > Ana.acars[i].v_anlik+80f) { v_kmh-=10; }
				
				
				Ana.carp_dur_b[i] = true;
				
				// sollandi_b makes the penalty apply once per car. The sign of the contact's x
				// offset picks the right or left label.
				if(!Ana.acars[i].sollandi_b) {
					bool ysaga_b = false;
					if(co.contacts[0].point.x - base.transform.position.x >= 0f) { ysaga_b = true; }
					
					
					if(ysaga_b) {
						NGUITools.SetActive(Ana.puansagneg_uis.gameObject,true);
						Ana.puansagneg_uis.GetComponent<TweenAlpha> ().ResetToBeginning ();
                		Ana.puansagneg_uis.GetComponent<TweenPosition>().ResetToBeginning ();
						Ana.puansagneg_uis.GetComponent<TweenAlpha> ().PlayForward ();
                		Ana.puansagneg_uis.GetComponent<TweenPosition>().PlayForward ();
						Ana.puansagneg_uil.text = "-300";
						Ana.puanneg_uil.color = Color.red;
						Ana.oyun_puan += -300;
						
						Ana.acars[i].sollandi_b = true;
						Ana.acars[i].sollandi_c = 0f;
						Ana.arkadan_carpti_b = false;
					} else {
						NGUITools.SetActive(Ana.puansolneg_uis.gameObject,true);
						Ana.puansolneg_uis.GetComponent<TweenAlpha> ().ResetToBeginning ();
                		Ana.puansolneg_uis.GetComponent<TweenPosition>().ResetToBeginning ();
						Ana.puansolneg_uis.GetComponent<TweenAlpha> ().PlayForward ();
                		Ana.puansolneg_uis.GetComponent<TweenPosition>().PlayForward ();
						Ana.puansolneg_uil.text = "-300";
						Ana.puanneg_uil.color = Color.red;
						Ana.oyun_puan += -300;
						
						Ana.acars[i].sollandi_b = true;
						Ana.acars[i].sollandi_c = 0f;
						Ana.arkadan_carpti_b = false;
					}
				}
				// The car wrecks if the speed difference divided by upg_colli exceeds 300. At 180
				// km/h against 100 km/h with upg_colli 1 the difference is 80, so it does not
				// wreck.
				float vv = v_kmh-Ana.acars[i].v_anlik;
				vv/=Ana.upg_colli;
				if(vv>300f) { Ana.GoEnkaz(); }
				
			} else {
				// A straight rear-end costs 500 and wrecks the car above a scaled difference of
				// 60. Speed is set to 5 below the other car's speed even when the penalty was
				// already taken.
				if(!Ana.acars[i].sollandi_b) {
					NGUITools.SetActive(Ana.puanneg_uis.gameObject,true);
					Ana.puanneg_uis.GetComponent<TweenAlpha> ().ResetToBeginning ();
                	Ana.puanneg_uis.GetComponent<TweenPosition>().ResetToBeginning ();
					Ana.puanneg_uis.GetComponent<TweenAlpha> ().PlayForward ();
                	Ana.puanneg_uis.GetComponent<TweenPosition>().PlayForward ();
					Ana.puanneg_uil.text = "-500";
					Ana.puanneg_uil.color = Color.red;
					Ana.oyun_puan += -500;
					
					Ana.acars[i].sollandi_b = true;
					Ana.acars[i].sollandi_c = 0f;
					Ana.arkadan_carpti_b = true;
					float vv = v_kmh-Ana.acars[i].v_anlik;
					vv/=Ana.upg_colli;
					if(vv>60f) { Ana.GoEnkaz(); }
				}
				v_kmh = Ana.acars[i].v_anlik-5f;
			}
		} else  {
			Ana.carp_dur_b[i] = true;
			if(co.contacts[0].point.z < base.transform.position.z-0.5f) {
			} else {
				v_kmh-=5f;
			}
			
			if(!Ana.acars[i].sollandi_b) {
				bool ysaga_b = false;
				if(co.contacts[0].point.x - base.transform.position.x >= 0f) { ysaga_b = true; }
					
					
				if(ysaga_b) {
					NGUITools.SetActive(Ana.puansagneg_uis.gameObject,true);
					Ana.puansagneg_uis.GetComponent<TweenAlpha> ().ResetToBeginning ();
                	Ana.puansagneg_uis.GetComponent<TweenPosition>().ResetToBeginning ();
					Ana.puansagneg_uis.GetComponent<TweenAlpha> ().PlayForward ();
                	Ana.puansagneg_uis.GetComponent<TweenPosition>().PlayForward ();
					Ana.puansagneg_uil.text = "-200";
					Ana.puanneg_uil.color = Color.red;
					Ana.oyun_puan += -200;
					
					Ana.acars[i].sollandi_b = true;
					Ana.acars[i].sollandi_c = 0f;
					Ana.arkadan_carpti_b = false;
				} else {
					NGUITools.SetActive(Ana.puansolneg_uis.gameObject,true);
					Ana.puansolneg_uis.GetComponent<TweenAlpha> ().ResetToBeginning ();
                	Ana.puansolneg_uis.GetComponent<TweenPosition>().ResetToBeginning ();
					Ana.puansolneg_uis.GetComponent<TweenAlpha> ().PlayForward ();
                	Ana.puansolneg_uis.GetComponent<TweenPosition>().PlayForward ();
					Ana.puansolneg_uil.text = "-200";
					Ana.puanneg_uil.color = Color.red;
					Ana.oyun_puan += -200;
					
					Ana.acars[i].sollandi_b = true;
					Ana.acars[i].sollandi_c = 0f;
					Ana.arkadan_carpti_b = false;
				}
				
				float vv = Mathf.Abs(last_dx);
				vv/=Ana.upg_colli;
				if(vv>0.4f) { Ana.GoEnkaz(); }
			}
		}
	}
	
	
	/// <summary>
	/// Scrape time builds up in Ana.surtme_to_c and triggers GoEnkaz2 after 1.1 s. Update's timeout
	/// and OnCollisionExit reset it.
	/// </summary>
	void OnCollisionStay(Collision co) {
				Ana.surtme_to_c+=Time.deltaTime;
				if(Ana.surtme_to_c>1.1f) { Ana.GoEnkaz2(); }
				col_stay_b = true;
				col_stay_to_c= 0f;
				
				// Hit effects are only moved while they are idle, so a running effect stays where
				// it is.
				if(!Ana.hit1.isPlaying) { if(co.contacts.Length>0) { Ana.hit1.transform.position = co.contacts[0].point; } }
				if(!Ana.hit2.isPlaying) {  if(co.contacts.Length>1) { Ana.hit2.transform.position = co.contacts[1].point; } }
				if(!Ana.hit3.isPlaying) { if(co.contacts.Length>2) { Ana.hit3.transform.position = co.contacts[2].point; }}
				
				if(!Ana.hit1.isPlaying) { Ana.hit1.Play(); }
				if(!Ana.hit2.isPlaying) { Ana.hit2.Play(); }
				if(!Ana.hit3.isPlaying) { Ana.hit3.Play(); }
		
				// The scrape sound is restarted every 0.15 s while contact lasts.
				if(!Ana.surtme_ses.isPlaying) { Ana.surtme_ses.Play(); surtme_c=0f; } else { surtme_c+=Time.deltaTime; if(surtme_c>0.15f) { Ana.surtme_ses.Play(); surtme_c=0f; }}
	}
	
	void OnCollisionExit(Collision co) {
		col_stay_b = false; Ana.surtme_to_c=0f; Ana.surtme_ses.Stop();
	}

	/// <summary>
	/// Each call takes 0.1 km/h off, and only above 50 km/h.
	/// </summary>
	public void HizAzaltVites() {
		if(v_kmh>50f) { v_kmh -= 0.1f; }
	}
}
