using UnityEngine;

public class shadow : MonoBehaviour {
    int m = 0;

    // Use this for initialization
    void Start () {
		
	}

    /// <summary>
    /// Clicking switches to menu mode 5 and rebuilds the menu.
    /// </summary>
    void OnClick()
    {
        Ana.mn_m = 5;
        Ana.ReMn();
    }
}
