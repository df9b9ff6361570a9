using UnityEngine;

public class ga_speed_b : MonoBehaviour {

	private UISprite sp;

	/*
	 *	Use this for initialization.
	 */
	void Start () {
	
		sp = gameObject.GetComponent<UISprite>();
	
	}//Start.

	/*
	 *	Update is called once per frame.
	 */
	void Update () {

		// Hides within 0.001 of SPEED_MAX, since 0.01 float steps never hit it exactly.
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].speed - Ana.l_defcar[Ana.car_selected_i].SPEED_MAX) < 0.001f){
		
			sp.enabled = false;
		
		}else{
		
			sp.enabled = true;
		
		}//Else show.
		
	}//Update.

	public void Btn(){
	
		// Spends need_gold_speed; exactly enough gold buys one 0.01 step.
		if(Ana.need_gold_speed <= Ana.gold_set){
			
			Ana.gold_set -= Ana.need_gold_speed;
			
			Ana.l_scar[Ana.car_selected_i].speed += 0.01f;
			
			Ana.GaragePozSes();
			
		}else{
			
			Ana.GarageNegSes();
			
		}
		
	}//Btn.



}//class ga_speed_b.
