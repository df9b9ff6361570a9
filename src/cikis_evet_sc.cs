using UnityEngine;

/// <summary>
/// Exit page Yes button: quits the application.
/// </summary>
public class cikis_evet_sc : MonoBehaviour {
 void Start () {
 }
 void Update () {
 }
 void OnClick(){Application.Quit();}
}
