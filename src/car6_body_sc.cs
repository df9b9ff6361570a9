/*
 * Shows car 6's body mesh only while car 6 is selected. When Ana.mn_m is 1 it sets body and stripe
 * color and an optional tattoo from the selected car's saved entry, and lights the brake lamp.
 * Outside that mode only the brake lamp changes, following Ana.car_firen_b.
 */
using UnityEngine;

public class car6_body_sc : MonoBehaviour {

	private Material[] mats;
	private Renderer rende;
	private MeshRenderer meshrende;
	private float a;
	/// <summary>
	/// Indices of body, stripe and brake-lamp materials, so the renderer needs at least five
	/// materials.
	/// </summary>
	const int govde = 0;
	const int serit = 4;
	const int firenlamba = 3;

	void Start () {
		rende = gameObject.GetComponent<Renderer>();
		meshrende = gameObject.GetComponent<MeshRenderer>();
		// Renderer.materials hands back per-renderer instances, so edits here leave shared
		// materials untouched.
		mats = rende.materials;
		Ana.carbody6 = this.gameObject;
		
	}
	
	void Update () {
		if(Ana.car_selected_i != 6)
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
			// The stripe uses 30% of the body color including alpha: (1,0.5,0,1) becomes
			// (0.3,0.15,0,0.3).
			mats[serit].SetColor ("_Color", Ana.l_scar[Ana.car_selected_i].renk*0.3f); 	
			
			if(Ana.l_scar[Ana.car_selected_i].tattoo != 0)
			{
				mats[govde].SetTexture ("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]); 	
				
				Color renk_oringinal = Ana.l_scar[Ana.car_selected_i].renk;
				// Moves 80% toward the inverse: a body color of (1,0.5,0) gives a tint of
				// (0.2,0.5,0.8).
				Color renk_complement =Color.Lerp(renk_oringinal, new Color(1-renk_oringinal.r,1-renk_oringinal.g,1-renk_oringinal.b), 0.8f);
				mats[govde].SetColor ("_DiffuseColor", renk_complement);  
			}
			else
			{
				// With tattoo 0 there is no decal, and the diffuse tint becomes transparent black.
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
