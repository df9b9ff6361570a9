using UnityEngine;

public class ga_colli_btn_sc : MonoBehaviour {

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

		// Tolerance, not equality: repeated 0.01 float steps never land exactly on COLLI_MAX.
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].colli - Ana.l_defcar[Ana.car_selected_i].COLLI_MAX) < 0.001f){
		
			sp.enabled = false;
		
		}else{
		
			sp.enabled = true;
		
		}//Else show.
		
	}//Update.

	public void Btn(){
	
		// ga_colli_price_sc rewrites this price each frame; exactly enough gold still buys.
		if(Ana.need_gold_colli <= Ana.gold_set){
			
			Ana.gold_set -= Ana.need_gold_colli;
			
			Ana.l_scar[Ana.car_selected_i].colli += 0.01f;
			
			Ana.GaragePozSes();
			
		}else{
			
			Ana.GarageNegSes();
			
		}
		
	}//Btn.



}//class ga_colli_btn_sc.
