/*
 * Shows a steady lens flare while Ana.acars[n].firenfiren_m is 1, brighter toward tepe as Ana.aaaa
 * nears within 5 units, and hides it otherwise. n is parsed from the grandparent name.
 */
using UnityEngine;

public class sinyal2_sc : MonoBehaviour {
 private LensFlare a;
 private int n;
public float dip,tepe;
 void Start () {
a=gameObject.GetComponent<LensFlare>();
n=int.Parse(this.gameObject.transform.parent.transform.parent.name.Substring(4));
 }
 void Update () {
if(Ana.acars[n].firenfiren_m==1){
a.enabled=true;
float dist = Vector3.Distance(transform.position, Ana.aaaa.transform.position);
dist = 5.0f/dist;
dist = Mathf.Clamp01(dist);
a.brightness=Mathf.Lerp(dip,tepe,dist);
}else{a.enabled = false;}
 }
}
