/*
 * Hides this mesh every frame unless car 2 is selected, the same test the car 2 body uses.
 */
using UnityEngine;

public class car2_lastikmesh_sc : MonoBehaviour 
{

	MeshRenderer meshrende;
	
	void Start () 
	{
		meshrende = this.gameObject.GetComponent<MeshRenderer>();
	}
	
	void Update () 
	{
		if(Ana.car_selected_i != 2)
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
