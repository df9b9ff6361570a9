/*
 * Adds 83.916 degrees to the starting local X rotation every frame, so the spin speed depends on
 * frame rate.
 */
using UnityEngine;

public class tekerler_sc : MonoBehaviour {
 private Vector3 v0;
 private float dx;
 void Start () {
v0=transform.localRotation.eulerAngles;dx=83.916f;
 }
 void Update () {
   v0.x += dx;
   transform.localRotation=Quaternion.Euler(v0);
 }
}
