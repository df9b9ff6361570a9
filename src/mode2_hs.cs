using UnityEngine;

public class mode2_hs : MonoBehaviour {

	private UILabel l_l;

	// Use this for initialization
	void Start () {
	
		l_l = gameObject.GetComponent<UILabel>();
		
	}
	
	// Update is called once per frame
	void Update () {

		// Times above 100000 show as dashes instead of a formatted time.
		if(Ana.tscore5>100000)
			l_l.text = "--:-- sn";
		else
			l_l.text = Ana.Time2Basamak(Ana.tscore5)+" sn";
		
	}
}
