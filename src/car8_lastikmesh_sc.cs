using UnityEngine;

/// <summary>
/// Shows the tyre mesh only while car 8 is selected.
/// </summary>
public class car8_lastikmesh_sc : MonoBehaviour
{
    // Start is called before the first frame update
    private MeshRenderer meshrende;
    void Start()
    {
        meshrende = gameObject.GetComponent<MeshRenderer>();
    }

    void Update()
    {
        if (Ana.car_selected_i != 8)
        {
            meshrende.enabled = false;
            return;
        }
        meshrende.enabled = true;
    }
}
