/*
 * Btn sets Ana.mn_m to 4, calls Ana.ReMn, then Ana.OyunStart.
 */
using UnityEngine;

public class pau5_sc : MonoBehaviour {
	
	void Start () {
		
	}
	

	void Update () {
		
	}
	
	public void Btn(){
		Ana.mn_m=4;
		Ana.ReMn();
		Ana.OyunStart();
	}
}
