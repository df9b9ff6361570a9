/*
 * Colours the sprite with Ana.l_renk[j], where j is parsed from the sprite name after its first
 * four characters. On click it assigns that colour to entry Ana.car_selected_i of Ana.l_scar.
 */
using UnityEngine;

public class renk_genel_sc : MonoBehaviour {
private UISprite sp; private int j;
 void Start () {
sp = gameObject.GetComponent<UISprite>();j=int.Parse(sp.name.Substring(4));
 }
 void Update () {sp.color=Ana.l_renk[j];}
public void OnClick(){Ana.l_scar[Ana.car_selected_i].renk=Ana.l_renk[j];}
}
