/*
 * Shows the car 2 body only while car 2 is selected and drives its materials. In mode 1 it applies
 * the stored colour and tattoo and lights material 6; in other modes material 6 lights only while
 * braking. Start caches the material instances and registers the object as Ana.carbody2.
 */
using UnityEngine;

public class car2_body_sc : MonoBehaviour 
{
	
	
	Material[] mats;
	Renderer rende;
	MeshRenderer meshrende;
	
	float a;
	
	void Start () 
	{
		rende = this.gameObject.GetComponent<Renderer>();
		meshrende = this.gameObject.GetComponent<MeshRenderer>();
		// Renderer.materials returns per-renderer instances, so these edits touch only this body;
		// indices 5 to 7 must exist.
		mats = rende.materials;
		Ana.carbody2 = this.gameObject;
	}
	
	void Update () 
	{
		if(Ana.car_selected_i != 2)
		{
			meshrende.enabled = false;
			return;
		}
		else
		{
			meshrende.enabled = true;
		}
		
		
		if(Ana.mn_m == 1)		// GARAGE
		{
                        mats[5].SetColor("_BaseColor",Ana.l_scar[Ana.car_selected_i].renk);
                        mats[7].SetColor("_Color",Ana.l_scar[Ana.car_selected_i].renk*0.3f);


			if(Ana.l_scar[Ana.car_selected_i].tattoo != 0)
			{
				mats[5].SetTexture("_DiffuseMap", Ana.l_dovme[Ana.l_scar[Ana.car_selected_i].tattoo]);	
				Color renk = Ana.l_scar[Ana.car_selected_i].renk;
				// The tattoo colour sits 80% of the way to the inverse of the body colour, so a
				// red body (1,0,0) gets (0.2,0.8,0.8).
				Color dovme_renk = Color.Lerp(renk, new Color(1-renk.r,1-renk.g,1-renk.b), 0.8f);
				mats[5].SetColor("_DiffuseColor", dovme_renk);
			}
			else	
			{
				// Tattoo index 0 means none, so the tint is cleared to transparent black.
				mats[5].SetColor("_DiffuseColor", new Color(0,0,0,0));		
			}
	 	

			mats[6].SetFloat("_Intensity", 2f);
		}
		else
		{		
			a = a + 0.0001f;
		
			if(Ana.car_firen_b)
			{
				mats[6].SetFloat("_Intensity", 2f);
			}
			else
			{
				mats[6].SetFloat("_Intensity",0);
			}
		}
		
	}
}
