using UnityEngine;

public class loc : MonoBehaviour {
	
	private UILabel l_l;
	public int locno;
	
	// Use this for initialization
	void Start () {
		
		// l_l is already set here because OnEnable runs before Start.
		l_l.text = Ana.dil_l[Ana.dil_i][locno];
		
	}
	
	// Update is called once per frame
	void Update () {

	// Refreshes live only on menu page 0 with sub-page 1, so a language change shows at once.
	if(Ana.mn_m==0 && Ana.mn_main_m==1)
	{
		l_l.text = Ana.dil_l[Ana.dil_i][locno];
	}
	
	}

	void OnEnable(){

		
		l_l= gameObject.GetComponent<UILabel>();
		if(Ana.start_b)
		{
			l_l.text = Ana.dil_l[Ana.dil_i][locno];
		}

	}
}
