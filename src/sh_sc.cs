/*
 * Imp and Exp show and hide this object's MeshRenderer, which is cached in Awake.
 */
using UnityEngine;

public class sh_sc : MonoBehaviour {
 private MeshRenderer a;
 void Awake () {
a=gameObject.GetComponent<MeshRenderer>();
 }
public void Imp(){a.enabled=true;}
public void Exp(){a.enabled=false;}
}
