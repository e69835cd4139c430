/*
 * Stand-in for the game's ad service (banners, interstitials and rewarded videos), which can't be
 * had here. Each call prints the ad it stands for. There is never a video to show, so a rewarded ad
 * reports a failed reward to the screen that asked for it and never grants one.
 */
using UnityEngine;

public class AdsManager
{
	public static AdsManager Instance = new AdsManager();

	public void showBanner() { Debug.Log("Ad: banner shown"); }
	public void hideBanner() { Debug.Log("Ad: banner hidden"); }
	public void ShowInterstitail() { Debug.Log("Ad: interstitial"); }
	public void LevelQuit() { Debug.Log("Ad: quit"); }
	public void LevelPause() { Debug.Log("Ad: level paused"); }
	public void LevelComplete() { Debug.Log("Ad: level complete"); }
	public void LevelFailed() { Debug.Log("Ad: level failed"); }

	public void ShowRewardedUnityADS()
	{
		Debug.Log("Ad: rewarded video, none to show");
		if (MainMenu.Instance)
		{
			MainMenu.Instance.rewardFail();
		}
		else
		{
			GamePlayDesign.Instance.rewardFail();
		}
	}
}
