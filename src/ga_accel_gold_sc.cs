/*
 * Hides this gold icon once the selected car's accel is within 0.001 of its ACCEL_MAX, checked
 * every frame.
 */
using UnityEngine;

public class ga_accel_gold_sc : MonoBehaviour 
{
	
	UISprite a;
	
	void Start () 
	{
		a = this.gameObject.GetComponent<UISprite>();
	}
	
	void Update () 
	{
		if(Mathf.Abs(Ana.l_scar[Ana.car_selected_i].accel - Ana.l_defcar[Ana.car_selected_i].ACCEL_MAX) < 0.001f)
			a.enabled = false;
		else
			a.enabled = true;
	}
}
