/*
 * Hides this lock icon once its environment's entry in Ana.cevrex_lock is zero, checked every
 * frame.
 */
using UnityEngine;

public class cevre_lock_sc : MonoBehaviour 
{

	private int no;
	private UISprite uis;
	
	void Start () 
	{
		// The object name must hold a number from index 10 on; a number 3 maps to element 2.
		no = int.Parse(this.gameObject.name.Substring(10));
		uis = this.gameObject.GetComponent<UISprite>();
	}
	
	void Update () 
	{
		if(Ana.cevrex_lock[no - 1] == 0)
			uis.enabled = false;
		else
			uis.enabled = true;
	}
}
