using UnityEngine;

public class mygames_l : MonoBehaviour {
	
	private UILabel l_l;
	private int n;
	public string[] labels;
	
	// Use this for initialization
	void Start () {
		
		l_l = gameObject.GetComponent<UILabel>();
		
		// The name after two characters gives the slot. The shown game is Ana.mygames[n], not n.
		n = int.Parse(gameObject.name.Substring(2));
		
	}
	
	// Update is called once per frame
	void Update () {
		
		l_l.text = labels[Ana.mygames[n]];
		
		
	}
	
	
}
