/*
 * Tilts the selected car model from speed, steering and pedal input each frame, and checks slower
 * traffic beside it for close passes. Start sets tilt limits and body offsets, hands the object to
 * Ana through the overridable Kayit and caches the child colliders. Update works only while
 * Ana.car_selected_i equals car_no. In modes 0 and 1 it levels the model; otherwise it builds
 * pitch and roll and then scans Ana.acars. Exp and Imp index the collider array that Start fills,
 * so they rely on Start having run.
 */
using UnityEngine;

/// <summary>
/// Drives the chosen car model when it is car 13: holds it at its slot, tilts it with steering,
/// throttle and brake, and reports close passes of slower traffic to Ana.Makas. car10_sc..car12_sc
/// drive cars 10 to 12 the same way, under their own number.
/// </summary>
public class car13_sc : MonoBehaviour
{
    float MAX_EGILME_ACISI_Z;
    float MAX_EGILME_ACISI_X;
    float MAX_EGILME_ACISI_X2;
    float hedef_x;
    float hedef_x_t;
    float hedef_z;
    float hedef_z_t;
    float anlik_x;
    float anlik_z;
    float nokta_x;
    float nokta_z;
    float CAR_OFS_X;
    float CAR_OFS_Z;
    float gaz_firen_x;

    /// <summary>
    /// Filled in Start; Exp and Imp index slots 0 and 1, so the model needs at least two child
    /// colliders.
    /// </summary>
    Collider[] cl;

    /// <summary>The car number this script drives.</summary>
    protected virtual int car_no { get { return 13; } }

    /// <summary>Hands this car to Ana under its number.</summary>
    protected virtual void Kayit() { Ana.car13 = this.gameObject; }

	// Use this for initialization
    void Start()
    {
        MAX_EGILME_ACISI_Z = 4.5f;
        MAX_EGILME_ACISI_X = 3.0f;
        MAX_EGILME_ACISI_X2 = 3.0f;
        CAR_OFS_X = 0.95f;
        CAR_OFS_Z = -2.14f;

        nokta_z = transform.position.z + CAR_OFS_Z;

        Kayit();

        cl = GetComponentsInChildren<Collider>();
    }

	// Update is called once per frame
    void Update()
    {
        if (Ana.car_selected_i != car_no)
        {
            return;
        }
        // Pins the model to its slot each frame while it is selected, which also replaces any
        // position Exp set.
        transform.localPosition = new Vector3(0, 0.3f, 0);

        if (Ana.mn_m == 0 || Ana.mn_m == 1)
        {
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            return;
        }

        float z, x;

        if (Ana.mn_m == 2)
        {
            // Mode 2 restarts the pedal term from zero every frame, so after the stepping below it
            // can only be -0.3, 0 or +0.3.
            gaz_firen_x = 0;
            x = 0;
            z = 0;
        }

        float dinamik = 0.002f;
        // Roll grows with speed times wheel angle: 100 km/h at angle 10 gives 0.002 × 100 × 10 =
        // 2, inside the ±4.5 bounds.
        z = dinamik * (Ana.v_kmh) * Ana.teker_acisi;
        z = Ana.Limit(-MAX_EGILME_ACISI_Z, MAX_EGILME_ACISI_Z, z);

        dinamik = 0.001f;
        x = dinamik * (Ana.v_kmh) * Ana.teker_acisi;
        x = Ana.Limit(-MAX_EGILME_ACISI_X, MAX_EGILME_ACISI_X, x);
        // Either steering direction therefore adds a non-positive pitch; the 100 km/h, angle 10
        // case gives 1, which becomes -1.
        if (x > 0)
        {
            x = -x;
        }

        // Throttle is tested first, so holding both pedals counts as throttle.
        if (Ana.car_gaz_b)
        {
            gaz_firen_x -= 0.3f;
        }
        else if (Ana.car_firen_b)
        {
            if (Ana.v_kmh < 42)
            {
                if (Mathf.Abs(gaz_firen_x) < 0.2f)
                {
                    gaz_firen_x = 0;
                }
                else if (gaz_firen_x < 0)
                {
                    gaz_firen_x += 0.3f;
                }
                else
                {
                    gaz_firen_x -= 0.3f;
                }
            }
            else
            {
                gaz_firen_x += 0.3f;
            }
        }
        else
        {
            // With no pedal the term walks back toward zero by 0.3 per frame and snaps to zero
            // once it is below 0.2: 1.6, 1.3, 1.0, 0.7, 0.4, 0.1, 0.
            if (Mathf.Abs(gaz_firen_x) < 0.2f)
            {
                gaz_firen_x = 0;
            }
            else if (gaz_firen_x < 0)
            {
                gaz_firen_x += 0.3f;
            }
            else
            {
                gaz_firen_x -= 0.3f;
            }
        }

        gaz_firen_x = Mathf.Clamp(gaz_firen_x, -1.6f, 1.6f);

        x += gaz_firen_x;

        x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, x);

        hedef_x = x;
        hedef_z = z;
        hedef_x_t = 0.06f;
        hedef_z_t = 0.03f;

        // Each frame anlik_x covers deltaTime/0.06 of its remaining gap to the target, about 0.28
        // of it at 60 frames per second.
        anlik_x += Time.deltaTime / hedef_x_t * (hedef_x - anlik_x);
        if (hedef_x > 0)
        {
            anlik_x = Ana.Limit(-MAX_EGILME_ACISI_X2, hedef_x, anlik_x);
        }
        else if (hedef_x < 0)
        {
            anlik_x = Ana.Limit(hedef_x, MAX_EGILME_ACISI_X2, anlik_x);
        }
        else
        {
            anlik_x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, anlik_x);
        }

        anlik_z += Time.deltaTime / hedef_z_t * (hedef_z - anlik_z);
        if (hedef_z > 0)
        {
            anlik_z = Ana.Limit(-MAX_EGILME_ACISI_X2, hedef_z, anlik_z);
        }
        else if (hedef_z < 0)
        {
            anlik_z = Ana.Limit(hedef_z, MAX_EGILME_ACISI_X2, anlik_z);
        }
        else
        {
            Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, anlik_z);
        }

        transform.localRotation = Quaternion.Euler(x, 0, z);

        nokta_z = transform.position.z + CAR_OFS_Z;

        int c;
        for (c = 0; c < Ana.acars.Length; c++)
        {
            // Only cars with imp_b set, sollandi_b clear, anlik_mes under 15 and v_anlik below the
            // player's speed are checked.
            if (Ana.acars[c].imp_b && !Ana.acars[c].sollandi_b && Ana.acars[c].anlik_mes < 15 && Ana.acars[c].v_anlik < Ana.v_kmh)
            {
                if (nokta_z > Ana.acars[c].go.transform.position.z + Ana.acars[c].ofs_z)
                {
                    // Gap example: own z 100 gives nokta_z 97.86. A car at z 95 with ofs_z 1 sits
                    // at 96, a gap of 1.86, which is under 2.11, so Makas is called.
                    if (nokta_z - (Ana.acars[c].go.transform.position.z + Ana.acars[c].ofs_z) < 2.11f)
                    {
                        float fark = transform.position.x - CAR_OFS_X - (Ana.acars[c].go.transform.position.x + Ana.acars[c].ofs_x);
                        float fark2 = Ana.acars[c].go.transform.position.x - Ana.acars[c].ofs_x - (transform.position.x + CAR_OFS_X);
                        Ana.Makas(fark2, fark, c, Ana.acars[c].go.transform.position.x);
                    }
                }
            }
        }
    }

    public void Exp()
    {
        transform.localPosition = new Vector3(12345, 123456, 300);

        cl[0].enabled = false;
        cl[1].enabled = false;
    }

    public void Imp()
    {
        transform.localPosition = new Vector3(0, 0.3f, 0);

        cl[0].enabled = true;
        cl[1].enabled = true;
    }
}
