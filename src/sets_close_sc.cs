/*
 * Tik sets Ana.mn_main_m to 0 and then calls Ana.ReMn.
 */
using UnityEngine;

public class sets_close_sc : MonoBehaviour {
 void Start () {
 }
 void Update () {
 }
 public void Tik(){Ana.mn_main_m=0;Ana.ReMn();}
}
