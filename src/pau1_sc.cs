/*
 * Btn sets Ana.mn_m to 0, then calls Ana.ReMn.
 */
using UnityEngine;

public class pau1_sc : MonoBehaviour {

	void Start () {
		
	}
	

	void Update () {
	
	}
	
	public void Btn(){
		Ana.mn_m=0;
		Ana.ReMn();
	}
}
