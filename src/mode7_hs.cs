using UnityEngine;

public class mode7_hs : MonoBehaviour {

	private UILabel l_l;

	// Use this for initialization
	void Start () {
	
		l_l = gameObject.GetComponent<UILabel>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Always shows a fixed placeholder text, never a score.
		l_l.text = "----";
	}
}
