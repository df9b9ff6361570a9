/*
 * Shows car 4's body mesh only while car 4 is selected. When Ana.mn_m is 1 it paints body, stripe
 * and decal from that car's saved entry and lights the brake lamp. Otherwise it only ties
 * brake-lamp intensity to the brake flag.
 */
using UnityEngine;

public class car4_body_sc : MonoBehaviour {

	private Material[] mats;
	private Renderer rende;
	private MeshRenderer meshrende;
	private float a;
	/// <summary>
	/// Material slot indices for this mesh, so the renderer needs at least six materials.
	/// </summary>
	const int govde = 1;
	const int serit = 2;
	const int firenlamba = 5;

	void Start () {
		rende = gameObject.GetComponent<Renderer>();
		meshrende = gameObject.GetComponent<MeshRenderer>();
		// Renderer.materials gives per-renderer instances, so color changes here touch only this
		// car.
		mats = rende.materials;
		Ana.carbody4 = this.gameObject;
		
	}
	
	void Update () {
		if(Ana.car_selected_i != 4)
		{
			meshrende.enabled = false;
			return;
		}
		else
		{
			meshrende.enabled = true;
		}
	
		if(Ana.mn_m == 1)
		{
			mats[govde].SetColor ("_BaseColor", Ana.l_scar[Ana.car_selected_i].renk); 	
			// The stripe is 30% of the body color, alpha included: (1,0.5,0,1) becomes
			// (0.3,0.15,0,0.3).
			mats[serit].SetColor ("_Color", Ana.l_scar[Ana.car_selected_i].renk*0.3f); 	
		
			if(Ana.l_scar[Ana.car_selected_i].tattoo != 0)
			{
				mats[govde].SetTexture ("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]); 	
			
				Color renk_oringinal = Ana.l_scar[Ana.car_selected_i].renk;
				// Goes 80% of the way to the inverse color: (1,0.5,0) becomes (0.2,0.5,0.8).
				Color renk_complement =Color.Lerp(renk_oringinal, new Color(1-renk_oringinal.r,1-renk_oringinal.g,1-renk_oringinal.b), 0.8f);
				mats[govde].SetColor ("_DiffuseColor", renk_complement); 
			}
			else
			{
				// A tattoo value of 0 means no decal, so the diffuse tint is transparent black.
				mats[govde].SetColor ("_DiffuseColor", new Color(0,0,0,0));
			}
			mats[firenlamba].SetFloat ("_Intensity", 2.0f);
			
			return;
		}
		
		a += 0.0001f;
		if(Ana.car_firen_b)
		{
			mats[firenlamba].SetFloat ("_Intensity", 2.0f);
		}
		else
		{
			mats[firenlamba].SetFloat ("_Intensity", 0.0f);
		}
	}
}
