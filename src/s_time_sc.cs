using UnityEngine;

public class s_time_sc : MonoBehaviour
{
    UISprite uis;

    // Use this for initialization
    void Start()
    {
        uis = this.GetComponent<UISprite>();
    }

    // Update is called once per frame
    void Update()
    {
        // The time icon shows only in mode 1.
        switch (Ana.rmode_m)
        {
            case 1:
                uis.enabled = true;
                break;
            default:
                uis.enabled = false;
                break;
        }
    }
}
