using UnityEngine;

public class mode4_hs : MonoBehaviour {

	private UILabel l_l;

	// Use this for initialization
	void Start () {
	
		l_l = gameObject.GetComponent<UILabel>();

	}
	
	// Update is called once per frame
	void Update () {
	
		// Rewritten every frame, so the label follows Ana.hscore120.
		l_l.text = Ana.hscore120.ToString();
	}
}
