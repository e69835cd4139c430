/*
 * Checks the Level scene by loading a level and driving it with command strings, then reading the
 * scene's objects, statics and PlayerPrefs. The string form is that of the host's Command, for
 * example a button's method name, "touch <object>", "key Escape" or "wait <seconds>". Lives,
 * stars, levels and bikes are seeded through PlayerPrefs before the scene starts.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Run
{
	/// <summary>
	/// GamePlayDesign is found only among active scripts.
	/// </summary>
	static GamePlayDesign Design => Object.FindObjectOfType<GamePlayDesign>();
	/// <summary>
	/// Returns the first active object tagged OurPlayer, which is the one bike the level enabled.
	/// </summary>
	static GameObject Bike => GameObject.FindGameObjectWithTag("OurPlayer");

	[Fact]
	public void StartEnablesTheChosenLevelAndBikeWithItsFloorsCheckpointsAndLives()
	{
		PlayerPrefs.SetInt("bike1", 1);
		Menu();
		Do("MainMenuButtons garage", "MainMenuButtons nextB", "MainMenuButtons select", "LevelSelection 5", "wait 0.1");
		Assert.True(Active("Level5") && !Active("Level4"));
		Assert.Equal("Bike1", Bike.name);
		Assert.Null(Bike.transform.parent);
		Assert.True(Active("floors2") && Active("floors4") && !Active("floors0") && !Active("floors1") && !Active("floors3"));
		// Level 5 uses the Lvl11Chks group, so Lvl1Chks stays hidden.
		Assert.True(Active("Lvl11Chks2") && !Active("Lvl1Chks2"));
		Assert.Equal("4", Design.lives[0].text);
		Assert.Equal("x 4", Design.lives[1].text);
		Assert.True(Design.ContAndrewardVideoButton[0].activeSelf && !Design.ContAndrewardVideoButton[1].activeSelf);
		Assert.Equal(2, Printed("Ad: banner shown"));
	}

	[Theory]
	[InlineData(1, -1, "LevelTest1Chks0")]
	[InlineData(2, -1, "LevelTest2Chks0")]
	[InlineData(8, 3, "Lvl_5_NewChks0")]
	[InlineData(12, 0, "Lvl12Chks0")]
	[InlineData(20, 1, "Lvl7Chks0")]
	[InlineData(30, 2, "Lvl27chks0")]
	public void FloorsAndCheckpointGroupsFollowTheLevelRange(int level, int floor, string checkpoint)
	{
		Level(level);
		for (int i = 0; i < 5; i++)
		{
			Assert.Equal(i == floor, Active("floors" + i));
		}
		// A floor of −1 matches no index, so every floor must be inactive. For level 12 the named
		// group is expected to stay inactive, and Snow is expected only for level 8.
		Assert.Equal(level != 12, Active(checkpoint));
		Assert.Equal(level == 8, Active("Snow"));
	}

	[Fact]
	public void RestartContinueAndStartKeepTheLivesRules()
	{
		PlayerPrefs.SetInt("lives", 5);
		Level(1);
		Assert.Equal(7, MainMenu.Currentlives);
		Assert.Equal(5, PlayerPrefs.GetInt("lives"));
		Do("GameButtonDesign restart", "wait 0.04");
		Assert.Equal(2, MainMenu.Currentlives);
		Assert.Equal(2, PlayerPrefs.GetInt("lives"));
		Do("GameButtonDesign continue", "wait 0.04", "GameButtonDesign continue", "wait 0.04");
		Assert.Equal("0", Design.lives[0].text);
		Assert.Equal("x 1", Design.lives[1].text);
		Assert.True(Design.ContAndrewardVideoButton[1].activeSelf && !Design.ContAndrewardVideoButton[0].activeSelf);
	}

	[Fact]
	public void CountdownTurnsTheSignalGreenThenTheRaceTimerRunsUntilTheFinish()
	{
		Level(1);
		Assert.Equal("3", Text("TimerText"));
		// 2.6 s is 130 frames of 0.02 s.
		Do("wait 2.6");
		Assert.Equal("GO!", Text("TimerText"));
		Do("wait 0.5");
		Assert.False(Active("TimerText"));
		Assert.True(Active("HUD"));
		Assert.Equal("SignalLightGreen", Get<Renderer>("FSignal").material.name);
		Do("wait 2.5");
		Assert.Equal("00:02", Text("GameTimerText"));
		Do("touch OriginalFlag", "wait 1");
		// The timer keeps reading 00:02 after the finish, so it stopped at the flag.
		Assert.Equal("00:02", Design.GameTimerText.text);
	}

	[Fact]
	public void PauseStopsTimeAfterItsAdAndResumeOrEscapeUndoesIt()
	{
		Level(1);
		Do("LevelPause");
		Assert.True(Active("LevelPausePanel") && !Active("HUD"));
		Do("wait 0.2");
		Assert.Equal(1, Printed("Ad: level paused"));
		Assert.Equal(0, Time.timeScale);
		Do("LevelResume");
		Assert.True(Active("HUD") && !Active("LevelPausePanel"));
		Assert.Equal(1, Time.timeScale);
		// The key command holds Escape for only one frame, so each press toggles the pause panel
		// once.
		Do("key Escape", "wait 0.2");
		Assert.True(Active("LevelPausePanel"));
		Do("key Escape");
		Assert.False(Active("LevelPausePanel"));
		Assert.Equal(1, Time.timeScale);
		Do("key B");
		Assert.False(Active("HUD"));
	}

	[Fact]
	public void TouchingTheGroundFailsAfterHalfASecondWithAnAdOnEverySecondFail()
	{
		Level(1);
		// 0.4 s is 20 frames, which is not yet enough. The extra 0.1 s makes 25 frames, or half a
		// second.
		Do("touch Ground", "wait 0.4");
		Assert.False(Active("LevelFailPanel"));
		Do("wait 0.1");
		Assert.True(Active("LevelFailPanel"));
		Do("GameButtonDesign continue", "wait 0.04", "touch Ground", "wait 0.7");
		Assert.Equal(1, Printed("Ad: level failed"));
		Do("GameButtonDesign continue", "wait 0.04", "touch Ground", "wait 0.7");
		// The second fail prints the ad and the third does not, so the count stays at 1.
		Assert.Equal(1, Printed("Ad: level failed"));
	}

	[Fact]
	public void TouchingTheFinishSavesStarsUnlocksTheNextLevelAndShowsTheCompletePanel()
	{
		Level(1);
		// Two of the three stars are touched, so star0 saves 2.
		Do("touch Star1", "touch Star3", "touch OriginalFlag");
		Assert.Equal(2, PlayerPrefs.GetInt("star0"));
		Assert.Equal(1, PlayerPrefs.GetInt("levels"));
		Assert.True(Active("Firewoks"));
		Assert.Equal(1, Printed("Plays CrowdSound at"));
		// The panel appears between 3.9 and 4.2 s after the finish.
		Do("wait 3.9");
		Assert.False(Active("LevelCompletePanel"));
		Do("wait 0.3");
		Assert.True(Active("LevelCompletePanel"));
		Assert.Equal(1, Printed("Ad: level complete"));
	}

	[Fact]
	public void CompletingKeepsTheBestStarsAndNeverLowersLevelsNorPassesSixtyFive()
	{
		PlayerPrefs.SetInt("levels", 65);
		PlayerPrefs.SetInt("star0", 3);
		Level(1);
		Do("touch Star1", "touch OriginalFlag");
		Assert.Equal(3, PlayerPrefs.GetInt("star0"));
		Assert.Equal(65, PlayerPrefs.GetInt("levels"));
		// Ten seconds, or 500 frames, is long enough to pass through the splash back to the menu
		// before level 66 is chosen.
		Do("GameButtonDesign next", "wait 10", "LevelSelection 66", "wait 0.1", "touch OriginalFlag");
		Assert.Equal(65, PlayerPrefs.GetInt("levels"));
	}

	[Fact]
	public void StarsCountAndHideAndACheckpointPlacesTheRiderOnContinue()
	{
		Level(4);
		Do("touch Star2");
		Assert.Equal(1, BodyTrigger.Star);
		Assert.False(Active("Star2"));
		Do("touch Lvl11Chks1", "GameButtonDesign continue", "wait 0.04");
		// Lvl11Chks1 was placed at 30 × (1 + 1) = 60 by the scene.
		Assert.Equal(60, GamePlayDesign.CheckPoints);
		Assert.Equal(60, Bike.transform.position.x);
		Assert.Equal(1, BodyTrigger.Star);
		Assert.True(Active("Star2"));
	}

	[Fact]
	public void RestartClearsStarsAndCheckpointAndContinueWithoutOneClearsStars()
	{
		Level(4);
		Do("touch Star1", "touch Lvl11Chks0", "GameButtonDesign restart", "wait 0.04");
		Assert.Equal(0, BodyTrigger.Star);
		Assert.Equal(0, Bike.transform.position.x);
		Assert.Equal(-47, GamePlayDesign.CheckPoints);
		Do("touch Star1", "GameButtonDesign continue", "wait 0.04");
		Assert.Equal(0, BodyTrigger.Star);
		Assert.Equal(1, MainMenu.Currentlives);
	}

	[Theory]
	[InlineData("home")]
	[InlineData("next")]
	public void HomeAndNextGoBackToTheLevelListThroughTheSplash(string button)
	{
		Level(1);
		Do("GameButtonDesign " + button, "wait 0.02");
		// Build index 0 is the splash, the first scene registered.
		Assert.Equal(0, Application.loadedLevel);
		Do("wait 10");
		Assert.True(Active("LevelSelctionPanel") && !Active("NewGamePanel"));
	}

	[Fact]
	public void RewardedVideoFailsToThePopupAndRewardsSwapTheButtonOrRefillLives()
	{
		Level(1);
		// Both continues are spent before the ground fail, so only the video button is left on the
		// panel.
		Do("GameButtonDesign continue", "wait 0.04", "GameButtonDesign continue", "wait 0.04", "touch Ground", "wait 0.6", "RewardedVideo");
		Assert.Equal("Loading", Text("loading_text"));
		Assert.True(Active("RewardFailed") && Active("WatchVideoButton"));
		Do("GameButtonDesign close", "reward");
		Assert.False(Active("RewardFailed") || Active("WatchVideoButton"));
		Assert.True(Active("ContinueButton"));
		Do("InappReward", "wait 0.04");
		Assert.Equal(10, PlayerPrefs.GetInt("lives"));
		Assert.Equal("x 10", Design.lives[1].text);
		Assert.False(Active("LevelFailPanel"));
	}

	[Fact]
	public void OnScreenControlsSetTheActiveBikesFlags()
	{
		Level(1);
		Do("AccButton true", "BrakeingButton true", "LeftButton true", "RightButton true", "JumpButton", "NosButton");
		var bike = Bike.GetComponent<Motorcycle_Controller>();
		Assert.True(bike.isAccBtn && bike.isBrakeBtn && bike.isLeftBtn && bike.isRightBtn && bike.isJump && bike.isNos);
		Do("AccButton false", "BrakeingButton false", "LeftButton false", "RightButton false");
		Assert.False(bike.isAccBtn || bike.isBrakeBtn || bike.isLeftBtn || bike.isRightBtn);
	}

	[Fact]
	public void RateUsOpensItsAddress()
	{
		Level(1);
		Do("RateUS");
		// Only the scheme prefix of the printed address is checked.
		Assert.Equal(1, Printed("Open URL: https://"));
	}
}
