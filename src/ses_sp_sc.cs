/*
 * Handlers for the sound settings panel. The slider and toggle callbacks write Ana's music, sound,
 * wind and engine settings and call Ana.SaveStart. The three theme presets overwrite all of these
 * at once. After each toggle or preset, ReSesUI pushes the values back into the two sliders and
 * two toggles.
 */
using UnityEngine;

public class ses_sp_sc : MonoBehaviour {
 private UISlider sl0,sl1;
 private UIToggle tg0,tg1;
 void Start (){
// GameObject.Find needs objects named sliderbox0, sliderbox1, cb0 and cb1 to be active at Start,
// and ReSesUI depends on these references.
sl0=GameObject.Find("sliderbox0").GetComponent<UISlider>();
sl1=GameObject.Find("sliderbox1").GetComponent<UISlider>();
tg0=GameObject.Find("cb0").GetComponent<UIToggle>();
tg1=GameObject.Find("cb1").GetComponent<UIToggle>();
 }
 void Update () {
 }
public void TikMusic(float f){Ana.set_music_f=f;Ana.SaveStart();}
public void TikSound(float f){Ana.set_sound_f=f;Ana.SaveStart();}
public void TikWind(bool a){Ana.SaveStart();
// An enabled wind volume is 80% of the current sound level, so set_sound_f 0.7 gives 0.56.
if(a){Ana.set_wind_m=1;Ana.ses_wind_f = 0.8f*Ana.set_sound_f;}else{Ana.set_wind_m=0;Ana.ses_wind_f = 0;}ReSesUI();}
public void TikEngine(bool a){Ana.SaveStart();
if(a){Ana.set_engine_m=1;Ana.ses_engine_f = 0.8f*Ana.set_sound_f;}else{Ana.set_engine_m=0;Ana.ses_engine_f = 0;}ReSesUI();}
public void TikTemaEngine(){Ana.SaveStart();
// The engine volume is computed before set_sound_f is reset to 0.7, so it uses the previous sound
// level.
Ana.set_ses_tema=2;Ana.set_engine_m=1;Ana.ses_engine_f = 0.8f*Ana.set_sound_f;Ana.set_wind_m=0;Ana.ses_wind_f = 0;
Ana.set_music_f=0;Ana.set_sound_f=0.7f;ReSesUI();}
public void TikTemaNatural(){Ana.SaveStart();
Ana.set_ses_tema=1;Ana.set_engine_m=1;Ana.ses_engine_f = 0.5f;Ana.set_wind_m=1;Ana.ses_wind_f = 0.5f;
Ana.set_music_f=0;Ana.set_sound_f=0.7f;ReSesUI();}
public void TikTemaFunny(){Ana.SaveStart();
Ana.set_ses_tema=0;Ana.set_engine_m=0;Ana.ses_engine_f = 0;Ana.set_wind_m=0;Ana.ses_wind_f = 0;
Ana.set_music_f=0.8f;Ana.set_sound_f=0.7f;ReSesUI();}
public void TikOtoGaz(bool a){
}
/// <summary>
/// tg0 reflects the wind setting and tg1 the engine setting.
/// </summary>
private void ReSesUI(){
sl0.value=Ana.set_music_f;sl1.value=Ana.set_sound_f;
if(Ana.set_wind_m==1){tg0.value=true;}else{tg0.value=false;}
if(Ana.set_engine_m==1){tg1.value=true;}else{tg1.value=false;}
}
}
