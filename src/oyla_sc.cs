/*
 * Caches the object's UISprite at Start; Update does nothing with it.
 */
using UnityEngine;

public class oyla_sc : MonoBehaviour {
 private UISprite sp; 
 void Start () {
sp=gameObject.GetComponent<UISprite>();
 }
 void Update () {
 }
}
