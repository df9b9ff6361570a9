/*
 * Buys one acceleration step for the selected car. When enough gold is held, it deducts
 * Ana.need_gold_accel, which ga_accel_price_sc sets, and adds 0.01 to accel.
 */
using UnityEngine;

public class ga_accel_btn_sc : MonoBehaviour 
{

	
	UISprite a;
	
	
	void Start () 
	{	
		a = this.gameObject.GetComponent<UISprite>();
	}
	
	void Update () 
	{
		// The sprite hides once accel is within 0.001 of ACCEL_MAX.
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].accel - Ana.l_defcar[Ana.car_selected_i].ACCEL_MAX) < 0.001f)
			a.enabled = false;
		else
			a.enabled = true;
	}
	
	public void Btn()
	{
		
		if(Ana.need_gold_accel <= Ana.gold_set)
		{
			Ana.gold_set = Ana.gold_set - Ana.need_gold_accel;
			Ana.l_scar[Ana.car_selected_i].accel = Ana.l_scar[Ana.car_selected_i].accel + 0.01f;
			Ana.GaragePozSes();
		}
		else
		{	
			Ana.GarageNegSes();
		}		
	}
}
