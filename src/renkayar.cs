/*
 * Empty component: Start and Update do nothing.
 */
using UnityEngine;

public class renkayar : MonoBehaviour {

 void Start () {
 }
 void Update () {
 }
}
