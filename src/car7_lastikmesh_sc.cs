/*
 * Shows this wheel mesh only while car 7 is selected, and hides it every other frame.
 */
using UnityEngine;

public class car7_lastikmesh_sc : MonoBehaviour {

	private MeshRenderer meshrende;
	
	void Start () {
		meshrende = gameObject.GetComponent<MeshRenderer>();
	}
	
	
	void Update () {
		if(Ana.car_selected_i != 7)
		{
			meshrende.enabled = false;
			return;
		}
		else
		{
			meshrende.enabled = true;
		}
	}
}
