using UnityEngine;

public class ga_brake_btn_sc : MonoBehaviour {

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

		// Tolerance, not equality: repeated 0.01 float steps never land exactly on BRAKE_MAX.
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].brake - Ana.l_defcar[Ana.car_selected_i].BRAKE_MAX) < 0.001f){
		
			sp.enabled = false;
		
		}else{
		
			sp.enabled = true;
		
		}//Else show.
		
	}//Update.

	public void Btn(){
	
		// ga_brake_price_sc rewrites this price each frame; exactly enough gold still buys.
		if(Ana.need_gold_brake <= Ana.gold_set){
			
			Ana.gold_set -= Ana.need_gold_brake;
			
			Ana.l_scar[Ana.car_selected_i].brake += 0.01f;
			
			Ana.GaragePozSes();
			
		}else{
			
			Ana.GarageNegSes();
			
		}
		
	}//Btn.



}//class ga_brake_btn_sc.
