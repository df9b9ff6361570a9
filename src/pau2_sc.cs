/*
 * Btn sets Ana.mn_m to 1, then calls Ana.ReMn.
 */
using UnityEngine;

public class pau2_sc : MonoBehaviour {
	
	void Start () {
		
	}
	

	void Update () {
		
	}
	
	public void Btn(){
		Ana.mn_m=1;
		Ana.ReMn();
	}
}
