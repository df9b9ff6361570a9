/*
 * Turns the object 1.2 degrees about Y every frame, so its speed depends on frame rate.
 */
using UnityEngine;

public class rotor_sc : MonoBehaviour {
 void Start () {
 }
 void Update () {
transform.Rotate(0f,1.2f,0f);
 }
}
