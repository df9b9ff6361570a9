using UnityEngine;

public class tween_neg_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the negative score popup when its tween finishes, so it shows only once.
	/// </summary>
	public void OnFinished() {

	NGUITools.SetActive(Ana.puanneg_uis.gameObject, false);


	}

}
