/*
 * On click, Ana.RewVidAdShow is tried first. If it returns false, Ana.rewmn_b is set, a "rwvno"
 * analytics event is sent with two Ana counters, and a popup is shown whose Ok action and dismiss
 * listener both clear rewmn_b. Ana.ReMn runs in either case.
 */
using UnityEngine;
using SA.Analytics.Google;

public class rewv_sc : MonoBehaviour {
 void Start () {
 }
 void Update () {
 }
 private static MNPopup.MNPopupAction on_action_1 = delegate() {Ana.rewmn_b=false;Debug.Log("action 1 action callback");
            
           };
        //just simple callback without status and action id
        private static MNPopup.MNPopupAction on_dismiss = delegate() {Ana.rewmn_b=false;
            Debug.Log("dismiss listener");
        };
public void OnClick(){
if(Ana.RewVidAdShow()==false){Ana.rewmn_b=true;
Manager.Client.SendEventHit("rwvno",Ana.rew_showed_c.ToString(),Ana.oyna_c.ToString());
var popup = new MNPopup("Try Later", "please check internet connection or try later");
popup.AddAction("Ok", on_action_1);
popup.AddDismissListener(on_dismiss);popup.Show();}Ana.ReMn();}
}
