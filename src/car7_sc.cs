/*
 * Tilts car 7's model from speed, steering, gas and brake, then checks slower cars close ahead of
 * it. Start sets the tilt limits and offsets, registers the object as Ana.car7 and collects its
 * colliders. Update acts only while Ana.car_selected_i is 7. In modes 0 and 1 it zeroes the
 * rotation; in other modes it sets pitch and roll, then scans Ana.acars and calls Ana.Makas. Exp
 * and Imp move the model far off and back, toggling the first two colliders.
 */
using UnityEngine;

public class car7_sc : MonoBehaviour
{
    private float MAX_EGILME_ACISI_Z;
    private float MAX_EGILME_ACISI_X;
    private float MAX_EGILME_ACISI_X2;

    private float hedef_x;
    private float hedef_x_t;
    private float hedef_z;
    private float hedef_z_t;
    private float anlik_x;
    private float anlik_z;
    private float nokta_x;
    private float nokta_z;

    private float CAR_OFS_X;
    private float CAR_OFS_Z;
    private float gaz_firen_x;

    private Collider[] cl;

    // Start is called before the first frame update
    void Start()
    {
        MAX_EGILME_ACISI_Z = 4.5f;
        MAX_EGILME_ACISI_X = 3.00f;
        MAX_EGILME_ACISI_X2 = 3;
        CAR_OFS_X = 0.95f;
        CAR_OFS_Z = -2.14f;

        nokta_z = transform.position.z + CAR_OFS_Z;
        Ana.car7 = gameObject;
        cl = gameObject.GetComponentsInChildren<Collider>();
    }

    void Update()
    {
        if (Ana.car_selected_i != 7)
            return;
        transform.localPosition = new Vector3(0, 0.3f,0);

        if (Ana.mn_m == 0 || Ana.mn_m == 1)
        {
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            return;
        }

        float rot_z;
        float rot_x;
        // Rotation
        // kmh to rotation for z
        if (Ana.mn_m == 2)
        {
            gaz_firen_x = 0;
            rot_x = 0;
            rot_z = 0;
        }
        float kat = 0.002f;
        // Roll grows with speed times wheel angle. At 100 km/h and wheel angle 10 it is 0.002 *
        // 100 * 10 = 2 degrees, inside the ±4.5 limit.
        rot_z = kat * Ana.v_kmh* Ana.teker_acisi;
        // limit to [-4.5, +4.5]
        rot_z = Ana.Limit(-MAX_EGILME_ACISI_Z, MAX_EGILME_ACISI_Z, rot_z);

        // kmh to rotation for x
        kat = 0.001f;
        rot_x = kat * Ana.v_kmh* (Ana.teker_acisi);
        // limit to [-3.00, +3.00]
        rot_x = Ana.Limit(-MAX_EGILME_ACISI_X, MAX_EGILME_ACISI_X, rot_x);
        // Steering pitch is made zero or negative, so a turn either way tilts the same way about
        // x. The same 100 km/h at angle 10 gives 1.0, kept as -1.0.
        if (rot_x > 0) rot_x = -rot_x;


        if (Ana.car_gaz_b)
        {
            gaz_firen_x -= 0.3f;
        }
        else
        {
            if (Ana.car_firen_b)
            {
                if (Ana.v_kmh < 42)
                {
                    if (Mathf.Abs(gaz_firen_x) < 0.2f)
                        gaz_firen_x = 0;
                    else if (gaz_firen_x < 0)
                        gaz_firen_x += 0.3f;
                    else
                        gaz_firen_x -= 0.3f;
                }
                else
                {
                    gaz_firen_x += 0.3f;
                }
            }
            else
            {
                // With neither gas nor brake, the offset eases toward zero by 0.3 per frame and
                // snaps to zero once within 0.2. From 1.6 it goes 1.3, 1.0, 0.7, 0.4, 0.1, then 0.
                if (Mathf.Abs(gaz_firen_x) < 0.2f)
                    gaz_firen_x = 0;
                else if (gaz_firen_x < 0)
                    gaz_firen_x += 0.3f;
                else
                    gaz_firen_x -= 0.3f;
            }
        }
        gaz_firen_x = Mathf.Clamp(gaz_firen_x, -1.6f, 1.6f);
        rot_x += gaz_firen_x;
        // The combined pitch is bounded again to ±3. Steering pitch -1.0 plus full gas (-1.6)
        // gives -2.6; plus full brake (+1.6) it gives 0.6.
        rot_x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, rot_x);

        hedef_x = rot_x;
        hedef_z = rot_z;
        hedef_x_t = 0.06f;
        hedef_z_t = 0.03f;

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


        // The rotation applies rot_x and rot_z directly, not the eased anlik values.
        transform.localRotation = Quaternion.Euler(rot_x,0,rot_z);


        nokta_z = transform.position.z + CAR_OFS_Z;
        for (int i = 0; i < Ana.acars.Length; i++)
        {
            // araca denk gelme, onden gelen arabaları kontrol et
            if (Ana.acars[i].imp_b && !(Ana.acars[i].sollandi_b) && (Ana.acars[i].anlik_mes < 15) && (Ana.acars[i].v_anlik < Ana.v_kmh))
            {
                // A car qualifies when imp_b is set, sollandi_b is clear, anlik_mes is below 15
                // and it is slower than the player. Its z plus ofs_z must also lie behind the
                // reference point by less than 2.11. Player z 10 gives 7.86, so a value of 6.0
                // (gap 1.86) passes.
                if (nokta_z > (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z))
                {
                    if (nokta_z - (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z) < 2.11f)
                    {
                        // Side gaps are measured from 0.95 either side of the player's x to the
                        // other car's x adjusted by ofs_x. Player x 0, other x 3 and ofs_x 0.9
                        // give dx_t -4.85 and dx_t2 1.15.
                        float dx_t = (transform.position.x - CAR_OFS_X) - (Ana.acars[i].go.transform.position.x + Ana.acars[i].ofs_x);
                        float dx_t2 = (Ana.acars[i].go.transform.position.x - Ana.acars[i].ofs_x) - (transform.position.x + CAR_OFS_X);
                        Ana.Makas(dx_t2, dx_t, i, Ana.acars[i].go.transform.position.x);
                    }
                }
            }
        }
    }

    public void Exp()
    {
        transform.localPosition = new Vector3(12345.0f, 123456.0f, 300.0f);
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
