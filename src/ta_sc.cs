/*
 * Each frame clamps this object's local X rotation, as measured through Ana.Aci180, to 7 to 73 and
 * drops Z roll. It then writes negated angles from Y (offset by 90) and X into Ana.kure_a and
 * Ana.kure_b.
 */
using UnityEngine;

public class ta_sc : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}

    // Update is called once per frame
     void Update () {
        float aci_x = this.transform.localRotation.eulerAngles.x;
        if (Ana.Aci180(aci_x) < 7) {
            aci_x = 7;
        }
        if (Ana.Aci180(aci_x) > 73)
        {
            aci_x = 73;
        }
        this.transform.localRotation = Quaternion.Euler(aci_x, this.transform.localRotation.eulerAngles.y, 0);

        Ana.kure_a = -Ana.Aci180(Ana.Aci180(this.transform.localRotation.eulerAngles.y)-90);
        Ana.kure_b = -Ana.Aci180(this.transform.localRotation.eulerAngles.x);
    }
}
