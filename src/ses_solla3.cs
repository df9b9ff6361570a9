/*
 * Stores this object's AudioSource in the static Ana.ses_solla3top at Start.
 */
using UnityEngine;

public class ses_solla3 : MonoBehaviour {
 void Start () {
Ana.ses_solla3top=gameObject.GetComponent<AudioSource>();
 }
 void Update () {
 }
}
