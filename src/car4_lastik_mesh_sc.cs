/*
 * Shows this wheel mesh only while car 4 is selected, and hides it on every other frame.
 */
using UnityEngine;

public class car4_lastik_mesh_sc : MonoBehaviour {

	private MeshRenderer meshrende;
	
	void Start () {
		meshrende = gameObject.GetComponent<MeshRenderer>();
	}
	
	
	void Update () {
		if(Ana.car_selected_i != 4)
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
