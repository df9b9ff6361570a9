/*
 * Shows car 15's body only while car 15 is selected. In mode 1 it paints the body and stripe from
 * the saved colour and tattoo and lights the brake lamp; in other modes the lamp tracks the brake
 * pedal. Start caches the renderers and the material array and stores the object in Ana.carbody15.
 */
using UnityEngine;

public class car15_body_sc : MonoBehaviour
{
    Material[] mats;
    Renderer rende;
    MeshRenderer meshrende;
    float a;

    /// <summary>
    /// Body, stripe and brake lamp material slots; index 5 needs at least six materials.
    /// </summary>
    const int govde = 0;
    const int serit = 4;
    const int firenlamba = 5;
    
    void Start()
    {
        rende = this.gameObject.GetComponent<Renderer>();
        meshrende = this.gameObject.GetComponent<MeshRenderer>();
        mats = rende.materials;
        Ana.carbody15 = this.gameObject;
    }

    void Update()
    {
        if (Ana.car_selected_i != 15)
        {
            meshrende.enabled = false;
            return;
        }
        else
        {
            meshrende.enabled = true;
        }

        if (Ana.mn_m == 1)
        {
            mats[govde].SetColor("_BaseColor", Ana.l_scar[Ana.car_selected_i].renk);
            // The stripe colour is the body colour scaled by 0.3, alpha included: (1, 0.5, 0, 1)
            // becomes (0.3, 0.15, 0, 0.3).
            mats[serit].SetColor("_Color", Ana.l_scar[Ana.car_selected_i].renk * 0.3f);

            if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
            {
                mats[govde].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);
            }

            if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
            {
                Color c = Ana.l_scar[Ana.car_selected_i].renk;
                Color c2 = Color.Lerp(c, new Color(1f - c.r, 1f - c.g, 1f - c.b), 0.8f);
                mats[govde].SetColor("_DiffuseColor", c2);
            }
            else
            {
                mats[govde].SetColor("_DiffuseColor", new Color(0, 0, 0, 0));
            }

            mats[firenlamba].SetFloat("_Intensity", 2);
        }
        else
        {
            a += 0.0001f;

            // Outside mode 1 the lamp follows the brake pedal: intensity 2 while it is held, 0
            // otherwise.
            if (Ana.car_firen_b)
            {
                mats[firenlamba].SetFloat("_Intensity", 2);
            }
            else
            {
                mats[firenlamba].SetFloat("_Intensity", 0);
            }
        }
    }
}
