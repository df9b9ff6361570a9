using UnityEngine;

public class ga_colli_sc : MonoBehaviour {
	
	private UISlider sl;
	
	/*
	 *	Use this for initialization.
	 */
	void Start () {
		
		sl = gameObject.GetComponent<UISlider>();
		
	}//Start.
	
	/*
	 *	Update is called once per frame.
	 */
	void Update () {

		// The stat is used directly as the slider fraction, so it is expected in 0..1.
		sl.value = Ana.l_scar[Ana.car_selected_i].colli;

	}//Update.
	


}//class ga_colli_sc.
