/*
 * Moves one car each frame by updating its record Ana.acars[no] and setting its transform
 * directly. LateUpdate runs fixed steps: PerTime arms a random lane-change wish, PerRot starts,
 * steers and ends lane changes, PerV sets speed from the cars ahead and Ana.aaaa, and PerPos moves
 * the car from that speed and yaw. A new lane change can start only while Ana.serit_degisimivar_b
 * is clear; PerRot, Imp and Exp clear it when this car holds it. Exp parks the car far away once
 * it leaves the range around Ana.aaaa, and Imp resets its state for reuse.
 */
using UnityEngine;

public class acar_rb_sc : MonoBehaviour
{
    public bool carpdur_b;
    /// <summary>
    /// Current speed in m/s, v_anlik divided by 3.6, which PerPos multiplies by the frame time; 90
    /// km/h gives 25 m/s.
    /// </summary>
    public float v_ms;
    public float vnom;
    public float vanl;
    /// <summary>
    /// per_t is the random wait drawn from t_min to t_max, and per_c is the time PerTime has
    /// counted toward it.
    /// </summary>
    public float per_t;
    public float per_c;
    public int no;
    public int enyakinno;

    /// <summary>
    /// Gaps in z, set in Start: PerV slows for a car ahead nearer than 25 and brakes hard under 15,
    /// PerRot moves over for a car ahead between 30 and 70, and SeritBos rejects any car closer
    /// than 30.
    /// </summary>
    public float HIZ_KES_L;
    public float HIZ_KES_ACIL_L;
    public float SOLLA_L;
    public float SOLLA_L_MIN;
    public float SOL_GUVENLI_ARKA_L;
    public float SOL_GUVENLI_ON_L;
    public bool acil_yavasla_b;
    /// <summary>
    /// True while a lane change is in progress; saglaniyor_b then picks the direction, true for a
    /// move to a lower lane number.
    /// </summary>
    public bool serit_degisiyor_b;
    public bool saglaniyor_b;
    public bool yavasla_b;
    public bool degisim_bloke_b;
    public int hedef_serit;
    public int serit;
    /// <summary>
    /// Wish to change lane, armed at random by PerTime and cleared by PerV when a car is close
    /// ahead, or when a change ends.
    /// </summary>
    public bool serit_sans_b;
    /// <summary>
    /// True after a lane change while the yaw turns back to zero; PerRot starts no new change until
    /// it clears.
    /// </summary>
    public bool seritfinal_b;

    public string soncarpan;
    public Vector3 vvv_vel;
    public Vector3 vvv_ang;
    public float ddxx;
    public float ddzz;
    int rot_c;
    Collider col;
    AudioSource au;
    float mes;
    float mes_z;
    float mes_x;
    public float locpos_y0;
    Renderer rende;
    MonoBehaviour[] sc_t;
    bool sct_z;

    void Start()
    {
        locpos_y0 = transform.localPosition.y;
        rende = gameObject.GetComponent<Renderer>();
        if (rende == null)
        {
            rende = gameObject.GetComponentInChildren<Renderer>();
        }
        // The index into Ana.acars and Ana.carp_dur_b comes from the object name after its first
        // four characters, so car_12 gives 12; a shorter name or a non-numeric tail makes Start
        // throw.
        no = int.Parse((gameObject.name).Substring(4));
        HIZ_KES_L = 25;
        HIZ_KES_ACIL_L = 15;
        SOLLA_L = 70;
        SOLLA_L_MIN = 30;
        col = gameObject.GetComponent<Collider>();
        if (col == null)
        {
            col = gameObject.GetComponentInChildren<Collider>();
        }
        if (col == null)
        {
            Debug.Log("yoken");
        }
        au = gameObject.GetComponent<AudioSource>();
        au.volume = 0.5f;
        sc_t = gameObject.GetComponentsInChildren<tekerler_sc>();
        sct_z = true;
    }

    void LateUpdate()
    {
        if (!Ana.acars[no].imp_b) { return; }
        if (!Ana.game_b)
        {
            au.Stop();
            return;
        }
        // Visibility has a 0.3 s grace: a car hidden for 0.2 s keeps gorunur_b true, and only
        // after 0.3 s unseen does it turn false.
        if (rende.isVisible)
        {
            Ana.acars[no].gorunur_b = true;
            Ana.acars[no].gorunur_c = 0;
        }
        else
        {
            Ana.acars[no].gorunur_c += Time.deltaTime;
            if (Ana.acars[no].gorunur_c > 0.3f)
            {
                Ana.acars[no].gorunur_b = false;
            }
        }
        serit = Ana.Serit(transform.position.x);
        mes = Vector3.Distance(transform.position, Ana.aaaa.transform.position);
        mes_z = transform.position.z - Ana.aaaa.transform.position.z;
        mes_x = transform.position.x - Ana.aaaa.transform.position.x;
        Ana.acars[no].mes_z_aaa = mes_z;
        Ana.acars[no].mes_x_aaa = mes_x;
        Ana.acars[no].mes = mes;
        // Order matters: PerRot sets the yaw and PerV the speed that PerPos then uses to move the
        // car in this same frame.
        PerTime();
        PerRot();
        PerRotDuzelt();
        PerV();
        v_ms = Ana.acars[no].v_anlik / 3.6f;
        // firenfiren_m is 1 only while slowing down and still above v_nom; once PerV brings
        // v_anlik down to v_nom it drops to 0.
        if (yavasla_b || acil_yavasla_b)
        {
            if (Ana.acars[no].v_anlik > Ana.acars[no].v_nom)
            {
                Ana.acars[no].firenfiren_m = 1;
            }
            else
            {
                Ana.acars[no].firenfiren_m = 0;
            }
        }
        else
        {
            Ana.acars[no].firenfiren_m = 0;
        }
        PerPos();
        // The car is parked once it falls more than Ana.ARKA_L behind Ana.aaaa in z, or gets more
        // than Ana.ON_L plus Ana.CAMCUT_L ahead of it.
        if (Ana.acars[no].imp_b)
        {
            if (Ana.aaaa.transform.position.z - transform.position.z > Ana.ARKA_L)
            {
                Exp();
            }
            else if (transform.position.z - Ana.aaaa.transform.position.z > Ana.ON_L + Ana.CAMCUT_L)
            {
                Exp();
            }
        }
        PerPhy();
        // gol0_b and sollandi_b reset once the car is more than 15 units from Ana.aaaa; gol1_b to
        // gol3_b are reset only by Imp.
        if (Ana.acars[no].gol0_b)
        {
            if (mes > 15)
            {
                Ana.acars[no].gol0_b = false;
            }
        }
        if (Ana.acars[no].sollandi_b)
        {
            if (mes > 15)
            {
                Ana.acars[no].sollandi_b = false;
            }
        }
    }
    /// <summary>
    /// The audio source plays only within 30 units of Ana.aaaa; Play and Stop are called only on a
    /// change of state, so the clip is not restarted every frame.
    /// </summary>
    void PerPhy()
    {
        Ana.acars[no].anlik_mes = mes;
        if (mes > 30f)
        {
            if (au.isPlaying)
            {
                au.Stop();
            }
        }
        else
        {
            if (!au.isPlaying)
            {
                au.Play();
            }
        }
    }//PerPhy
    /// <summary>
    /// Keeps x within 7.4 either side by snapping to 7.2 with yaw zeroed, clamps yaw to 4 degrees
    /// either way, and outside lane changes shrinks yaw by 10% per call, so 3 degrees becomes 2.7,
    /// snapping to zero under 0.2.
    /// </summary>
    void PerDuzelt()
    {
        if (transform.position.x > 7.4f)
        {
            transform.position = new Vector3(7.2f, transform.position.y, transform.position.z);
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 0, transform.rotation.eulerAngles.z);
        }
        else if (transform.position.x < -7.4f)
        {
            transform.position = new Vector3(-7.2f, transform.position.y, transform.position.z);
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 0, transform.rotation.eulerAngles.z);
        }
        if (Ana.Aci180(transform.rotation.eulerAngles.y) > 4)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 4, transform.rotation.eulerAngles.z);
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.y) < -4)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, -4, transform.rotation.eulerAngles.z);
        }
        if (!serit_degisiyor_b && !seritfinal_b)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, Ana.Aci180(transform.rotation.eulerAngles.y) * 0.9f, transform.rotation.eulerAngles.z);
            if (Mathf.Abs(Ana.Aci180(transform.rotation.eulerAngles.y)) < 0.2f)
            {
                transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, 0, transform.rotation.eulerAngles.z);
            }
        }
    }//PerDuzelt
    /// <summary>
    /// Counts down a random interval and, when it runs out, may arm serit_sans_b; the count pauses
    /// while degisim_bloke_b is set.
    /// </summary>
    void PerTime()
    {
        if (degisim_bloke_b) { return; }
        per_c += Time.deltaTime;
        if (per_c >= per_t)
        {
            per_c = 0;
            per_t = Random.Range(Ana.acars[no].t_min, Ana.acars[no].t_max);
            per_t *= 1;
            if (Ana.serit_degisimivar_b) { return; }
            // The chance is sollama_o divided by 0.3: sollama_o 0.15 gives 50%, and any value
            // above 0.3 always arms the wish.
            if (Random.Range(0.0f, 0.3f) < Ana.acars[no].sollama_o)
            {
                serit_sans_b = true;
            }
        }
    }
    void HizBelirle()
    {//km/h
        // Target and current speed both start at Ana.yer_vv km/h, so a reused car enters without
        // accelerating.
        Ana.acars[no].v_nom = Ana.yer_vv;
        Ana.acars[no].v_anlik = Ana.acars[no].v_nom;

        v_ms = Ana.acars[no].v_nom / 3.6f;
    }
    /// <summary>
    /// Resets a car for reuse: clears lane-change, braking and goal flags, draws a new PerTime
    /// interval, zeroes rotation, restores the starting local y and re-enables the collider; x and
    /// z are left as they are.
    /// </summary>
    public void Imp()
    {
        Ana.acars[no].firensin_m = 0;
        Ana.acars[no].firenfiren_m = 0;
        Ana.carp_dur_b[no] = false;
        seritfinal_b = false;
        serit_sans_b = false;
        saglaniyor_b = false;
        per_c = 0;
        per_t = Random.Range(Ana.acars[no].t_min, Ana.acars[no].t_max);
        serit_degisiyor_b = false;
        // Releases the global lane-change lock only if this car holds it, so another car's change
        // is not cut short.
        if (Ana.serit_degisimivar_b && Ana.serit_degistiren_no == no)
        {
            Ana.serit_degisimivar_b = false;
        }
        acil_yavasla_b = false;
        yavasla_b = false;
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
        transform.localPosition = new Vector3(transform.localPosition.x, locpos_y0, transform.localPosition.z);
        col.enabled = true;
        Ana.acars[no].sollandi_b = false;
        Ana.acars[no].gol0_b = false;
        Ana.acars[no].gol1_b = false;
        Ana.acars[no].gol2_b = false;
        Ana.acars[no].gol3_b = false;
        HizBelirle();
    }
    /// <summary>
    /// Parks the car: stops its audio, marks it inactive, moves it far away, disables its collider
    /// and decrements Ana.acar_active_c; other cars' scans skip it because imp_b is false.
    /// </summary>
    public void Exp()
    {
        if (au.isPlaying)
        {
            au.Stop();
        }
        Ana.acars[no].imp_b = false;
        Ana.acars[no].anlik_mes = 123456;
        transform.position = new Vector3(123456, 123456, 123456);
        Ana.acar_active_c--;
        serit_degisiyor_b = false;
        if (Ana.serit_degisimivar_b && Ana.serit_degistiren_no == no)
        {
            Ana.serit_degisimivar_b = false;
        }
        acil_yavasla_b = false;
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
        col.enabled = false;
    }
    void PerRot()
    {
        // After a change, yaw steps 0.35 degrees toward zero per frame and snaps to zero inside 1
        // degree: from 3 it goes 2.65, 2.3, 1.95, 1.6, 1.25, 0.9, then 0.
        if (seritfinal_b)
        {
            float aci = Ana.Aci180(transform.rotation.eulerAngles.y);
            if (aci > 1)
            {
                transform.rotation = Quaternion.Euler(transform.rotation.x, aci - 0.35f, transform.rotation.z);
            }
            else if (aci < -1)
            {
                transform.rotation = Quaternion.Euler(transform.rotation.x, (0.35f + aci), transform.rotation.z);
            }
            else
            {
                transform.rotation = Quaternion.Euler((transform.rotation.x), (0), (transform.rotation.z));
                seritfinal_b = false;
            }
            return;
        }
        if (serit_degisiyor_b)
        {
            // serit_final is the lane the car has settled into. A left move, toward higher lane numbers,
            // ends once it reaches hedef_serit.
            int serit_final = Ana.SeritFinal(transform.position.x);
            if (!saglaniyor_b)
            {
                // firensin_m is 3 during a move to a higher lane number, 2 during a move to a
                // lower one, and 0 otherwise.
                Ana.acars[no].firensin_m = 3;
                // Yaw turns 0.3 degrees per frame down to about -3, so PerPos drifts x downward,
                // the side SeritBos checked at x - 3.5.
                if (Ana.Aci180(transform.rotation.eulerAngles.y) > -3)
                {
                    transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, Ana.Aci180(transform.rotation.eulerAngles.y) - 0.3f, transform.rotation.eulerAngles.z);
                }
                if (serit_final >= hedef_serit)
                {
                    serit_degisiyor_b = false;
                    Ana.acars[no].firensin_m = 0;
                    if (Ana.serit_degisimivar_b && Ana.serit_degistiren_no == no)
                    {
                        Ana.serit_degisimivar_b = false;
                    }
                    seritfinal_b = true;
                    serit_sans_b = false;
                }
            }
            else
            {
                Ana.acars[no].firensin_m = 2;
                // Mirror of the branch above: yaw grows to about +3, so x drifts upward toward the
                // side checked at x + 3.5.
                if (Ana.Aci180(transform.rotation.eulerAngles.y) < 3)
                {
                    transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, Ana.Aci180(transform.rotation.eulerAngles.y) + 0.3f, transform.rotation.eulerAngles.z);
                }
                // A move to the right ends once serit_final is nonzero and at or below the target; 0 looks
                // to mean the car has not settled yet.
                if (serit_final != 0 && serit_final <= hedef_serit)
                {
                    serit_degisiyor_b = false;
                    Ana.acars[no].firensin_m = 0;
                    if (Ana.serit_degisimivar_b && Ana.serit_degistiren_no == no)
                    {
                        Ana.serit_degisimivar_b = false;
                    }
                    seritfinal_b = true;
                    serit_sans_b = false;
                    saglaniyor_b = false;
                }
            }
        }
        else
        {
            if (Ana.serit_degisimivar_b) { return; }
            // Each car checks on one frame in twenty: with no 23, sira is 3 and the rest of PerRot
            // runs only on frames where rot_c is 3.
            int sira = no % 20;
            bool sira_b = false;
            if (rot_c == sira)
            { sira_b = true; }
            rot_c++;
            if (rot_c >= 20) { rot_c = 0; }
            if (!sira_b) { return; }
            if (mes > 100 || mes < 25) { return; }
            bool sola_b = false;
            // Finds the nearest car ahead whose x Ana.SeritKesisim matches with this car's; min_d
            // stays 100000 when there is none.
            if (serit < Ana.acars[no].serit_max)
            {
                float min_d = 100000;
                for (int i = 0; i < Ana.acars.Length; i++)
                {
                    if (i != no && Ana.acars[i].imp_b)
                    {
                        if (Ana.SeritKesisim(Ana.acars[i].go.transform.position.x, transform.position.x))
                        {
                            float d = Ana.acars[i].go.transform.position.z - transform.position.z;
                            if (d > 0)
                            {
                                if (d < min_d)
                                {
                                    min_d = d;
                                }
                            }
                        }
                    }
                }
                // A car 50 ahead triggers a move; one at 20 or 80 does not, and then an armed wish
                // moves the car about 60% of the time.
                if (min_d < SOLLA_L && min_d > SOLLA_L_MIN)
                {
                    sola_b = true;
                }
                else
                {
                    if (serit_sans_b && Random.Range(0.0f, 0.99f) < 0.6f)
                    {
                        sola_b = true;
                    }
                }
            }
            if (sola_b)
            {
                if (serit == 1 || serit == 4)
                { return; }
                // Both the current x and x - 3.5 must pass SeritBos before the global lock is
                // taken.
                if (!SeritBos(transform.position.x) || !SeritBos(transform.position.x - 3.5f))
                { return; }
                serit_degisiyor_b = true;
                Ana.serit_degistiren_no = no;
                Ana.serit_degisimivar_b = true;
                hedef_serit = serit + 1;
            }
            else if (serit > Ana.acars[no].serit_min && serit_sans_b)
            {
                // A move to a lower lane number needs an armed wish and serit above serit_min;
                // lane numbers 5 and 2 never start it, as 1 and 4 never start the other move.
                if (serit == 5 || serit == 2)
                { return; }
                if (Vector3.Distance(transform.position, Ana.aaaa.transform.position) > 100)
                {
                    return;
                }
                if (Vector3.Distance(transform.position, Ana.aaaa.transform.position) < 25)
                {
                    return;
                }
                if (!SeritBos(transform.position.x) || !SeritBos(transform.position.x + 3.5f))
                { return; }
                serit_degisiyor_b = true;
                Ana.serit_degistiren_no = no;
                Ana.serit_degisimivar_b = true;
                hedef_serit = serit - 1;
                saglaniyor_b = true;
            }
        }//else
    }//PerRot
    /// <summary>
    /// Returns false if another active car at x is within 30 in z, or would close the gap within 6
    /// s: a car 50 ahead with this car 36 km/h faster gives 50 / -10 = -5 s, so false; if this car
    /// is 36 km/h slower it gives +5 s and passes.
    /// </summary>
    bool SeritBos(float x)
    {
        for (int i = 0; i < Ana.acars.Length; i++)
        {
            if (i != no && Ana.acars[i].imp_b)
            {
                if (Ana.SeritKesisim(Ana.acars[i].go.transform.position.x, x))
                {
                    float d = transform.position.z - Ana.acars[i].go.transform.position.z;
                    if (Mathf.Abs(d) < SOLLA_L_MIN)
                    {
                        return false;
                    }
                    float v_fark = Ana.acars[no].v_anlik - Ana.acars[i].v_anlik;
                    v_fark /= 3.6f;
                    d /= v_fark;
                    if (d > -6 && d < 0)
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }//SeritBos
    /// <summary>
    /// Outside lane changes, turns yaw toward zero at 20% of the angle per second, so a 2 degree
    /// yaw first turns at 0.4 degrees per second.
    /// </summary>
    void PerRotDuzelt()
    {
        if (!serit_degisiyor_b && !seritfinal_b)
        {
            if (Ana.Aci180(transform.rotation.eulerAngles.y) > 0)
            {
                transform.Rotate(0, Time.deltaTime * (-1) * 0.2f * Ana.Aci180(transform.rotation.eulerAngles.y), 0, Space.Self);
            }
            else
            {
                transform.Rotate(0, Time.deltaTime * (-0.2f) * Ana.Aci180(transform.rotation.eulerAngles.y), 0, Space.Self);
            }
        }
    }//PerRotDuzelt

    /// <summary>
    /// Sets v_nom, the target speed, and moves v_anlik toward it; both are in km/h in
    /// Ana.acars[no].
    /// </summary>
    void PerV()
    {
        carpdur_b = Ana.carp_dur_b[no];
        // While Ana.carp_dur_b[no] is set the car only slows, blocks lane changes and keeps at
        // least 50 km/h; at 100 km/h the angle is 45 degrees, sin squared 0.5, so it loses about
        // 100.8 km/h per second.
        if (Ana.carp_dur_b[no])
        {
            float per = Ana.acars[no].v_anlik / 200;
            per = 60 * per + 15;
            per = Mathf.Sin(Mathf.PI / 180 * per);
            per *= per;
            Ana.acars[no].v_anlik -= 100.78105f * per * Time.deltaTime * 2;
            if (Ana.acars[no].v_anlik < 50)
            {
                Ana.acars[no].v_anlik = 50;
            }
            v_ms = Ana.acars[no].v_anlik / 3.6f;
            degisim_bloke_b = true;
            return;
        }
        degisim_bloke_b = false;
        float enyakin_hiz = 123456;
        // Scans active cars ahead whose x Ana.SeritKesisim matches; only cars no faster than this
        // one lower v_nom, down to the slowest such car's speed, while any of them blocks lane
        // changes.
        for (int i = 0; i < Ana.acars.Length; i++)
        {
            if (i != no && Ana.acars[i].imp_b)
            {
                if (Ana.SeritKesisim(Ana.acars[i].go.transform.position.x, transform.position.x))
                {
                    float d = Ana.acars[i].go.transform.position.z - transform.position.z;
                    if (d > 0)
                    {
                        // Nearer than 15 sets acil_yavasla_b, which makes the braking below six
                        // times harder; 15 to 25 sets yavasla_b.
                        if (d < HIZ_KES_ACIL_L)
                        {
                            degisim_bloke_b = true;
                            serit_sans_b = false;
                            float v_dif = Ana.acars[no].v_anlik - Ana.acars[i].v_anlik;
                            float v = Ana.acars[i].v_anlik;
                            if (v_dif >= 0 && v < enyakin_hiz)
                            {
                                acil_yavasla_b = true;

                                if (Ana.acars[no].v_nom > v)
                                {
                                    Ana.acars[no].v_nom = v;
                                }
                                enyakin_hiz = v;
                                enyakinno = i;
                            }
                        }
                        else if (d < HIZ_KES_L)
                        {
                            degisim_bloke_b = true;
                            serit_sans_b = false;
                            float v = Ana.acars[i].v_anlik;
                            if (v < enyakin_hiz)
                            {
                                float v_dif = Ana.acars[no].v_anlik - v;
                                if (v_dif >= 0)
                                {
                                    yavasla_b = true;
                                    if (Ana.acars[no].v_nom > v)
                                    {
                                        Ana.acars[no].v_nom = v;
                                    }
                                    enyakin_hiz = v;
                                    enyakinno = i;
                                }
                            }
                        }
                    }
                }
            }
        }
        bool aaaa_onde_b = false;
        float mes_x_aaa = Ana.aaaa.transform.position.x - transform.position.x;
        // If Ana.aaaa is within 2.6 in x and up to 15 ahead, slower than this car and slower than
        // any car found above, v_nom becomes Ana.v_kmh minus 20 but not under 40: 70 gives 50, and
        // 50 gives 40.
        if (Mathf.Abs(mes_x_aaa) < 2.6f)
        {
            float d_aaa = (Ana.aaaa.transform.position.z) - (transform.position.z);
            if (d_aaa > 0 && d_aaa < HIZ_KES_ACIL_L && Ana.acars[no].v_anlik > Ana.v_kmh)
            {
                degisim_bloke_b = true;
                acil_yavasla_b = true;
                if (Ana.v_kmh < enyakin_hiz)
                {
                    aaaa_onde_b = true;
                    Ana.acars[no].v_nom = Ana.v_kmh - 20;
                    if (Ana.acars[no].v_nom < 40)
                    {
                        Ana.acars[no].v_nom = 40;
                    }
                    enyakinno = 55;
                }
            }
        }
        vnom = Ana.acars[no].v_nom;
        vanl = Ana.acars[no].v_anlik;
        float v_dif_aaa = Ana.acars[no].v_nom - Ana.acars[no].v_anlik;
        if (v_dif_aaa > 0)
        {
            // Acceleration falls with speed as cos squared of 0.3 v degrees: at 100 km/h, cos
            // squared of 30 is 0.75, about 37.8 km/h per second, capped at v_nom.
            float per = Ana.acars[no].v_anlik / 200;
            per *= 60;
            per = Mathf.Cos(Mathf.PI / 180 * per);
            per *= per;
            Ana.acars[no].v_anlik += 50.390526f * per * Time.deltaTime * 1;
            if (Ana.acars[no].v_anlik > Ana.acars[no].v_nom)
            {
                Ana.acars[no].v_anlik = Ana.acars[no].v_nom;
            }
        }
        else if (v_dif_aaa < 0)
        {
            v_dif_aaa *= -1;
            // Braking uses sin squared of 0.3 v + 15 degrees: at 100 km/h that is 0.5, so about
            // 50.4 km/h per second, or 302.3 with the factor 12.
            float per2 = Ana.acars[no].v_anlik / 200;
            per2 = 60 * per2 + 15;
            per2 = Mathf.Sin(Mathf.PI / 180 * per2);
            per2 *= per2;
            float firen_kat = 2;
            if (acil_yavasla_b)
            {
                firen_kat = 12;
            }
            Ana.acars[no].v_anlik -= 50.390526f * firen_kat * per2 * Time.deltaTime * 1;
            float min_v_anlik = Ana.acars[no].v_nom;
            if (aaaa_onde_b)
            {
                min_v_anlik = 40;
            }
            if (Ana.acars[no].v_anlik < min_v_anlik)
            {
                Ana.acars[no].v_anlik = min_v_anlik;
            }
            // Within 3 km/h of v_nom, or below it, the speed snaps to v_nom and both slowdown
            // flags clear.
            if (Mathf.Abs(Ana.acars[no].v_anlik - Ana.acars[no].v_nom) < 3 || Ana.acars[no].v_anlik < Ana.acars[no].v_nom)
            {
                Ana.acars[no].v_anlik = Ana.acars[no].v_nom;
                acil_yavasla_b = false;
                yavasla_b = false;
            }
        }

        v_ms = Ana.acars[no].v_anlik / 3.6f;
    }
    void PerPos()
    {
        // z always advances by the full step and x adds sin(yaw) times it: 30 m/s over 0.02 s is
        // 0.6, and at -3 degrees x moves about -0.031.
        float adim = (Time.deltaTime * v_ms);
        float dz = adim;
        float ddx = Mathf.Sin(Mathf.PI / 180 * transform.rotation.eulerAngles.y) * adim;
        Vector3 yeni_pos = new Vector3(transform.position.x + ddx, transform.position.y, transform.position.z + dz);
        ddxx = ddx;
        ddzz = dz;
        transform.position = yeni_pos;
    }
    void OnCollisionEnter(Collision co)
    {
        if (!Ana.acars[no].imp_b) { return; }
        if (Ana.arkadan_carpti_b && co.collider.name == "body")
        {
            return;
        }
    }
}//acar_rb_sc
