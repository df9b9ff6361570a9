using UnityEngine;

public class ga_brake_gold_sc : MonoBehaviour {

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
	
		// Same 0.001 test as the buy button, so this icon hides together with it.
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].brake - Ana.l_defcar[Ana.car_selected_i].BRAKE_MAX) < 0.001f){
			
			sp.enabled = false;
			
		}else{
			
			sp.enabled = true;
			
		}//Else show.


	}//Update.



}//class ga_brake_gold_sc.
