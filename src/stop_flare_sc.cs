/*
 * Maps Ana.oran_zoom, clamped to 0..1, linearly and inversely onto flare brightness between 0.28
 * and 0.14.
 */
using UnityEngine;

public class stop_flare_sc : MonoBehaviour {
 private LensFlare a;
 void Start () {
a=gameObject.GetComponent<LensFlare>();
 }
 void Update () {
float minZoom;float maxZoom;float maxScale;
float minScale=0.14f;
maxScale=0.28f;
minZoom=0;
maxZoom=1f;
float result = Mathf.Clamp(Ana.oran_zoom - minZoom, 0, maxZoom - minZoom);
result = result / (maxZoom - minZoom);
// Inverted so that zoom 0 gives 0.28, zoom 1 gives 0.14 and zoom 0.5 gives 0.21.
result = 1.0f - result;
result = result * (maxScale - minScale);
result = result + minScale;
this.a.brightness=result;
 }
}
