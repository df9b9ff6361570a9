using UnityEngine;

/// <summary>
/// Shows the tyre mesh only while car 15 is selected.
/// </summary>
public class car15_lastikmesh_sc : MonoBehaviour
{
    MeshRenderer meshrende;
	// Use this for initialization
	void Start ()
    {
        meshrende = this.gameObject.GetComponent<MeshRenderer>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Ana.car_selected_i != 15)
        {
            meshrende.enabled = false;
        }
        else
        {
            meshrende.enabled = true;
        }
	}
}
