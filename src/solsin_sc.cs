/*
 * While Ana.acars[n].firensin_m is 3, the lens flare blinks and scales its brightness from dip to
 * tepe by clamped 5/distance to Ana.aaaa; otherwise it is hidden.
 */
using UnityEngine;

public class solsin_sc : MonoBehaviour {
 private LensFlare a;
 private int n;
 private bool sin_b;
 private float sin_c;
public float dip,tepe;
 void Start () {
a=gameObject.GetComponent<LensFlare>();
n=int.Parse(this.gameObject.transform.parent.transform.parent.name.Substring(4));
 }
 void Update () {
if(Ana.acars[n].firensin_m==3){sin_c+=Time.deltaTime;
// sin_b flips once more than 0.3 s has built up, so each on or off phase lasts about 0.3 s. The
// phase and timer persist while the flare is inactive.
if(sin_c>0.3){sin_b^=true;sin_c=0;}
a.enabled=sin_b;
float dist = Vector3.Distance(transform.position, Ana.aaaa.transform.position);
dist=5.0f/dist;
dist = Mathf.Clamp01(dist);
a.brightness=Mathf.Lerp(dip,tepe,dist);
}else{a.enabled=false;}
 }
}
