/*
 * Holds Ana.ctrl_saga_b true while this element is pressed and false after release.
 */
using UnityEngine;

public class saga_sc : MonoBehaviour {
 void Start () {
 }
 void Update () {
 }
 void OnPress (bool isDown){if(isDown){Ana.ctrl_saga_b=true;}else{Ana.ctrl_saga_b=false;}}
}
