using UnityEngine;

public class lastbonus_sc : MonoBehaviour {

	private UILabel l_l;

	// Use this for initialization
	void Start () {
	
		l_l = gameObject.GetComponent<UILabel>();

	}
	
	// Update is called once per frame
	void Update () {
	
		// Rewritten every frame so the label follows Ana.bonus_last. It needs a UILabel on this
		// object.
		l_l.text = Ana.bonus_last.ToString();

	}
}
