using UnityEngine;

public class tweensol_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the left score popup when its tween finishes, so it shows only once.
	/// </summary>
	public void OnFinished() {
		
		NGUITools.SetActive(Ana.puansol_uis.gameObject, false);
		
		
	}
}
