/*
 * Shows its UISprite only while Ana.rmode_m is 2 or 5, hiding it for every other value, checked
 * again each frame.
 */
using UnityEngine;

public class s_mesafe_sc : MonoBehaviour {
    UISprite uis;

    // Use this for initialization
    void Start () {
        uis = this.GetComponent<UISprite>();
    }
	
	void Update () {
        switch (Ana.rmode_m) {
            case 2:
            case 5:
                uis.enabled = true;
                break;
            default:
                uis.enabled = false;
                break;
        }                
    }
}
