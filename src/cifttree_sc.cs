/*
 * Shows this mesh only while Ana.cifttree_b is set, checked every frame.
 */
using UnityEngine;

public class cifttree_sc : MonoBehaviour 
{

	MeshRenderer mr;
	
	void Start () 
	{
		mr = gameObject.GetComponent<MeshRenderer>();
	}
	
	void Update () 
	{
		if(Ana.cifttree_b)
		{
			mr.enabled = true;
		}
		else
		{
			mr.enabled = false;
		}
	}
}
