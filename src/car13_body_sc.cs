using UnityEngine;

/// <summary>
/// Shows this body only for car 13, paints it in the garage and lights the brake lamp while driving.
/// </summary>
public class car13_body_sc : MonoBehaviour
{
    private Material[] mats;
    private Renderer rende;
    private MeshRenderer meshrende;
    private const int govde = 0;
    private const int serit = 4;
    private const int firenlamba = 3;
    private float a;

    void Start()
    {
        rende = gameObject.GetComponent<Renderer>();
        meshrende = gameObject.GetComponent<MeshRenderer>();

        mats = rende.materials;
        Ana.carbody13 = gameObject;
    }

    void Update()
    {
        if(Ana.car_selected_i!=13)
        {
            meshrende.enabled = false;
            return;
        }
        meshrende.enabled = true;

        if (Ana.mn_m == 1)
        {
            mats[govde].SetColor("_BaseColor", Ana.l_scar[Ana.car_selected_i].renk);
            mats[serit].SetColor("_Color", Ana.l_scar[Ana.car_selected_i].renk*0.3f);
            if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
            {
                mats[govde].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);
                Color invert;
                Color a = Ana.l_scar[Ana.car_selected_i].renk;
                invert = new Color((1.0f-a.r), (1.0f - a.g), (1.0f - a.b));
                Color c = Color.Lerp(a, invert, 0.8f);
                mats[govde].SetColor("_DiffuseColor", c);
            }
            else
                mats[govde].SetColor("_DiffuseColor", new Color(0, 0, 0, 0));

            mats[firenlamba].SetFloat("_Intensity",2.0f);
            return;
        }
        else
        {
            a += 0.0001f;

            if (Ana.car_firen_b)
            {
                mats[firenlamba].SetFloat("_Intensity", 2.0f);
            }
            else
            {
                mats[firenlamba].SetFloat("_Intensity", 0.0f);
            }

        }
    }
}
