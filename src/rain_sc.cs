/*
 * Applies sky, cloud, fog and light presets to Ana.tod whenever Ana.rain_degis_b is up, choosing
 * by Ana.mn_m and, outside modes 0 and 1, by Ana.cevre_m. Start caches this object's camkirik and
 * camrain into Ana and switches both off; Update turns camrain on only for cevre_m 2 and 6. The
 * counter c lets the mn_m 1 preset run 31 frames and the environment presets 3 before the flag is
 * cleared. The mn_m 0 branch does not clear the flag, so it reapplies every frame.
 */
using UnityEngine;

public class rain_sc : MonoBehaviour {
    /// <summary>
    /// Skybox materials set in the Inspector: sky_garage serves mn_m 1, sky_sunsetf mn_m 0 and
    /// cevre_m 4, sky_gunduz cevre_m 1 and 3, sky_sabah 0 and 7, sky_yagmur 2 and 6, and sky_sunset
    /// 5.
    /// </summary>
    public Material sky_garage;
    public Material sky_sunset;
    public Material sky_gunduz;
    public Material sky_sabah;
    public Material sky_yagmur;
    public Material sky_sunsetf;
    /// <summary>
    /// Frames spent in the current timed preset; zeroed whenever the flag is down, so each new
    /// raise counts from scratch.
    /// </summary>
    int c = 0;

    // Use this for initialization
    void Start () {
        // Both components must sit on this same GameObject. They are published through Ana and
        // start disabled, so no rain shows until a preset enables it; kirik_so is not touched
        // again here.
        Ana.kirik_so = this.gameObject.GetComponent<camkirik>();
        Ana.kirik_so.enabled = false;
        Ana.rain_so = this.gameObject.GetComponent<camrain>();
        Ana.rain_so.enabled = false;
    }

    void Update () {
        // With the flag down nothing is written, so the last preset's settings stay until the next
        // raise.
        if (Ana.rain_degis_b == false) {
            c = 0;
        } else {
            // mn_m 0 preset: neither c nor the flag changes here, so while mn_m stays 0 and the
            // flag is up, every step below repeats each frame.
            if (Ana.mn_m == 0) {
                // One-shot: the flag is cleared before the loops, so each raise of golgeexp_b
                // sends "Exp" once to every object in shgu, shsa and shgb, even though this branch
                // repeats.
                if (Ana.golgeexp_b == true) {
                    Ana.golgeexp_b = false;
                    for (int i = 0; i < Ana.shgu.Length; i++) {
                        Ana.shgu[i].SendMessage("Exp");
                    }
                    for (int i = 0; i < Ana.shsa.Length; i++) {
                        Ana.shsa[i].SendMessage("Exp");
                    }
                    for (int i = 0; i < Ana.shgb.Length; i++) {
                        Ana.shgb[i].SendMessage("Exp");
                    }
                }

                // Case 0 hides cardet1 to 15 and shows cardet0, while each case n from 1 to 15
                // hides only cardet(n-1) before showing cardetn. Exactly one therefore stays
                // visible only if the selection steps up by one from the last shown, as 3 then 4,
                // or passes through 0. Values outside 0 to 15 change nothing.
                switch (Ana.car_selected_i) {
                    case 0:
                        Ana.cardet1.gameObject.SetActive(false);
                        Ana.cardet2.gameObject.SetActive(false);
                        Ana.cardet3.gameObject.SetActive(false);
                        Ana.cardet4.gameObject.SetActive(false);
                        Ana.cardet5.gameObject.SetActive(false);
                        Ana.cardet6.gameObject.SetActive(false);
                        Ana.cardet7.gameObject.SetActive(false);
                        Ana.cardet8.gameObject.SetActive(false);
                        Ana.cardet9.gameObject.SetActive(false);
                        Ana.cardet10.gameObject.SetActive(false);
                        Ana.cardet11.gameObject.SetActive(false);
                        Ana.cardet12.gameObject.SetActive(false);
                        Ana.cardet13.gameObject.SetActive(false);
                        Ana.cardet14.gameObject.SetActive(false);
                        Ana.cardet15.gameObject.SetActive(false);
                        Ana.cardet0.gameObject.SetActive(true);
                        break;
                    case 1:
                        Ana.cardet0.gameObject.SetActive(false);
                        Ana.cardet1.gameObject.SetActive(true);
                        break;
                    case 2:
                        Ana.cardet1.gameObject.SetActive(false);
                        Ana.cardet2.gameObject.SetActive(true);
                        break;
                    case 3:
                        Ana.cardet2.gameObject.SetActive(false);
                        Ana.cardet3.gameObject.SetActive(true);
                        break;
                    case 4:
                        Ana.cardet3.gameObject.SetActive(false);
                        Ana.cardet4.gameObject.SetActive(true);
                        break;
                    case 5:
                        Ana.cardet4.gameObject.SetActive(false);
                        Ana.cardet5.gameObject.SetActive(true);
                        break;
                    case 6:
                        Ana.cardet5.gameObject.SetActive(false);
                        Ana.cardet6.gameObject.SetActive(true);
                        break;
                    case 7:
                        Ana.cardet6.gameObject.SetActive(false);
                        Ana.cardet7.gameObject.SetActive(true);
                        break;
                    case 8:
                        Ana.cardet7.gameObject.SetActive(false);
                        Ana.cardet8.gameObject.SetActive(true);
                        break;
                    case 9:
                        Ana.cardet8.gameObject.SetActive(false);
                        Ana.cardet9.gameObject.SetActive(true);
                        break;
                    case 10:
                        Ana.cardet9.gameObject.SetActive(false);
                        Ana.cardet10.gameObject.SetActive(true);
                        break;
                    case 11:
                        Ana.cardet10.gameObject.SetActive(false);
                        Ana.cardet11.gameObject.SetActive(true);
                        break;
                    case 12:
                        Ana.cardet11.gameObject.SetActive(false);
                        Ana.cardet12.gameObject.SetActive(true);
                        break;
                    case 13:
                        Ana.cardet12.gameObject.SetActive(false);
                        Ana.cardet13.gameObject.SetActive(true);
                        break;
                    case 14:
                        Ana.cardet13.gameObject.SetActive(false);
                        Ana.cardet14.gameObject.SetActive(true);
                        break;
                    case 15:
                        Ana.cardet14.gameObject.SetActive(false);
                        Ana.cardet15.gameObject.SetActive(true);
                        break;
                }
                // Rain overlay off, normal game speed, and the camera viewport back to the full
                // screen (normalized x 0, y 0, width 1, height 1).
                Ana.rain_b = false;
                Ana.rain_so.enabled = false;
                Time.timeScale = 1;
                this.gameObject.GetComponent<Camera>().rect = new Rect(0, 0, 1, 1);
                Ana.aaaa.transform.position = new Vector3(12345f, 64, 0);
                // Keeps Ana.tod's x and z but sets y 200 and uniform scale 200, as the garage
                // preset does. The environment branch uses y 66 and scale 500, 1000, 500, so each
                // branch must set these to undo the other.
                Ana.tod.transform.position = new Vector3(Ana.tod.transform.position.x, 200, Ana.tod.transform.position.z);
                Ana.tod.transform.localScale = new Vector3(200, 200, 200);
                Ana.tod.Clouds.Size = 2.2f;
                Ana.tod.Clouds.Opacity = 0.4f;
                Ana.tod.Clouds.Coverage = 0.15f;
                Ana.tod.Clouds.Sharpness = 0.2f;
                Ana.tod.Clouds.Attenuation = 0.5f;
                Ana.tod.Clouds.Saturation = 0.5f;
                Ana.tod.Clouds.Scattering = 1f;
                Ana.tod.Clouds.Brightness = 1.9f;
                Ana.tod.Fog.HeightBias = 0.8f;
                RenderSettings.fogStartDistance = 120;
                // 17.6 on Cycle.Hour is 17 h 36 min, the same hour cevre_m 4 and 5 use.
                Ana.tod.Cycle.Hour = 17.6f;
                Ana.tod.transform.rotation = Quaternion.Euler(0, 84, 0);
                Ana.tod.Day.LightIntensity = 1.6f;
                Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                RenderSettings.skybox = sky_sunsetf;
                // Sun mesh hidden here and in the garage preset; the environment branch sets it
                // back to 1.
                Ana.tod.Sun.MeshSize = 0;
                // Ana.tod must carry a TOD_Animation, since GetComponent returns null when none is
                // attached.
                Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 160;
                Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 60;
            } else {
                // Garage preset, applied once per frame until the counter below drops the flag.
                if (Ana.mn_m == 1) {           
                    // Pre-increment: c goes 1, 2 and so on, and at 31 the test clears
                    // rain_degis_b. The rest of the block still runs that frame, so the preset is
                    // applied 31 times; the next frame sees the flag down and resets c.
                    if (++c > 30) {
                        Ana.rain_degis_b = false;
                    }
                    Ana.rain_b = false;
                    Ana.rain_so.enabled = false;
                    Time.timeScale = 1;
                    // This preset sets no Fog.HeightBias or fogStartDistance, so fog carries over
                    // from whichever preset ran before.
                    RenderSettings.skybox = sky_garage;
                    Ana.tod.Clouds.Size = 1.4f;
                    Ana.tod.Clouds.Opacity = 0.3f;
                    Ana.tod.Clouds.Coverage = 0.2f;
                    Ana.tod.Clouds.Sharpness = 0.5f;
                    Ana.tod.Clouds.Attenuation = 0.8f;
                    Ana.tod.Clouds.Saturation = 0.5f;
                    Ana.tod.Clouds.Scattering = 0.5f;
                    Ana.tod.Clouds.Brightness = 1.5f;
                    Ana.tod.Cycle.Hour = 15;
                    Ana.tod.transform.rotation = Quaternion.Euler(0, -15, 0);
                    Ana.tod.Day.LightIntensity = 1.6f;
                    Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                    Ana.tod.transform.position = new Vector3(Ana.tod.transform.position.x, 200, Ana.tod.transform.position.z);
                    Ana.tod.transform.localScale = new Vector3(200, 200, 200);
                    Ana.tod.Sun.MeshSize = 0;
                    Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 160;
                    Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 60;
                } else {
                    // Any other mn_m: environment presets, applied on 3 frames (c = 1, 2, 3, with
                    // the test passing at 3) before the flag is cleared.
                    if (++c > 2) {
                        Ana.rain_degis_b = false;
                    }
                    
                    // Settings common to every environment case. The camera is parented under
                    // Ana.aaaa, with the parent setter keeping its world position, and Ana.tod is
                    // lowered to y 66.
                    Ana.tod.Sun.MeshSize = 1;
                    transform.parent = Ana.aaaa.transform;
                    this.gameObject.GetComponent<Camera>().rect = new Rect(0, 0, 1, 1);
                    Ana.tod.transform.position = new Vector3(Ana.tod.transform.position.x, 66, Ana.tod.transform.position.z);
                    Ana.tod.transform.localScale = new Vector3(500, 1000, 500);
                    // Ana.cam_main must clear to Skybox for the RenderSettings.skybox chosen below
                    // to show through it.
                    Ana.cam_main.clearFlags = CameraClearFlags.Skybox;
                    // cevre_m is the picker's number minus one after S_cevremode_sc swaps 2 and 6.
                    // So a picker whose name parses to 3 gives cevre_m 2 (rain), 2 gives 5 and 6
                    // gives 1. Values outside 0 to 7 get only the common settings above.
                    switch (Ana.cevre_m) {
                        // Cases 3 and 1 are the same preset except fog start (160 against 150) and
                        // light intensity (1.2 against 1.1).
                        case 3:
                            Ana.rain_b = false;
                            Ana.rain_so.enabled = false;
                            Ana.tod.Clouds.Size = 1f;
                            Ana.tod.Clouds.Opacity = 0.9f;
                            Ana.tod.Clouds.Coverage = 0.4f;
                            Ana.tod.Clouds.Sharpness = 0.2f;
                            Ana.tod.Clouds.Attenuation = 0.5f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 1f;
                            Ana.tod.Clouds.Brightness = 0.9f;
                            Ana.tod.Fog.HeightBias = 0.3f;
                            RenderSettings.fogStartDistance = 160;
                            RenderSettings.skybox = sky_gunduz;
                            Ana.tod.Cycle.Hour = 15f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, -15, 0);
                            Ana.tod.Day.LightIntensity = 1.2f;
                            Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 160;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 20;
                            break;
                        case 1:
                            Ana.rain_b = false;
                            Ana.rain_so.enabled = false;
                            Ana.tod.Clouds.Size = 1f;
                            Ana.tod.Clouds.Opacity = 0.9f;
                            Ana.tod.Clouds.Coverage = 0.4f;
                            Ana.tod.Clouds.Sharpness = 0.2f;
                            Ana.tod.Clouds.Attenuation = 0.5f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 1f;
                            Ana.tod.Clouds.Brightness = 0.9f;
                            Ana.tod.Fog.HeightBias = 0.3f;
                            RenderSettings.fogStartDistance = 150;
                            RenderSettings.skybox = sky_gunduz;
                            Ana.tod.Cycle.Hour = 15f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, -15, 0);
                            Ana.tod.Day.LightIntensity = 1.1f;
                            Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 160;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 20;
                            break;
                        // Cases 0 and 7 both use sky_sabah with early hours (8 and 7) and differ
                        // in cloud size, coverage, yaw, intensity and wind.
                        case 0:
                            Ana.rain_b = false;
                            Ana.rain_so.enabled = false;
                            Ana.tod.Clouds.Size = 1.8f;
                            Ana.tod.Clouds.Opacity = 0.9f;
                            Ana.tod.Clouds.Coverage = 0.2f;
                            Ana.tod.Clouds.Sharpness = 0.2f;
                            Ana.tod.Clouds.Attenuation = 0.5f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 1f;
                            Ana.tod.Clouds.Brightness = 1.9f;
                            Ana.tod.Fog.HeightBias = 0.8f;
                            RenderSettings.fogStartDistance = 120;
                            Ana.tod.Cycle.Hour = 8f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, 45, 0);
                            Ana.tod.Day.LightIntensity = 1.4f;
                            Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 150;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 35;
                            RenderSettings.skybox = sky_sabah;
                            break;
                        // Shares sky_sunsetf and hour 17.6 with the mn_m 0 preset, but with cloud
                        // coverage 0.7, yaw 90 and intensity 1.3.
                        case 4:
                            Ana.rain_b = false;
                            Ana.rain_so.enabled = false;
                            Ana.tod.Clouds.Size = 2.01f;
                            Ana.tod.Clouds.Opacity = 0.5f;
                            Ana.tod.Clouds.Coverage = 0.7f;
                            Ana.tod.Clouds.Sharpness = 0.3f;
                            Ana.tod.Clouds.Attenuation = 0.7f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 0.5f;
                            Ana.tod.Clouds.Brightness = 0.8f;
                            Ana.tod.Fog.HeightBias = 0.8f;
                            RenderSettings.fogStartDistance = 120;
                            Ana.tod.Cycle.Hour = 17.6f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, 90, 0);
                            Ana.tod.Day.LightIntensity = 1.3f;
                            Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                            RenderSettings.skybox = sky_sunsetf;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 65;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 35;
                            break;
                        // Rain case, one of only two with rain_b and camrain on. Fog starts at 18
                        // rather than 120 to 160, and CloudQuality is left as the previous preset
                        // set it.
                        case 2:
                            Ana.rain_b = true;
                            Ana.rain_so.enabled = true;
                            Ana.tod.Clouds.Size = 2.5f;
                            Ana.tod.Clouds.Opacity = 1f;
                            Ana.tod.Clouds.Coverage = 1f;
                            Ana.tod.Clouds.Sharpness = 0.05f;
                            Ana.tod.Clouds.Attenuation = 0.5f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 0.5f;
                            Ana.tod.Clouds.Brightness = 1f;
                            Ana.tod.Fog.HeightBias = 0.2f;
                            RenderSettings.fogStartDistance = 18;
                            Ana.tod.Cycle.Hour = 9.6f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, 45, 0);
                            Ana.tod.Day.LightIntensity = 0.6f;
                            RenderSettings.skybox = sky_yagmur;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 160;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 40;
                            break;
                        // Second rain case: it sets no Cycle.Hour, rotation, light intensity or
                        // CloudQuality, so those keep what the previous preset left and the look
                        // depends on which ran before.
                        case 6:
                            Ana.rain_b = true;
                            Ana.rain_so.enabled = true;
                            Ana.tod.Clouds.Size = 2f;
                            Ana.tod.Clouds.Opacity = 1f;
                            Ana.tod.Clouds.Coverage = 1f;
                            Ana.tod.Clouds.Sharpness = 1f;
                            Ana.tod.Clouds.Attenuation = 0.4f;
                            Ana.tod.Clouds.Saturation = 1f;
                            Ana.tod.Clouds.Scattering = 1f;
                            Ana.tod.Clouds.Brightness = 0.9f;
                            Ana.tod.Fog.HeightBias = 0.2f;
                            RenderSettings.fogStartDistance = 20;
                            RenderSettings.skybox = sky_yagmur;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = -20;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 40;
                            break;
                        // Same hour, yaw 84 and intensity 1.6 as the mn_m 0 preset, but with
                        // sky_sunset and almost no cloud (opacity 0.1, coverage 0.05).
                        case 5:
                            Ana.rain_b = false;
                            Ana.rain_so.enabled = false;
                            Ana.tod.Clouds.Size = 1.8f;
                            Ana.tod.Clouds.Opacity = 0.1f;
                            Ana.tod.Clouds.Coverage = 0.05f;
                            Ana.tod.Clouds.Sharpness = 0.2f;
                            Ana.tod.Clouds.Attenuation = 0.5f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 1f;
                            Ana.tod.Clouds.Brightness = 1f;
                            Ana.tod.Fog.HeightBias = 0.8f;
                            RenderSettings.fogStartDistance = 120;
                            Ana.tod.Cycle.Hour = 17.6f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, 84, 0);
                            Ana.tod.Day.LightIntensity = 1.6f;
                            Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                            RenderSettings.skybox = sky_sunset;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 160;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 30;
                            break;
                        case 7:
                            Ana.rain_b = false;
                            Ana.rain_so.enabled = false;
                            Ana.tod.Clouds.Size = 1f;
                            Ana.tod.Clouds.Opacity = 0.9f;
                            Ana.tod.Clouds.Coverage = 0.3f;
                            Ana.tod.Clouds.Sharpness = 0.2f;
                            Ana.tod.Clouds.Attenuation = 0.5f;
                            Ana.tod.Clouds.Saturation = 0.5f;
                            Ana.tod.Clouds.Scattering = 1f;
                            Ana.tod.Clouds.Brightness = 1.9f;
                            Ana.tod.Fog.HeightBias = 0.8f;
                            RenderSettings.fogStartDistance = 120;
                            Ana.tod.Cycle.Hour = 7f;
                            Ana.tod.transform.rotation = Quaternion.Euler(0, 45, 0);
                            Ana.tod.Day.LightIntensity = 1.3f;
                            Ana.tod.CloudQuality = TOD_CloudQualityType.Low;
                            Ana.tod.GetComponent<TOD_Animation>().WindDegrees = 30;
                            Ana.tod.GetComponent<TOD_Animation>().WindSpeed = 30;
                            RenderSettings.skybox = sky_sabah;
                            break;
                    }
                }
            }
        }
    }
}
