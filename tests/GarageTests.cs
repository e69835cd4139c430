/*
 * Checks the menu scene's garage by running command strings in the host's form, such as
 * "MainMenuButtons nextB" or "wait 2". It checks the labels, prices, buttons, saved PlayerPrefs
 * values and camera target those commands leave. PlayerPrefs values are set before Menu() so the
 * scene starts from them.
 */
using UnityEngine;
using Xunit;

public class GarageTests : Run
{
	[Fact]
	public void GarageBrowsesTheBikesWithTheirPricesAndWrapsAround()
	{
		Menu();
		Do("MainMenuButtons garage");
		Assert.Equal("GARAGE", Text("backText"));
		Assert.Equal(1, Printed("Ad: banner hidden"));
		Do("MainMenuButtons nextB");
		Assert.True(Active("BikeLabel1") && !Active("BikeLabel0"));
		Assert.Equal("3000", Text("Price"));
		Assert.False(Interactable("SelectButton"));
		Assert.Equal(Find("Bikes1").transform, SmoothCamera2D.instance.target);
		// From bike 1, two more nextB steps wrap past the last bike back to bike 0.
		Do("MainMenuButtons nextB", "MainMenuButtons nextB");
		Assert.True(Active("BikeLabel0") && !Active("BuyButton") && Interactable("SelectButton"));
		// From bike 0, prevB wraps to the last bike, whose price is 6000.
		Do("MainMenuButtons prevB");
		Assert.True(Active("BikeLabel2"));
		Assert.Equal("6000", Text("Price"));
	}

	[Fact]
	public void CameraPansToTheBikeShown()
	{
		Menu();
		Do("MainMenuButtons garage", "MainMenuButtons nextB", "wait 2");
		var position = Find("MCamera").transform.position;
		// Each frame moves the camera 0.02 × 5 = 0.1 of the remaining distance. After 2 s, or 100
		// frames, the gap of 10 shrinks to about 10 × 0.9^100 ≈ 0.0003.
		Assert.InRange(position.x, 9.9f, 10f);
		Assert.Equal(-10, position.z);
	}

	[Fact]
	public void PurchaseBuysWithEnoughCoinsElseShowsTheLockedMessageForASecond()
	{
		PlayerPrefs.SetInt("coins", 7000);
		Menu();
		// prevB from bike 0 lands on bike 2, priced 6000, so buying it leaves 7000 − 6000 = 1000
		// coins.
		Do("MainMenuButtons garage", "MainMenuButtons prevB", "MainMenuButtons purchase");
		Assert.Equal(1, PlayerPrefs.GetInt("bike2"));
		Assert.Equal("1000", Text("coinsText"));
		Assert.True(Interactable("SelectButton") && !Active("BuyButton"));
		Do("MainMenuButtons prevB", "MainMenuButtons purchase");
		Assert.Equal(0, PlayerPrefs.GetInt("bike1"));
		Assert.True(Active("LockedText") && Active("NotEnoughCoins"));
		// A wait of 1.04 s is rounded to 52 frames of 0.02 s, just past one second.
		Do("wait 1.04");
		Assert.False(Active("LockedText") || Active("NotEnoughCoins"));
	}

	[Fact]
	public void SelectSavesTheBikeAndItsLivesAndReturnsToTheMainPanel()
	{
		PlayerPrefs.SetInt("bike1", 1);
		PlayerPrefs.SetInt("lives", 3);
		Menu();
		Do("MainMenuButtons garage", "MainMenuButtons nextB", "MainMenuButtons select");
		Assert.Equal(1, PlayerPrefs.GetInt("bikes"));
		Assert.Equal(1, MainMenu.CurrentBike);
		Assert.Equal(7, MainMenu.Currentlives);
		Assert.True(Active("NewGamePanel") && !Active("StoreUpgradePanel"));
	}

	[Fact]
	public void EveryFrameUnlockBikesOwnsTheBikeShownAndThePriceBarFollowsTheStore()
	{
		PlayerPrefs.SetInt("UnlockBikes", 1);
		Menu();
		Assert.False(Active("PriceBar"));
		Do("MainMenuButtons garage", "MainMenuButtons nextB", "wait 0.02");
		Assert.Equal(1, PlayerPrefs.GetInt("bike1"));
		Assert.True(Interactable("SelectButton") && !Active("BuyButton") && !Active("LockBtn"));
		Assert.True(Active("PriceBar"));
		Do("MainMenuButtons back", "wait 0.02");
		Assert.False(Active("PriceBar"));
	}
}
