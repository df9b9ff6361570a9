/*
 * Works out the next acceleration price each frame, shows it and stores it in Ana.need_gold_accel
 * for the buy button; it hides the label at the maximum.
 */
using UnityEngine;

public class ga_accel_price_sc : MonoBehaviour 
{

	
	UILabel a;
	
	
	void Start () 
	{
		a = this.gameObject.GetComponent<UILabel>();
	}
	
	void Update () 
	{
		
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].accel - Ana.l_defcar[Ana.car_selected_i].ACCEL_MAX) < 0.001f)
		{
			a.enabled = false;
		}
		else
		{
			a.enabled = true;
			
			float diff;
			int price;

			diff = Ana.l_scar[Ana.car_selected_i].accel - Ana.l_defcar[Ana.car_selected_i].ACCEL_DEF;
			// The price doubles per 0.01 step bought: steps are round((accel-ACCEL_DEF)*100),
			// capped at 18, and the price is 2^steps*100, capped at 50000. Three steps give 800,
			// and nine give 51200, which is cut to 50000.
			price = Mathf.RoundToInt(diff*100);
			diff = price;
			
			if(diff > 18)
			{
				diff = 18;
			}			
			
			diff = Mathf.Pow(2,diff);     
			price = Mathf.RoundToInt(diff);
			price = price * 100;
			if(price > 50000)
			{
				price = 50000;
			}
			
			
			Ana.need_gold_accel = price;
			
			a.text = price.ToString();
			
		}
	}
}
