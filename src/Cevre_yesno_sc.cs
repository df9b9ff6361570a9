/*
 * Runs a yes/no panel that unlocks the current environment either for gold or through a rewarded
 * video. Update picks each frame which gold label and which of three video labels is visible, from
 * Ana.gold_set and Ana.vid_m. It also records in gold_b whether the price can be paid. The click
 * handlers rely on gold_b and Ana.vid_m, so a click acts on the state of the last frame. A
 * successful unlock zeroes the environment's entry in Ana.cevrex_lock, saves it and hides the
 * panel.
 */
using UnityEngine;

public class Cevre_yesno_sc : MonoBehaviour 
{
	
	
	private UILabel gold_s1;
	private UILabel gold_s2;
	private UILabel vid_s1;
	private UILabel vid_s2;
	private UILabel vid_s3;
	
	private bool gold_b;
	
	
	void Start () 
	{
		
		gold_s1 = GameObject.Find("L_cmode_gold_s1").GetComponent<UILabel>();
		gold_s2 = GameObject.Find("L_cmode_gold_s2").GetComponent<UILabel>();
		vid_s1 = GameObject.Find("L_cmode_vid_s1").GetComponent<UILabel>();
		vid_s2 = GameObject.Find("L_cmode_vid_s2").GetComponent<UILabel>();
		vid_s3 = GameObject.Find("L_cmode_vid_s3").GetComponent<UILabel>();
		
		
		// The tweens start disabled, so a label flashes only when a refused click turns its tween
		// on.
		vid_s2.GetComponent<TweenColor>().enabled = false;
		vid_s3.GetComponent<TweenColor>().enabled = false;
		gold_s1.GetComponent<TweenColor>().enabled = false;
	}
	
	void Update () 
	{	
	
		// GOLD KONTROL BASLANGIC
	
		if(Ana.gold_set >= 250000)		// cevre acma bedeli
		{
			NGUITools.SetActive(gold_s1.gameObject, false);
			NGUITools.SetActive(gold_s2.gameObject, true);
			// gold_b caches the result for GoldYesClick, whose charge of 250000 must stay equal to
			// this threshold.
			gold_b = true;
		}
		else
		{
			NGUITools.SetActive(gold_s1.gameObject, true);
			NGUITools.SetActive(gold_s2.gameObject, false);
			gold_b = false;
		}
		
		// GOLD KONTROL SON
		
		switch(Ana.vid_m)
		{
			// A vid_m value other than 0, 1 or 2 leaves the three video labels as they were.
			case 0:
			{
				NGUITools.SetActive(vid_s1.gameObject, true);
				NGUITools.SetActive(vid_s2.gameObject, false);
				NGUITools.SetActive(vid_s3.gameObject, false);
				break;
			}
			
			case 1:
			{
				NGUITools.SetActive(vid_s1.gameObject, false);
				NGUITools.SetActive(vid_s2.gameObject, true);
				NGUITools.SetActive(vid_s3.gameObject, false);
				break;
			}
			
			case 2:
			{
				NGUITools.SetActive(vid_s1.gameObject, false);
				NGUITools.SetActive(vid_s2.gameObject, false);
				NGUITools.SetActive(vid_s3.gameObject, true);
				break;
			}
		}
		
		
	}
	
	public void XClick()
	{
		NGUITools.SetActive(Ana.cevre_yesno_uip.gameObject,false);
	}

	
	public void GoldYesClick()
	{
		if(gold_b)
		{
			Ana.ses_tap.Play();
			Ana.GoldAzalt(250000);
			// cevre_i counts from one here, so environment 1 clears element 0.
			Ana.cevrex_lock[Ana.cevre_i - 1] = 0;
			Ana.SaveLock();
			NGUITools.SetActive(Ana.cevre_yesno_uip.gameObject,false);
		}
		else
		{
			// Without enough gold it plays the negative sound and restarts the colour tween on the
			// price label.
			Ana.ses_tapneg.Play();
			
			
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
			{
				Ana.ses_tap.Play();
				
				// The environment unlocks only when Ana.RewVidAd(false) returns true; otherwise
				// nothing changes and the panel stays open.
				if(Ana.RewVidAd(false))
				{
					Ana.cevrex_lock[Ana.cevre_i - 1] = 0;
					Ana.SaveLock();
					NGUITools.SetActive(Ana.cevre_yesno_uip.gameObject,false);
				}
	break;
			}
			
			// Modes 1 and 2 refuse the click and flash the matching video label instead.
			case 1: 
			{
				Ana.ses_tapneg.Play();
				
				vid_s2.GetComponent<TweenColor>().enabled = true;
				vid_s2.GetComponent<TweenColor>().ResetToBeginning();		
				vid_s2.GetComponent<TweenColor>().PlayForward();	
	break;
			}
			
			case 2:
			{
				Ana.ses_tapneg.Play();
				
				vid_s3.GetComponent<TweenColor>().enabled = true;
				vid_s3.GetComponent<TweenColor>().ResetToBeginning();		
				vid_s3.GetComponent<TweenColor>().PlayForward();	
	break;
			}
		}

	}
}
