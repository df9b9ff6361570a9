/*
 * Picker button: Start reads the number after the first three characters of its object name and
 * swaps 2 and 6. A click writes it to Ana.m_cevre_secili and Ana.cevre_m. It then either opens
 * Ana.cevre_yesno_uip when the matching cevrex_lock entry is 1, or sets mn_m 4 and calls ReMn then
 * OyunStart.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class S_cevremode_sc : MonoBehaviour {
    int no;

    // Use this for initialization
    void Start()
    {
        no = int.Parse(this.gameObject.name.Substring(3));

        if (no == 2) {
            no = 6;
        } else
        if (no == 6)
        {
            no = 2;
        }

    }

    // Update is called once per frame
    void Update () {
		
	}

    private void OnClick()
    {
        Ana.m_cevre_secili = no;
        Ana.cevre_m = no - 1;

        // kilit_no undoes the swap, so the lock index follows the name. For example, name digits 2
        // give no 6, cevre_m 5 and lock index 1.
        int kilit_no = no;
        if (no == 6) {
            kilit_no = 2;
        }
        if (no == 2) {
            kilit_no = 6;
        }
        if (Ana.cevrex_lock[kilit_no - 1] == 1){
            Ana.cevre_i = kilit_no;
            NGUITools.SetActive(Ana.cevre_yesno_uip.gameObject, true);
            if (Advertisement.IsReady("rewardedVideo"))
            {
                Ana.vid_m = 0;
            }
            else
            {
                Ana.vid_m = 1;
            }

        } else {
            Ana.mn_m = 4;
            Ana.ReMn();
            Ana.OyunStart();
        }
    }
}
