using UnityEngine;

public class loc2 : MonoBehaviour {
	
	private UILabel l_l;
	public int locno;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
	
	void OnEnable(){
		
		l_l= gameObject.GetComponent<UILabel>();
		// Skips the text until the language table has entries. locno must be a valid index.
		if(Ana.dil_l!=null && Ana.dil_l.Count>0)
		{
			l_l.text = Ana.dil_l[Ana.dil_i][locno];
		}
		
	}
}
