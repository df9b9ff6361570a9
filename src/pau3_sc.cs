/*
 * Btn sets Ana.mn_m to 2, then calls Ana.ReMn.
 */
using UnityEngine;

public class pau3_sc : MonoBehaviour {
	
	void Start () {
		
	}
	
	
	void Update () {
		
	}
	
	public void Btn(){
		Ana.mn_m=2;
		Ana.ReMn();
	}
}
