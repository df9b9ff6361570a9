// Stand-in for Stan's Assets' Ultimate Mobile services (UM_GameServiceManager, UM_AdManager), which record what they are asked, and ImmersiveMode, which does nothing.
using System.Collections.Generic;
using SA.Common.Pattern;

/// <summary>Game services (leaderboards, achievements): each call is added to calls.</summary>
public class UM_GameServiceManager : Singleton<UM_GameServiceManager>
{
	public static readonly List<string> calls = new List<string>();

	public void ShowLeaderBoardsUI() { calls.Add("ShowLeaderBoardsUI"); }

	public void ShowAchievementsUI() { calls.Add("ShowAchievementsUI"); }

	public void ShowLeaderBoardUI(string leaderboardId) { calls.Add("ShowLeaderBoardUI " + leaderboardId); }

	public void SubmitScore(string leaderboardId, long score, long context) { calls.Add("SubmitScore " + leaderboardId + " " + score + " " + context); }

	public void UnlockAchievement(string achievementId) { calls.Add("UnlockAchievement " + achievementId); }
}

/// <summary>Interstitial ads: no ad shows; each call is added to calls.</summary>
public static class UM_AdManager
{
	public static readonly List<string> calls = new List<string>();

	public static void LoadInterstitialAd() { calls.Add("LoadInterstitialAd"); }

	public static void ShowInterstitialAd() { calls.Add("ShowInterstitialAd"); }
}

/// <summary>Android immersive (full-screen) mode: there is no screen to fill.</summary>
public class ImmersiveMode : Singleton<ImmersiveMode>
{
	public void EnableImmersiveMode() { }
}
