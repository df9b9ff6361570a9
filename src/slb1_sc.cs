/*
 * Starts the sound slider at Ana.set_sound_f and copies it back every frame; a click also calls
 * Ana.SaveStart.
 */
using UnityEngine;

public class slb1_sc : MonoBehaviour {
 private UISlider sl;
 void Start () {
sl=gameObject.GetComponent<UISlider>();sl.value=Ana.set_sound_f;
 }
 void Update () {
Ana.set_sound_f=sl.value;
 }
public void OnClick(){Ana.SaveStart();Ana.set_sound_f=sl.value;}
}
