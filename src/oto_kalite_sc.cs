/*
 * Averages frame rate over each block of 90 frames. It turns Ana.asfalt_b on above 28 fps and off
 * below 25, and sets Ana.asfalt_f to the new state only when that state flips.
 */
using UnityEngine;

public class oto_kalite_sc : MonoBehaviour {
 private float fps_t;private float fps_c;private float fps;
 void Start () {
 }
 void Update () {
fps_t+=Time.deltaTime;fps_c+=1;
if(fps_c>=90){if(fps_t==0){fps_t=1;}fps=fps_c/fps_t;fps_t=0;fps_c=0;
if(fps>28){if(Ana.asfalt_b==false){Ana.asfalt_f=true;}Ana.asfalt_b=true;}
else{if(fps<25){if(Ana.asfalt_b==true){Ana.asfalt_f=false;}Ana.asfalt_b=false;}}}

 }
}
