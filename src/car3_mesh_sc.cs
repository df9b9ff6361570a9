using UnityEngine;

/// <summary>
/// Shows this mesh only while car index 3 is selected, the same test as the car 3 body.
/// </summary>
public class car3_mesh_sc : MonoBehaviour 
{

	
	
	Material[] mats;
	Renderer rende;
	MeshRenderer meshrende;
	
	float a;
	
	void Start () 
	{
		rende = this.gameObject.GetComponent<Renderer>();
		meshrende = this.gameObject.GetComponent<MeshRenderer>();
		mats = rende.materials;
	}
		
	void Update () 
	{
		if(Ana.car_selected_i != 3)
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
