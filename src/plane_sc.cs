/*
 * Keeps the object's starting local position and its Renderer once the scene starts.
 */
using UnityEngine;

public class plane_sc : MonoBehaviour {
    Vector3 pos0;
    Renderer rende;
    bool b;
    // Use this for initialization
    void Start () {
        pos0 = this.transform.localPosition;
        rende = this.gameObject.GetComponent<Renderer>();
    }
}
