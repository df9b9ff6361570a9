/*
 * Copies the selected car's accel value onto this slider every frame.
 */
using UnityEngine;

public class ga_accel_sc : MonoBehaviour 
{

	UISlider a;
	
	void Start () 
	{
		a = this.gameObject.GetComponent<UISlider>();
	}
	
	void Update () 
	{
		a.value = Ana.l_scar[Ana.car_selected_i].accel;
	}
}
