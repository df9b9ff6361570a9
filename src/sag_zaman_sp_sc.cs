/*
 * Shows the sprite only while Ana.rmode_m is 1, 3, 4 or 6.
 */
using UnityEngine;

public class sag_zaman_sp_sc : MonoBehaviour {
 private UISprite a;
 void Start () {
a=gameObject.GetComponent<UISprite>();
 }
 void Update () {
switch(Ana.rmode_m){case 1:case 3:case 4:case 6:a.enabled=true;break;default:a.enabled=false;break;}
 }
}
