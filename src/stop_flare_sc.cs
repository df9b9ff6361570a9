using UnityEngine;

public class stop_flare_sc : MonoBehaviour {
 private LensFlare a;
 void Start () {
a=gameObject.GetComponent<LensFlare>();
 }
 void Update () {
float a;float b;float c;
float minScale=0.14f;
c=0.28f;
a=0;
b=1f;
// Maps oran_zoom 0..1 to brightness 0.28..0.14; 0.5 gives 0.21.
float result = Mathf.Clamp(Ana.oran_zoom - a, 0, b - a);
result = result / (b - a);
result = 1.0f - result;
result = result * (c - minScale);
result = result + minScale;
this.a.brightness=result;
 }
}
