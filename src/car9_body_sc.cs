/*
 * Shows car 9's body only while car 9 is selected, and registers it as Ana.carbody9. In mode 1 it
 * paints the body, stripe and tattoo from Ana.l_scar and lights the brake lamp. In other modes the
 * lamp follows Ana.car_firen_b.
 */
using UnityEngine;

public class car9_body_sc : MonoBehaviour
{
    // Start is called before the first frame update
    private Material[] mats;
    private Renderer rende;
    private MeshRenderer meshrende;
    private const int govde = 0;
    private const int serit = 1;
    private const int firenlamba = 2;
    private float a;

    void Start()
    {
        rende = gameObject.GetComponent<Renderer>();
        meshrende = gameObject.GetComponent<MeshRenderer>();

        // Renderer.materials gives this renderer its own material instances, so the colour changes
        // below affect only this body.
        mats = rende.materials;
        Ana.carbody9 = gameObject;
    }

    void Update()
    {
        if (Ana.car_selected_i != 9)
        {
            meshrende.enabled = false;
            return;
        }
        meshrende.enabled = true;

        if (Ana.mn_m == 1)
        {
            mats[govde].SetColor("_BaseColor", Ana.l_scar[Ana.car_selected_i].renk);
            // The stripe colour is the body colour scaled by 0.3 in all four channels: (1, 0, 0,
            // 1) becomes (0.3, 0, 0, 0.3).
            mats[serit].SetColor("_Color", Ana.l_scar[Ana.car_selected_i].renk*0.3f);
            if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
            {
                mats[govde].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);
                Color invert;
                Color renk = Ana.l_scar[Ana.car_selected_i].renk;
                // The tattoo tint lies 80% of the way to the inverse colour. Red (1, 0, 0) inverts
                // to (0, 1, 1) and blends to (0.2, 0.8, 0.8).
                invert = new Color((1.0f-renk.r), (1.0f - renk.g), (1.0f - renk.b));
                Color c = Color.Lerp(renk, invert, 0.8f);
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

            // scar ışık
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
