/*
 * Checks the main menu through the Run base class. Each test sets any saved state in PlayerPrefs,
 * boots the menu or a level, and sends named player commands through Do. It then asserts on which
 * objects are active, UI texts, PlayerPrefs, MainMenu statics and how often lines such as ad,
 * share and URL messages were printed. Run clears every static and PlayerPrefs before each test,
 * so values written before Menu() act as the save the menu reads when it starts.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Run
{
	/// <summary>
	/// Looked up again on every read, so after the menu scene loads again it reaches the newly
	/// started menu.
	/// </summary>
	static MainMenu Main => Object.FindObjectOfType<MainMenu>();

	/// <summary>
	/// Maps each direct child of a level button to its Image sprite name, in child order, or to
	/// "hidden" when that child is inactive. A level with two of three stars gives StarEarned,
	/// StarEarned, StarEmpty.
	/// </summary>
	static string[] Stars(string level) => Find(level).transform.Cast<Transform>().Select(t => t.gameObject.activeSelf ? t.GetComponent<Image>().sprite.name : "hidden").ToArray();

	[Fact]
	public void StartRestoresTheSavedStateAcrossBothPages()
	{
		// Star keys count from zero while buttons are named from Level1, so star0 shows on Level1
		// and star34 on Level35; with levels at 34, Level33 is open and Level36 stays locked.
		PlayerPrefs.SetInt("levels", 34);
		PlayerPrefs.SetInt("star0", 2);
		PlayerPrefs.SetInt("star34", 3);
		PlayerPrefs.SetInt("coins", 500);
		PlayerPrefs.SetInt("lives", 3);
		PlayerPrefs.SetString("control", "true");
		// A saved music value of 1 means off, giving the MusicOff sprite and a paused
		// AudioListener.
		PlayerPrefs.SetInt("music", 1);
		Menu();
		Assert.Equal("500", Text("coinsText"));
		Assert.Equal("3 Lives", Text("LivesText"));
		// Start writes bike0 as 1 even though nothing saved it.
		Assert.Equal(1, PlayerPrefs.GetInt("bike0"));
		// A saved control of "true" selects the accelerometer, which enables Handle, disables
		// Gravity and shows the second control image.
		Assert.True(Main.Handle.interactable && !Main.Gravity.interactable && Main.ControlImage[1].activeSelf && MainMenu.isAcceleormeter);
		Assert.Equal("MusicOff", Main.musicButton.image.sprite.name);
		Assert.True(AudioListener.pause);
		Assert.Equal(1, Printed("Ad: banner shown"));
		// The hint shown at start is taken from the menu's temp list.
		Assert.Contains(Text("hintsText"), Main.temp);
		Assert.Equal(Find("Bikes0").transform, SmoothCamera2D.instance.target);
		Do("MainMenuButtons career");
		Assert.Equal(new[] { "StarEarned", "StarEarned", "StarEmpty" }, Stars("Level1"));
		Assert.True(Interactable("Level33"));
		// Level35 and Level36 are only reached on the second page.
		Do("MainMenuButtons Lback");
		Assert.Equal(new[] { "StarEarned", "StarEarned", "StarEarned" }, Stars("Level35"));
		Assert.False(Interactable("Level36"));
		Assert.Equal(new[] { "hidden", "hidden", "hidden" }, Stars("Level36"));
	}

	[Fact]
	public void StartWithNothingSavedOpensLevelOneWithMusicOnGravityControlAndNoBannerWhenAdsAreRemoved()
	{
		// Only removeAds is saved, so the banner print count stays at 0 and every other setting
		// takes its default.
		PlayerPrefs.SetInt("removeAds", 1);
		Menu();
		Assert.True(!Main.Handle.interactable && Main.ControlImage[0].activeSelf && !MainMenu.isAcceleormeter);
		Assert.Equal("MusicOn", Main.musicButton.image.sprite.name);
		Assert.False(AudioListener.pause);
		Assert.Equal(0, Printed("Ad: banner shown"));
		Do("MainMenuButtons career");
		Assert.True(Interactable("Level1"));
		Assert.False(Interactable("Level2"));
	}

	[Fact]
	public void CareerOpensTheLevelListAndLbackFlipsItsPages()
	{
		Menu();
		Do("MainMenuButtons career");
		Assert.False(Active("NewGamePanel"));
		Assert.Equal("LEVELS", Text("backText"));
		// Lback toggles between the two child panels, so a second press returns to page 0.
		Do("MainMenuButtons Lback");
		Assert.True(Active("LevelChildSelctionPanel1") && !Active("LevelChildSelctionPanel0"));
		Do("MainMenuButtons Lback");
		Assert.True(Active("LevelChildSelctionPanel0") && !Active("LevelChildSelctionPanel1"));
	}

	[Fact]
	public void LevelSelectionLoadsTheLevelWithLivesByTheSelectedBikeAndTheFirstInterstitial()
	{
		PlayerPrefs.SetInt("lives", 3);
		// Currentlives comes out as 11 rather than the saved 3, so the count depends on the
		// selected bike 2 and not only on the saved lives.
		PlayerPrefs.SetInt("bike2", 1);
		Menu();
		Do("MainMenuButtons garage", "MainMenuButtons prevB", "MainMenuButtons select", "LevelSelection 1", "wait 0.1");
		Assert.Equal(1, Printed("Ad: interstitial"));
		// The menu loads again, and the garage shows bike 0; the level rides the selected bike 2.
		Do("GameButtonDesign home", "wait 10", "MainMenuButtons career", "LevelSelection 4");
		Assert.True(Active("LoadingPanel"));
		Assert.Equal(4, MainMenu.CurrentLevel);
		Assert.Equal(11, MainMenu.Currentlives);
		Do("wait 0.1");
		// Scene index 2 holds the levels, and only the chosen level's object, Level4, is active in
		// it.
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(Active("Level4"));
	}

	[Fact]
	public void InterstitialOnTheFirstLevelStartThenOnlyRightAfterALevelWasCompleted()
	{
		// Level(1) already prints the first interstitial, so a count still at 1 after going home
		// and choosing level 1 again shows that a plain restart adds none.
		Level(1);
		Do("GameButtonDesign home", "wait 10", "LevelSelection 1", "wait 0.1");
		Assert.Equal(1, Printed("Ad: interstitial"));
		// Touching OriginalFlag completes level 1, so the next level start prints a second
		// interstitial.
		Do("touch OriginalFlag", "GameButtonDesign next", "wait 10", "LevelSelection 2", "wait 0.1");
		Assert.Equal(2, Printed("Ad: interstitial"));
		// Going home and choosing level 2 again prints no third one.
		Do("GameButtonDesign home", "wait 10", "LevelSelection 2");
		Assert.Equal(2, Printed("Ad: interstitial"));
	}

	[Fact]
	public void MusicAndControlSettingsFlipAndSurviveARestart()
	{
		Menu();
		Do("MainMenuButtons setting");
		Assert.True(Active("settingPanel"));
		Do("MainMenuButtons music", "MainMenuButtons control");
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.True(AudioListener.pause);
		Assert.Equal("true", PlayerPrefs.GetString("control"));
		Assert.True(Interactable("Handle") && Active("ControlImage1") && MainMenu.isAcceleormeter);
		// Loading the menu again makes Start read the saved music and control values back.
		Application.LoadLevel("MainMenu");
		Do("wait 0.04");
		Assert.Equal("MusicOff", Main.musicButton.image.sprite.name);
		Assert.True(Main.Handle.interactable);
		Do("MainMenuButtons setting", "MainMenuButtons music", "MainMenuButtons control");
		Assert.Equal("MusicOn", Main.musicButton.image.sprite.name);
		Assert.False(AudioListener.pause || MainMenu.isAcceleormeter);
		Assert.Equal("false", PlayerPrefs.GetString("control"));
	}

	[Fact]
	public void BackClosesTheFirstActivePanelAndFromTheMainPanelOpensQuitWithItsAd()
	{
		Menu();
		Do("key Escape");
		Assert.True(Active("QuitPanel") && !Active("NewGamePanel"));
		// The quit ad is printed only after a short delay, not together with the panel.
		Do("wait 0.2");
		Assert.Equal(1, Printed("Ad: quit"));
		Do("MainMenuButtons back");
		Assert.True(Active("NewGamePanel") && !Active("QuitPanel"));
		// From the store upgrade panel, the sound button returns to the main panel; that return
		// prints the banner a second time.
		Do("MainMenuButtons garage", "MainMenuButtons sound");
		Assert.True(Active("NewGamePanel") && !Active("StoreUpgradePanel"));
		Assert.Equal(2, Printed("Ad: banner shown"));
		Do("MainMenuButtons career", "key Escape");
		Assert.True(Active("NewGamePanel") && !Active("LevelSelctionPanel"));
		Do("MainMenuButtons setting", "key Escape");
		Assert.True(Active("NewGamePanel") && !Active("settingPanel"));
		Assert.Equal("", Text("backText"));
	}

	[Fact]
	public void QuitOpensTheQuitPanelAndQuitYesQuits()
	{
		Menu();
		Do("MainMenuButtons quit");
		Assert.True(Active("QuitPanel") && !Active("NewGamePanel"));
		Do("MainMenuButtons quitYes");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void RewardAnimatesTheTextAndShowsTheFailedPopupThatCloseHides()
	{
		PlayerPrefs.SetInt("coins", 250);
		Menu();
		Do("MainMenuButtons reward");
		Assert.Equal("Loading", Text("loading_text"));
		Assert.True(Active("RewardFailed"));
		Do("wait 0.74");
		Assert.Equal("Video Not Found!", Text("loading_text"));
		// Close clears the loading text and hides the failed popup.
		Do("wait 0.3", "MainMenuButtons close");
		Assert.Equal("", Text("loading_text"));
		Assert.False(Active("RewardFailed"));
		// rewardCoins adds 100 to the saved 250, giving 350.
		Do("rewardCoins");
		Assert.Equal("350", Text("coinsText"));
		PlayerPrefs.SetInt("lives", 4);
		Do("SetLives");
		Assert.Equal("4 Lives", Text("LivesText"));
		Assert.Equal(4, MainMenu.ReusableLives);
	}

	[Fact]
	public void RewardEndsWithoutStoppingTheHintsOrTheLockedMessage()
	{
		Menu();
		// nextB moves to a bike that is not owned, so purchase shows the locked message while the
		// reward sequence is still running.
		Do("MainMenuButtons reward", "MainMenuButtons garage", "MainMenuButtons nextB", "MainMenuButtons purchase");
		Assert.True(Main.LockedText.activeSelf);
		Do("wait 1.2");
		Assert.False(Main.LockedText.activeSelf);
		Main.temp = new[] { "Next hint" };
		// The hints keep cycling from temp after the reward ends, so the replaced list appears
		// within 3 seconds.
		Do("wait 3");
		Assert.Equal("Next hint", Text("hintsText"));
	}

	[Fact]
	public void ShareMoreAndRateOpenTheirAddresses()
	{
		Menu();
		Do("shareBtnClicked", "moreBtnClicked", "MainMenuButtons rateUs", "RateUS");
		Assert.Equal(1, Printed("Share: "));
		Assert.Equal(3, Printed("Open URL: https://"));
	}
}
