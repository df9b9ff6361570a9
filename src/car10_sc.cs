using UnityEngine;

/// <summary>
/// Drives car 10: holds it at its slot, tilts it and reports close passes of traffic to Ana.Makas.
/// </summary>
public class car10_sc : MonoBehaviour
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

    Collider[] cl;

    void Start()
    {
        MAX_EGILME_ACISI_Z = 4.5f;
        MAX_EGILME_ACISI_X = 3.0f;
        MAX_EGILME_ACISI_X2 = 3.0f;
        CAR_OFS_X = 0.95f;
        CAR_OFS_Z = -2.14f;

        nokta_z = transform.position.z + CAR_OFS_Z;

        Ana.car10 = this.gameObject;

        cl = GetComponentsInChildren<Collider>();
    }

    void Update()
    {
        if (Ana.car_selected_i != 10)
        {
            return;
        }
        transform.localPosition = new Vector3(0, 0.3f, 0);

        if (Ana.mn_m == 0 || Ana.mn_m == 1)
        {
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            return;
        }

        float z, x;

        if (Ana.mn_m == 2)
        {
            gaz_firen_x = 0;
            x = 0;
            z = 0;
        }

        float dinamik = 0.002f;
        z = dinamik * (Ana.v_kmh) * Ana.teker_acisi;
        z = Ana.Limit(-MAX_EGILME_ACISI_Z, MAX_EGILME_ACISI_Z, z);

        dinamik = 0.001f;
        x = dinamik * (Ana.v_kmh) * Ana.teker_acisi;
        x = Ana.Limit(-MAX_EGILME_ACISI_X, MAX_EGILME_ACISI_X, x);
        if (x > 0)
        {
            x = -x;
        }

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
            if (Ana.acars[c].imp_b && !Ana.acars[c].sollandi_b && Ana.acars[c].anlik_mes < 15 && Ana.acars[c].v_anlik < Ana.v_kmh)
            {
                if (nokta_z > Ana.acars[c].go.transform.position.z + Ana.acars[c].ofs_z)
                {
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
