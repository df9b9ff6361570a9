using UnityEngine;

/// <summary>
/// Settings control button named ctrl0 (gyro) or ctrl1 (buttons): sets and saves the control mode.
/// </summary>
public class ctrl_sc : MonoBehaviour {
private int no;
 void Start () {
no=int.Parse(gameObject.name.Substring(4));
 }
 void Update () {
 }
void OnClick(){
 Ana.ctrl_m=no;
 Ana.SesTap();
 Ana.SaveStart();
}
}
