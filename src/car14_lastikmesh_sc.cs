/*
 * Shows this mesh only while car 14 is the selected car, checking Ana.car_selected_i every frame.
 */
using UnityEngine;

public class car14_lastikmesh_sc : MonoBehaviour
{
    MeshRenderer meshrende;

    void Start()
    {
        meshrende = this.gameObject.GetComponent<MeshRenderer>();
    }

    void Update()
    {
        if (Ana.car_selected_i != 14)
        {
            meshrende.enabled = false;
        }
        else
        {
            meshrende.enabled = true;
        }
    }
}
