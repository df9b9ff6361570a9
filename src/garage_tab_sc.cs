using UnityEngine;

/// <summary>
/// Garage tab button named tab0..tab2: shows the upgrade, paint or tattoo tab.
/// </summary>
public class garage_tab_sc : MonoBehaviour {

	private int no;

	void Start () {
	
		no = int.Parse(gameObject.name.Substring(3));
	
	}

	void Update () {

	}

	void OnClick(){
	
		Ana.mn_garage = no;
		Ana.ReMn();
		
	}

}
