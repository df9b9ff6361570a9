using UnityEngine;

/// <summary>
/// Settings language button named dil0..dil9 in DilStart order: sets and saves the language.
/// </summary>
public class dil_sc : MonoBehaviour {
private int no;
 void Start () {
no=int.Parse(gameObject.name.Substring(3));
 }
 void Update () {
 }
void OnClick(){
 Ana.dil_i=no;
 Ana.SesTap();
 Ana.SaveStart();
}
}
