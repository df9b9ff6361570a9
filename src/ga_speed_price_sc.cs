/*
 * Each frame, shows the selected car's speed upgrade price and stores it in Ana.need_gold_speed;
 * the label hides once speed is within 0.001 of SPEED_MAX.
 */
using UnityEngine;

/// <summary>
/// Speed upgrade price label: twice as dear per step bought, capped at 50000; hidden at SPEED_MAX.
/// </summary>
public class ga_speed_price_sc : MonoBehaviour {

	private UILabel lab;

	void Start () {
		
		lab = gameObject.GetComponent<UILabel>();
		
	}
	
	void Update () {
		
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].speed - Ana.l_defcar[Ana.car_selected_i].SPEED_MAX) < 0.001f){
			
			lab.enabled = false;
			
		}else{
			
			lab.enabled = true;
			
			float diff;
			int price;
			
			// Steps are hundredths above SPEED_DEF: a gain of 0.03 rounds to 3, so 2^3 = 8 and the
			// price is 800.
			diff = Ana.l_scar[Ana.car_selected_i].speed - Ana.l_defcar[Ana.car_selected_i].SPEED_DEF;
			
			price = Mathf.RoundToInt(diff*100);
			
			diff = price;
			
			if(diff > 18.0f) diff = 18;
			
			diff = Mathf.Pow(2.0f,diff);
			
			price = Mathf.RoundToInt(diff);
			
			price *= 100;
			
			if(price > 50000) price = 50000;
			
			Ana.need_gold_speed = price;
			
			lab.text = price.ToString();
			
		}
		
		
	}




}
