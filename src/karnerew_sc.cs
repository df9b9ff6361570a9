/*
 * Handles a click by calling Ana.RewVidAdShowKarne; when that returns false, it sends an analytics
 * event and shows a "Try Later" popup, and in either case it then calls Ana.ReMnGold.
 */
using UnityEngine;

// Load the namespace for Unity Ads
using UnityEngine.Advertisements;
using SA.Analytics.Google;
using SA.Android.Notifications;

using SA.Android.App;
using SA.Android.Manifest;
using SA.iOS.UIKit;

public class karnerew_sc : MonoBehaviour
{
 
    // Use this for initialization
    void Start()
    {
 
    }
 
    // Update is called once per frame
    void Update()
    {
 
    }
    
        static MNPopup.MNPopupAction action1;
        static MNPopup.MNPopupAction action2;

    public void OnClick()
    {   
        if(!Ana.RewVidAdShowKarne())
        {
            // rewmn_b stays true while the popup is open, and both the Ok action and the dismiss
            // listener set it back to false.
            Ana.rewmn_b=true;
            SA.Analytics.Google.Manager.Client.SendEventHit("rwkno", Ana.rew_showed_c.ToString(), Ana.oyna_c.ToString(),-1,false);
             MNPopup popup = new MNPopup("Try Later", "please check internet connection or try later");
            popup.AddAction("Ok", delegate {
                Ana.rewmn_b=false;
                Debug.Log("action 1 action callback");
            });
            popup.AddDismissListener(delegate {
                Ana.rewmn_b=false;
                Debug.Log("dismiss listener");
            });
            popup.Show();
   
        }
        // Runs whether or not the call above returned true.
        Ana.ReMnGold();       
    }
}
