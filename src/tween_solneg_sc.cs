using UnityEngine;

public class tween_solneg_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the left negative popup when its tween finishes, so it shows only once.
	/// </summary>
	public void OnFinished() {
		
		NGUITools.SetActive(Ana.puansolneg_uis.gameObject, false);
		
		
	}
}
