/*
 * Shows this mesh only while Ana.car_selected_i is 1 and registers the object as Ana.carbody1. On
 * the menu (Ana.mn_m 1) it applies the color and any tattoo stored in Ana.l_scar for car 1 to
 * material slots 0 and 4 and sets slot 3's _Intensity to 2. During play, slot 3's _Intensity is 2
 * while Ana.car_firen_b is set and 0 otherwise.
 */
using UnityEngine;

public class car1_body_sc : MonoBehaviour {

    Material[] mats;
    Renderer rende;
    MeshRenderer meshrende;

    float a;

    // Use this for initialization
    void Start()
    {
        rende = gameObject.GetComponent<Renderer>();
        meshrende = gameObject.GetComponent<MeshRenderer>();

        // Per-renderer material instances, so recoloring leaves shared assets alone; slots 0, 3
        // and 4 must exist.
        mats = rende.materials;
        Ana.carbody1 = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (Ana.car_selected_i != 1)
        {
            meshrende.enabled = false;
            return;
        }
        else
        {
            meshrende.enabled = true;

            if (Ana.mn_m == 1)
            {
                mats[0].SetColor("_BaseColor", Ana.l_scar[Ana.car_selected_i].renk);
                mats[4].SetColor("_Color", Ana.l_scar[Ana.car_selected_i].renk * 0.3f);

                // Tattoo index 0 clears _DiffuseColor to transparent black; any other index picks
                // a texture from Ana.l_dovme.
                if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
                {
                    mats[0].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);

                    Color c = Ana.l_scar[Ana.car_selected_i].renk;
                    // White (1, 1, 1) moved 80% toward its inverse gives (0.2, 0.2, 0.2).
                    Color final = Color.Lerp(c, new Color(1 - c.r, 1 - c.g, 1 - c.b), 0.8f);
                    mats[0].SetColor("_DiffuseColor", final);
                }
                else
                {
                    mats[0].SetColor("_DiffuseColor", new Color(0, 0, 0, 0));
                }

                mats[3].SetFloat("_Intensity", 2f);
            }
            else
            {
                a += 0.0001f;
                if (Ana.car_firen_b)
                {
                    mats[3].SetFloat("_Intensity", 2);
                }
                else
                {
                    mats[3].SetFloat("_Intensity", 0);
                }
            }
        }
    }
}
