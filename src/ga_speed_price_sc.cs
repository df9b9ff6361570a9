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
			
			float xc;
			int yc;
			
			xc = Ana.l_scar[Ana.car_selected_i].speed - Ana.l_defcar[Ana.car_selected_i].SPEED_DEF;
			
			yc = Mathf.RoundToInt(xc*100);
			
			xc = yc;
			
			if(xc > 18.0f) xc = 18;
			
			xc = Mathf.Pow(2.0f,xc);
			
			yc = Mathf.RoundToInt(xc);
			
			yc *= 100;
			
			if(yc > 50000) yc = 50000;
			
			Ana.need_gold_speed = yc;
			
			lab.text = yc.ToString();
			
		}
		
		
	}




}
