/*
 * On click, stores the index parsed from the sprite name after four characters as the tattoo of
 * entry Ana.car_selected_i in Ana.l_scar.
 */
using UnityEngine;

public class tattoo_genel : MonoBehaviour {
private UISprite sp; private int j;
 void Start () {
sp = gameObject.GetComponent<UISprite>();j=int.Parse(sp.name.Substring(4));
 }
 void Update () {
 }
	public void OnClick(){Ana.l_scar[Ana.car_selected_i].tattoo=j;Debug.Log("jjjjj" + j);}
}
