/*
 * Advances the shared camera mode Ana.cam_m on each click, cycling 0, 1, 2, 3 and back to 0; mode
 * 4 or any other value restarts at 0.
 */
using UnityEngine;

public class camsel_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnClick()
    {
        if (Ana.cam_m==0)
        {
            Ana.cam_m = 1;
        }
        else if (Ana.cam_m == 1)
        {
            Ana.cam_m = 2;
        }
        else if (Ana.cam_m == 2)
        {
            Ana.cam_m = 3;
        }
        else if (Ana.cam_m == 3)
        {
            Ana.cam_m = 0;
        }
        else if (Ana.cam_m == 4)
        {
            Ana.cam_m = 0;
        }

        else
        {
            Ana.cam_m = 0;
        }
    }


}
