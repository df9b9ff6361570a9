/*
 * Tilts car 0's body each frame from Ana.v_kmh, Ana.teker_acisi and the throttle and brake flags.
 * It then checks Ana.acars for cars whose z lies less than 2.11 below a point 2.27 back from this
 * car, and hands their x gaps to Ana.Makas. It runs only while Ana.car_selected_i is 0 and sits
 * level in menu states 0 and 1. Exp moves the body far away and turns off its first two colliders;
 * Imp puts both back.
 */
using UnityEngine;

public class car0_sc : MonoBehaviour {

    /// <summary>
    /// Tilt limits in degrees: 4.5 for roll, 3 for pitch from steering and 3 for total pitch.
    /// </summary>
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
    /// <summary>
    /// CAR_OFS_X widens this car's x on each side in the traffic check; nokta_z is its z plus
    /// CAR_OFS_Z.
    /// </summary>
    float CAR_OFS_X;
    float CAR_OFS_Z;


    /// <summary>
    /// Pitch from throttle and brake, carried across frames and held within ±1.6.
    /// </summary>
    float gaz_firen_x;

    Collider[] cl;

    // Use this for initialization
    void Start()
    {
        MAX_EGILME_ACISI_Z = 4.5f;
        MAX_EGILME_ACISI_X = 3.0f;
        MAX_EGILME_ACISI_X2 = 3.0f;

        CAR_OFS_X = 1.08f;
        CAR_OFS_Z = -2.27f;

        nokta_z = transform.position.z + CAR_OFS_Z;


        Ana.car0 = gameObject;
        // Exp and Imp index cl[0] and cl[1], so the children must hold at least two colliders.
        cl = gameObject.GetComponentsInChildren<Collider>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Ana.car_selected_i != 0)
        {
            return;
        }
        float z, x;

        // The local position is reset every frame while this car is selected, which also undoes
        // the offset Exp sets.
        transform.localPosition = new Vector3(0, 0.3f, 0);

        if (Ana.mn_m == 0 || Ana.mn_m == 1)
        {
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            return;
        }


        // x and z are reassigned below, so in state 2 only the gaz_firen_x reset takes effect.
        if (Ana.mn_m == 2)
        {
            gaz_firen_x = 0;
            x = 0;
            z = 0;
        }



        float kat = 0.002f;
        // Example: 100 km/h with a wheel angle of 10 gives roll 2.0 and pitch 1.0; the sign flip
        // below makes that pitch -1.0.
        z = kat * Ana.v_kmh * Ana.teker_acisi;
        z = Ana.Limit(-MAX_EGILME_ACISI_Z, MAX_EGILME_ACISI_Z, z);


        kat = 0.001f;
        x = kat * Ana.v_kmh * Ana.teker_acisi;
        x = Ana.Limit(-MAX_EGILME_ACISI_X, MAX_EGILME_ACISI_X, x);

        if (x > 0)
            x = -x;


        // Steps of 0.3 are per frame, not scaled by deltaTime. Throttle pitches one way and
        // braking above 42 km/h the other; otherwise the value returns toward 0 and snaps to 0
        // once within 0.2.
        if (Ana.car_gaz_b)
        {
            gaz_firen_x += -0.3f;
        }
        else if (Ana.car_firen_b)
        {
            if (Ana.v_kmh < 42f)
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

        gaz_firen_x = Mathf.Clamp(gaz_firen_x, -1.6f, +1.6f);
        // Example: a steering pitch of -1.0 plus a gaz_firen_x of -1.6 gives -2.6, inside the ±3
        // limit.
        x += gaz_firen_x;
        x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, x);


        hedef_x = x;
        hedef_z = z;

        hedef_x_t = 0.06f;
        hedef_z_t = 0.03f;
        // Moves anlik_x a deltaTime/0.06 share of the way to its target, about 0.56 at 30 fps; the
        // Limit calls keep it from passing the target.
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


        // Only the raw targets z and x are applied here; the smoothed anlik values are worked out
        // above but not used.
        transform.localRotation = Quaternion.Euler(x, 0, z);


        nokta_z = transform.position.z + CAR_OFS_Z;

        int i = 0;

        int adet = Ana.acars.Length;

        for (i = 0; i < adet; i++)
        {

            // A traffic car is checked when imp_b is set, sollandi_b is not, anlik_mes is under 15
            // and it is slower than Ana.v_kmh.
            if (Ana.acars[i].imp_b && !Ana.acars[i].sollandi_b && Ana.acars[i].anlik_mes < 15)
            {
                if (Ana.acars[i].v_anlik < Ana.v_kmh)
                {
                    if (nokta_z > (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z))
                    {

                        if ((nokta_z - (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z)) < 2.11f)
                        {

                            // Example: with this car at x 0 and another at x 3 with ofs_x 1, dx is
                            // -5.08 and dx2 is 0.92.
                            float dx = (transform.position.x - CAR_OFS_X) - (Ana.acars[i].go.transform.position.x + Ana.acars[i].ofs_x);
                            float dx2 = (Ana.acars[i].go.transform.position.x - Ana.acars[i].ofs_x) - (transform.position.x + CAR_OFS_X);

                            Ana.Makas(dx2, dx, i, Ana.acars[i].go.transform.position.x);
                        }

                    }
                }
            }
        }

    }
    public void Exp()
    {
        // The far local position holds only while another car is selected, since Update resets it
        // whenever car 0 is selected.
        transform.localPosition = new Vector3(12345, 123456, 200);

        cl[0].enabled = false;
        cl[1].enabled = false;
    }
    public void Imp()
    {
        // Restores the same pose Update gives in menu states and re-enables both colliders.
        transform.localPosition = new Vector3(0, 0.3f, 0);
        transform.localRotation = Quaternion.Euler(Vector3.zero);

        cl[0].enabled = true;
        cl[1].enabled = true;
    }
}
