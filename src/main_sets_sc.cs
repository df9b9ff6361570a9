/*
 * Button handlers for the main menu. Six of them set Ana.mn_main_m to a page number and then call
 * Ana.ReMn, so the number has to be assigned before ReMn runs. The others open leaderboards,
 * achievements or the store's rating page.
 */
using UnityEngine;

public class main_sets_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void TikSet (){
		
		Ana.mn_main_m = 1;
		Ana.ReMn();
		
	}
	public void TikCikis (){
		
		Ana.mn_main_m = 6;
		Ana.ReMn();
		
	}
	public void TikBasarilar (){

		// Opens the game services' achievements without changing the menu page.
		UM_GameServiceManager.Instance.ShowAchievementsUI();

	}
	public void TikSkorlar (){

		Ana.LBShow();
		
	}
	public void TikMoreGames (){
		
		Ana.mn_main_m = 2;
		Ana.ReMn();
		
	}
	
	
	public void TikStats (){
		
		Ana.mn_main_m = 3;
		Ana.ReMn();
		
	}
	
	public void TikBonus (){
		
		Ana.mn_main_m = 4;
		Ana.ReMn();
		
	}
	
	public void TikStore (){
		
		Ana.mn_main_m = 5;
		Ana.ReMn();
		
	}
	
	public void TikRate (){

		string url;

		// Android gets a market link, and every other platform gets an iTunes link.
		if (Application.platform == RuntimePlatform.Android) {
			
			url = "market://details?id=YOUR_APP_ID";
			
		}else{
			
			url = "http://itunes.apple.com/app/idYOUR_APP_ID";
			
		}

		// If OpenURL throws, the exception is only logged, so the click has no visible effect.
		try
		{
			Application.OpenURL(url);
		}
		catch(System.Exception e)
		{
			Debug.Log(e.ToString());
		}

	}

	
}
