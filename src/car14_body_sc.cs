/*
 * Shows car 14's body only while it is the selected car. In mode 1 it repaints the body from the
 * saved colour and tattoo; otherwise it lights the brake lamp material while the brake is held.
 * Start caches the renderers and this renderer's material array, and hands the object to Ana as
 * carbody14.
 */
using UnityEngine;

public class car14_body_sc : MonoBehaviour
{
    Material[] mats;
    Renderer rende;
    MeshRenderer meshrende;
    float a;

    /// <summary>
    /// Material slots for body, stripe and brake lamp; the renderer needs at least eight materials
    /// for index 7.
    /// </summary>
    const int govde = 6;
    const int serit = 7;
    const int firenlamba = 2;

    void Start()
    {
        rende = this.gameObject.GetComponent<Renderer>();
        meshrende = this.gameObject.GetComponent<MeshRenderer>();
        mats = rende.materials;
        Ana.carbody14 = this.gameObject;
    }

    void Update()
    {
        if (Ana.car_selected_i != 14)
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
            mats[serit].SetColor("_Color", Ana.l_scar[Ana.car_selected_i].renk * 0.3f);

            if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
            {
                mats[govde].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);
            }

            if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
            {
                Color c = Ana.l_scar[Ana.car_selected_i].renk;
                // The diffuse tint moves 80% toward the inverse colour: renk (1, 0.5, 0) gives
                // (0.2, 0.5, 0.8).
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
