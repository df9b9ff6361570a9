using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Mode button: picks the mode; a locked one opens the unlock dialog, else the environment page.
/// </summary>
public class S_rmode_sc : MonoBehaviour {
    int no;

    void Start()
    {
        no = int.Parse(this.gameObject.name.Substring(3));
    }

    void Update () {
		
	}

    private void OnClick()
    {
        Ana.m_mode_secili = no;

        if (Ana.rmodex_lock[no - 1] == 1){
            Ana.rmode_i = no;
            NGUITools.SetActive(Ana.rmode_yesno_uip.gameObject, true);
            if (Advertisement.IsReady("rewardedVideo"))
            {
                Ana.vid_m = 0;
            }
            else
            {
                Ana.vid_m = 1;
            }

        } else {
            Ana.mn_m = 3;
            Ana.ReMn();
        }
    }
}
