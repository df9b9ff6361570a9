using UnityEngine;

public class car0_lastikmesh_sc : MonoBehaviour {

    MeshRenderer meshrende;

    // Use this for initialization
    void Start()
    {
        meshrende = gameObject.GetComponent<MeshRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Hides car 0's tyre mesh whenever another car is selected.
        if (Ana.car_selected_i != 0)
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
