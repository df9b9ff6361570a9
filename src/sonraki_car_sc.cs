using UnityEngine;

/// <summary>
/// Garage next-car button: selects the following car, wrapping from the last to car 0.
/// </summary>
public class sonraki_car_sc : MonoBehaviour {

	void Start () {
	
	}

	void Update () {

	}

	void OnClick(){
	
		Ana.car_selected_i++;
		
		if(Ana.car_selected_i >= Ana.CAR_COUNT){
			
			Ana.car_selected_i = 0;
			
		}
		
		Ana.car_selected_ii = Ana.car_selected_i;
		
		Ana.SaveStart();
		Ana.ReMn();
		
	}

}
