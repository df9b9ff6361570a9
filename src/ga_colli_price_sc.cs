using UnityEngine;

public class ga_colli_price_sc : MonoBehaviour {

	private UILabel lab;

	/*
	 *	Use this for initialization.
	 */
	void Start () {
		
		lab = gameObject.GetComponent<UILabel>();
		
	}//Start.
	
	/*
	 *	Update is called once per frame.
	 */
	void Update () {
		
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].colli - Ana.l_defcar[Ana.car_selected_i].COLLI_MAX) < 0.001f){
			
			lab.enabled = false;
			
		}else{
			
			lab.enabled = true;
			
			//Расчитаем цену.
			float diff;
			int price;
			
			//Make gold.
			diff = Ana.l_scar[Ana.car_selected_i].colli - Ana.l_defcar[Ana.car_selected_i].COLLI_DEF;
			
			// Steps bought above COLLI_DEF; rounding absorbs float drift such as 2.9999.
			price = Mathf.RoundToInt(diff*100);
			
			diff = price;
			
			// Caps the exponent so 2^18*100 still fits in an int.
			if(diff > 18.0f) diff = 18;
			
			//2 ^ x.
			diff = Mathf.Pow(2.0f,diff);
			
			price = Mathf.RoundToInt(diff);
			
			price *= 100;
			
			// E.g. 3 steps: 2^3*100 = 800; from 9 steps (51200) the price holds at 50000.
			if(price > 50000) price = 50000;
			
			//Запишем нужную цену.
			Ana.need_gold_colli = price;
			
			lab.text = price.ToString();
			
		}//Else colli not max.


	}//Update.




}//class ga_colli_price_sc.
