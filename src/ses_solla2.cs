/*
 * Stores this object's AudioSource in the static Ana.ses_solla2top at Start.
 */
using UnityEngine;

public class ses_solla2 : MonoBehaviour {
 void Start () {
Ana.ses_solla2top=gameObject.GetComponent<AudioSource>();
 }
 void Update () {
 }
}
