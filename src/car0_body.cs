/*
 * Shows this mesh only while Ana.car_selected_i is 0 and registers the object as Ana.carbody0. On
 * the menu (Ana.mn_m 1) it paints the chosen color and any tattoo from Ana.l_scar onto material
 * slots 0 and 4 and sets slot 5's _Intensity to 2. Otherwise slot 5 follows Ana.car_firen_b: 2
 * when set, 0 when not.
 */
using UnityEngine;

public class car0_body : MonoBehaviour {

    Material[] mats;
    Renderer rende;
    MeshRenderer meshrende;

    float a;

    // Use this for initialization
    void Start()
    {
        rende = gameObject.GetComponent<Renderer>();
        meshrende = gameObject.GetComponent<MeshRenderer>();

        // Renderer.materials gives this renderer its own material instances, so the changes below
        // leave shared assets alone; slots 0, 4 and 5 must exist.
        mats = rende.materials;
        Ana.carbody0 = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (Ana.car_selected_i != 0)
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

                if (Ana.l_scar[Ana.car_selected_i].tattoo != 0)
                {
                    mats[0].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);

                    Color c = Ana.l_scar[Ana.car_selected_i].renk;
                    // The tint is the color moved 80% toward its inverse: red (1, 0, 0) gives
                    // (0.2, 0.8, 0.8).
                    Color final = Color.Lerp(c, new Color(1 - c.r, 1 - c.g, 1 - c.b), 0.8f);
                    mats[0].SetColor("_DiffuseColor", final);
                }
                else
                {
                    mats[0].SetColor("_DiffuseColor", new Color(0, 0, 0, 0));
                }

                mats[5].SetFloat("_Intensity", 2f);
            }
            else
            {
                a += 0.0001f;
                if (Ana.car_firen_b)
                {
                    mats[5].SetFloat("_Intensity", 2);
                }
                else
                {
                    mats[5].SetFloat("_Intensity", 0);
                }
            }
        }
    }
}
