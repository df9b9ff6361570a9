/*
 * Reads the last character of the object's name as a digit n, sets the render queue to 2995-n and
 * raises the object by 0.01*n.
 */
using UnityEngine;

public class rail_shad_sc : MonoBehaviour {
private Renderer rende;
private int n;
 void Start () {
// int.Parse throws if the name does not end in a digit.
n=int.Parse(this.gameObject.name.Substring(this.gameObject.name.Length-1));
rende=gameObject.GetComponent<Renderer>();
rende.material.renderQueue=2995-n;
transform.position=new Vector3(transform.position.x,transform.position.y+0.01f*n,transform.position.z);
 }
}
