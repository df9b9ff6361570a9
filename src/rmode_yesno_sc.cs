/*
 * Drives the panel that unlocks one rmode entry, either for 250000 gold or through a rewarded
 * video. Start finds five labels by scene name and stops their flash tweens. Update then chooses
 * each frame which gold label and which of three video labels show, from Ana.gold_set and
 * Ana.vid_m. On success each yes handler clears Ana.rmodex_lock at Ana.rmode_i - 1, saves through
 * Ana.SaveLock and closes Ana.rmode_yesno_uip. Otherwise it plays the negative tap and flashes the
 * visible label.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class rmode_yesno_sc : MonoBehaviour {
    UILabel gold_s1;
    UILabel gold_s2;
    UILabel vid_s1;
    UILabel vid_s2;
    UILabel vid_s3;
    /// <summary>
    /// Affordability as of the last Update; GoldYesClick reads this rather than checking gold
    /// itself.
    /// </summary>
    bool gold_b = false;

    // Use this for initialization
    void Start () {
        gold_s1 = GameObject.Find("L_rmode_gold_s1").GetComponent<UILabel>();
        gold_s2 = GameObject.Find("L_rmode_gold_s2").GetComponent<UILabel>();
        vid_s1 = GameObject.Find("L_rmode_vid_s1").GetComponent<UILabel>();
        vid_s2 = GameObject.Find("L_rmode_vid_s2").GetComponent<UILabel>();
        vid_s3 = GameObject.Find("L_rmode_vid_s3").GetComponent<UILabel>();
        vid_s2.GetComponent<TweenColor>().enabled = false;
        vid_s3.GetComponent<TweenColor>().enabled = false;
        gold_s1.GetComponent<TweenColor>().enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        // This threshold and the 250000 passed to GoldAzalt below must stay equal, or the panel
        // could allow a purchase the amount does not cover.
        if (Ana.gold_set >= 250000)
        {
            NGUITools.SetActive(gold_s1.gameObject, false);
            NGUITools.SetActive(gold_s2.gameObject, true);
            gold_b = true;
        }
        else
        {
            NGUITools.SetActive(gold_s1.gameObject, true);
            NGUITools.SetActive(gold_s2.gameObject, false);
            gold_b = false;
        }

        // vid_m 0, 1 and 2 each show one video label; any other value leaves them as they were.
        switch (Ana.vid_m)
        {
            case 0:
                NGUITools.SetActive(vid_s1.gameObject, true);
                NGUITools.SetActive(vid_s2.gameObject, false);
                NGUITools.SetActive(vid_s3.gameObject, false);
                break;
            case 1:
                NGUITools.SetActive(vid_s1.gameObject, false);
                NGUITools.SetActive(vid_s2.gameObject, true);
                NGUITools.SetActive(vid_s3.gameObject, false);
                break;
            case 2:
                NGUITools.SetActive(vid_s1.gameObject, false);
                NGUITools.SetActive(vid_s2.gameObject, false);
                NGUITools.SetActive(vid_s3.gameObject, true);
                break;             
        }
    }

    public void XClick()
    {
        NGUITools.SetActive(Ana.rmode_yesno_uip.gameObject, false);
    }
    public void GoldYesClick()
    {
        if (gold_b)
        {
            Ana.ses_tap.Play();
            Ana.GoldAzalt(250000);
            // rmode_i is 1-based, so entry 1 clears index 0.
            Ana.rmodex_lock[Ana.rmode_i - 1] = 0;
            Ana.SaveLock();
            NGUITools.SetActive(Ana.rmode_yesno_uip.gameObject, false);
        }
        else
        {
            Ana.ses_tapneg.Play();
            // ResetToBeginning before PlayForward restarts the flash from its first colour on
            // every refused click.
            gold_s1.GetComponent<TweenColor>().enabled = true;
            gold_s1.GetComponent<TweenColor>().ResetToBeginning();
            gold_s1.GetComponent<TweenColor>().PlayForward();
        }
    }
    public void VidYesClick()
    {
        switch (Ana.vid_m)
        {
            case 0:
                Ana.ses_tap.Play();
                // The unlock happens only when RewVidAd returns true; otherwise the panel stays
                // open.
                if (Ana.RewVidAd(true))
                {
                    Ana.rmodex_lock[Ana.rmode_i - 1] = 0;
                    Ana.SaveLock();
                    NGUITools.SetActive(Ana.rmode_yesno_uip.gameObject, false);
                }
                break;
            case 1:
                Ana.ses_tapneg.Play();
                vid_s2.GetComponent<TweenColor>().enabled = true;
                vid_s2.GetComponent<TweenColor>().ResetToBeginning();
                vid_s2.GetComponent<TweenColor>().PlayForward();
                break;
            case 2:
                Ana.ses_tapneg.Play();
                vid_s3.GetComponent<TweenColor>().enabled = true;
                vid_s3.GetComponent<TweenColor>().ResetToBeginning();
                vid_s3.GetComponent<TweenColor>().PlayForward();
                break;
        }
    }
    
}
