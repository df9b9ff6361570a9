/*
 * Btn sets Ana.mn_m to 3, then calls Ana.ReMn.
 */
using UnityEngine;

public class pau4_sc : MonoBehaviour {
	
	void Start () {
		
	}
	

	void Update () {
		
	}
	
	public void Btn(){
		Ana.mn_m=3;
		Ana.ReMn();
	}
}
