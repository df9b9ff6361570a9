using UnityEngine;

/// <summary>
/// Shows a garage object only while its car is selected, by moving it rather than disabling it.
/// </summary>
public class cardetgarage_sc : MonoBehaviour
{
    private int no;
    private Vector3 v0;
    // Start is called before the first frame update
    void Start()
    {
        // As in cardet_sc, the name must carry the car number after six characters.
        no = int.Parse(name.Substring(6));
        // The start position is kept so it can be restored each time the car is selected again.
        v0 = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        if(Ana.car_selected_i==no)
        {
            transform.position = v0;
        }
        else
        {
            // Moving far away keeps the object active while out of view.
            transform.position = new Vector3(123456, 0, 0);
        }
    }
}
