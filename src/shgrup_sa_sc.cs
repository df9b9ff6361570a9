/*
 * While Ana.golge_m is 0, the mesh is shown only when its parent's z exceeds Ana.aaaa's z by less
 * than 90. Any other golge_m value leaves it unchanged.
 */
using UnityEngine;

public class shgrup_sa_sc : MonoBehaviour {
 private MeshRenderer a;
 void Awake () {
a=gameObject.GetComponent<MeshRenderer>();
 }	void Start () {
	}	
	void Update () {
if(Ana.golge_m==0){float mes_z=this.transform.parent.transform.position.z-Ana.aaaa.transform.position.z;
if(a.enabled){if(mes_z>=90){a.enabled=false;}}else{
if(mes_z<90){a.enabled=true;}}}
	}
}
