using UnityEngine;

public class tween_orta_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the middle score popup when its tween finishes, so it shows only once.
	/// </summary>
	public void OnFinished() {
		
		NGUITools.SetActive(Ana.puan_uis.gameObject, false);
		
		
	}
}
