/*
 * Mirrors Ana.otogaz_b into the UIToggle every frame. TikOtoGaz writes the toggle back, then calls
 * Ana.SesTap and Ana.SaveStart.
 */
using UnityEngine;

public class otogaz_cb_sc : MonoBehaviour {
private UIToggle t;
 void Start () {
t=gameObject.GetComponent<UIToggle>();
 }
 void Update () {
if(Ana.otogaz_b){t.value=true;}else{t.value=false;}
 }
public void TikOtoGaz(){
 Ana.otogaz_b=t.value;
 Ana.SesTap();
 Ana.SaveStart();
}
}
