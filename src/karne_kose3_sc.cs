using UnityEngine;

public class karne_kose3_sc : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {   
    }
    public void Btn()
    {
        // Menu id 1 is set before ReMn redraws; the tap sound plays either way.
        Ana.mn_m = 1;
        Ana.SesTap();
        Ana.ReMn();
    }
}
