/*
 * Spins the wheel about X by an angle summed from Ana.v_kmh and steers it by Ana.teker_acisi; it
 * resets while Ana.mn_m is 1.
 */
using UnityEngine;

public class on_teker_sc : MonoBehaviour {
	
	float teker_anlik_aci;
	
	void Start () {
	
	}
	

	void Update () {
		if(Ana.mn_m==1){
			transform.localRotation= Quaternion.Euler(0f, 0f, 0f);
			return;
		}//notr
		float kmh=Ana.v_kmh;
		teker_anlik_aci+=kmh*1f*Time.deltaTime;
		teker_anlik_aci=Ana.Aci180(teker_anlik_aci);
		transform.localRotation= Quaternion.Euler(teker_anlik_aci, Ana.teker_acisi, 0f);
	}
}
