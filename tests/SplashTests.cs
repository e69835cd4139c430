/*
 * Checks the splash timing and the loading bars. The splash loads the menu just after nine
 * seconds, pass_loading_level fills its bar and sets the level only for 1 to 10, and
 * loading_menu_corotine fills its bar before loading the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SplashTests : Run
{
	[Fact]
	public void SplashLoadsTheMenuAtNineSecondsWithItsBarFollowingTheLoad()
	{
		Boot("Splash");
		Do("wait 8.96");
		Assert.Equal(0, Application.loadedLevel);
		var slider = Get<Slider>("slider");
		Do("wait 0.08");
		Assert.InRange(slider.value, 0.2f, 0.8f);
		Do("wait 0.06");
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Active("NewGamePanel"));
	}

	[Fact]
	public void PassLoadingLevelFillsTheBarThenSetsTheLevelAndHides()
	{
		Level(3);
		var panel = Find("LoadingPanel");
		var slider = Get<Slider>("slider");
		// The bar still advances with timeScale at 0, and finishing the load sets the scale back
		// to 1.
		Time.timeScale = 0;
		Do("pass_loading_level 7", "wait 3");
		Assert.True(panel.activeSelf);
		Assert.InRange(slider.value, 0.3f, 0.99f);
		Do("wait 6");
		Assert.False(panel.activeSelf);
		Assert.Equal(7, MainMenu.CurrentLevel);
		Assert.Equal(1, Time.timeScale);
		// Showing the panel again resets the bar to 0.
		panel.SetActive(true);
		Assert.Equal(0, slider.value);
	}

	[Fact]
	public void LoadingMenuCorotineFillsTheBarInAboutOneHundredFramesThenLoadsTheMenu()
	{
		Level(3);
		Do("loading_menu_corotine", "wait 1.9");
		Assert.Equal(2, Application.loadedLevel);
		Assert.InRange(Get<Slider>("slider").value, 0.9f, 1f);
		Do("wait 0.2");
		Assert.True(Active("NewGamePanel"));
	}

	/// <summary>
	/// 0 and 11 lie just outside 1 to 10, so the panel hides and the level stays at 3.
	/// </summary>
	[Theory]
	[InlineData(0)]
	[InlineData(11)]
	public void PassLoadingLevelLeavesTheLevelOutsideOneToTen(int n)
	{
		Level(3);
		Do("pass_loading_level " + n, "wait 5");
		Assert.False(Active("LoadingPanel"));
		Assert.Equal(3, MainMenu.CurrentLevel);
	}
}
