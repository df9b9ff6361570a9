using UnityEngine;

public class tween_sag : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the right score popup when its tween finishes, so it shows only once.
	/// </summary>
	public void OnFinished() {
		
		NGUITools.SetActive(Ana.puansag_uis.gameObject, false);
		
		
	}
}
