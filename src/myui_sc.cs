using UnityEngine;

public class myui_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Btn (){

		// Returns to menu page 0 and rebuilds the menu.
		Ana.mn_m=0;
		Ana.ReMn();

	}

}
