using UnityEngine;

public class karnekose4_sc : MonoBehaviour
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
        // Menu id 4 is set and redrawn before the new round starts.
        Ana.mn_m = 4;      
        Ana.ReMn();
        Ana.OyunStart();        
    }
}
