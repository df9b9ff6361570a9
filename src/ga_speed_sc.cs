using UnityEngine;

/// <summary>
/// Speed upgrade slider: shows the selected car's speed.
/// </summary>
public class ga_speed_sc : MonoBehaviour {
	
	private UISlider sl;
	
	void Start () {
		
		sl = gameObject.GetComponent<UISlider>();
		
	}
	
	void Update () {

		sl.value = Ana.l_scar[Ana.car_selected_i].speed;

	}
	


}
