/*
 * Keeps this mesh hidden unless car 3 is the selected car, rechecking Ana.car_selected_i every
 * frame.
 */
using UnityEngine;

public class car3_lastikmesh_sc : MonoBehaviour
{
    MeshRenderer meshrende;

    void Start()
    {
        meshrende = this.gameObject.GetComponent<MeshRenderer>();
    }

    void Update()
    {
        if (Ana.car_selected_i != 3)
        {
            meshrende.enabled = false;
        }
        else
        {
            meshrende.enabled = true;
        }
    }
}
