/*
 * Starts the music slider at Ana.set_music_f and copies the slider back every frame. Degisim calls
 * Ana.SesMusic only once Ana.start_b is set.
 */
using UnityEngine;

public class slb0_sc : MonoBehaviour {
 private UISlider sl;
 void Start () {
sl=gameObject.GetComponent<UISlider>();sl.value=Ana.set_music_f;
 }
 void Update () {
Ana.set_music_f=sl.value;
 }
public void OnClick(){Ana.SaveStart();Ana.set_music_f=sl.value;}
public void Degisim(){if(Ana.start_b){Ana.SesMusic();}}
}
