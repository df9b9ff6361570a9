/*
 * Stores this object's AudioSource in the static Ana.ses_solla1top at Start.
 */
using UnityEngine;

public class ses_solla1 : MonoBehaviour {
 void Start () {
Ana.ses_solla1top=gameObject.GetComponent<AudioSource>();
 }
 void Update () {
 }
}
