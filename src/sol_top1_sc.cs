using UnityEngine;

public class sol_top1_sc : MonoBehaviour {
    UISprite uis;
    int no;

    // Use this for initialization
    void Start () {
        uis = this.gameObject.GetComponent<UISprite>();
        // Name is 10 characters then an index read directly, with no minus one, into Ana.fbx.
        no = int.Parse(this.gameObject.name.Substring(10));
    }
	
	// Update is called once per frame
	void Update () {
        // The sprite mirrors the flag every frame.
        if (Ana.fbx[no])
        {
            uis.enabled = true;
        }
        else {
            uis.enabled = false;
        }
    }
}
