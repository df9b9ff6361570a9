using UnityEngine;

/// <summary>
/// Shows the tyre mesh only while car 9 is selected.
/// </summary>
public class car9_lastikmesh_sc : MonoBehaviour
{
    // Start is called before the first frame update
    private MeshRenderer meshrende;
    void Start()
    {
        meshrende = gameObject.GetComponent<MeshRenderer>();
    }

    void Update()
    {
        if (Ana.car_selected_i != 9)
        {
            meshrende.enabled = false;
            return;
        }
        meshrende.enabled = true;
    }
}
