using UnityEngine;

public class rmode_lock_sc : MonoBehaviour {
    int no;
    UISprite uis;

    // Use this for initialization
    void Start () {
        // The object name must be 10 characters then a 1-based number, for example a name ending
        // "3" reads index 2 of the lock array.
        no = int.Parse(this.gameObject.name.Substring(10));
        uis = this.gameObject.GetComponent<UISprite>();
    }
	
	// Update is called once per frame
	void Update () {
        // A lock value of 0 means unlocked and hides the icon; any other value shows it.
        if (Ana.rmodex_lock[no - 1] == 0)
        {
            uis.enabled = false;        
        }
        else
        {
            uis.enabled = true;
        }
    }
}
