using UnityEngine;

public class karne_kose1_sc : MonoBehaviour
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
        // Menu id must be set before ReMn, which redraws from it; then the tap sound plays.
        Ana.mn_m = 0;
        Ana.ReMn();
        Ana.SesTap();
    }
}
