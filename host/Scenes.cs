/*
 * The scenes in build order, built in code as loading them would: only the objects that the scripts
 * look up or that the host's commands reach, named after the fields they fill. Art and clips are
 * blank placeholders with a name.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// AddScene gives build indices in call order, so Splash is 0, the menu is 1 under either of
	/// its two names, and Level is 2; the level tests expect loadedLevel 0 after going home, which
	/// is the splash.
	/// </summary>
	public static void Register()
	{
		Engine.AddScene(Splash, "Splash");
		Engine.AddScene(Menu, "scene2", "MainMenu");
		Engine.AddScene(Level, "Level");
	}

	/// <summary>
	/// The tag is set before SetActive. While Engine is building a scene its Sync does nothing, so
	/// SetActive here fires no Awake or OnEnable; Load runs them once the whole scene exists, so
	/// every script finds its fields already filled.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, bool active = true, string tag = "Untagged")
	{
		var g = new GameObject(name) { tag = tag };
		g.transform.parent = parent?.transform;
		g.SetActive(active);
		return g;
	}

	/// <summary>
	/// Makes a named object holding one component and returns that component, not the object, so
	/// the caller can set its fields directly.
	/// </summary>
	static T Add<T>(string name, GameObject parent = null, bool active = true) where T : Component, new() => Obj(name, parent, active).AddComponent<T>();

	/// <summary>An object that the bike can touch, at x.</summary>
	static GameObject Touchable(string name, string tag, GameObject parent = null, float x = 0)
	{
		// The Collider is needed because the host's touch command passes
		// Find(name).GetComponent<Collider>() to the bike's scripts. The x position is what a
		// checkpoint contact records, since BodyTrigger stores other.transform.position.
		var g = Obj(name, parent, true, tag);
		g.AddComponent<Collider>();
		g.transform.position = new Vector3(x, 1, 0);
		return g;
	}

	static void Splash()
	{
		var splash = Obj("LoadLevel_splashScript").AddComponent<LoadLevel_splashScript>();
		// The Level scene's LoadingPanel below carries the same script with is_splash left at its
		// default.
		splash.is_splash = true;
		splash.slider = Add<Slider>("slider", splash.gameObject);
	}

	static void Sound()
	{
		var sound = Obj("Sound");
		// The clip names end up in the printed audio lines; the finish test counts "Plays
		// CrowdSound at".
		sound.AddComponent<AudioSource>().clip = new AudioClip { name = "GameplaySound" };
		sound.AddComponent<PlaySound>().CrowdSound = new AudioClip { name = "CrowdSound" };
		sound.AddComponent<MyAudioSettings>();
	}

	static void Menu()
	{
		var menu = Obj("MainMenu").AddComponent<MainMenu>();
		// Index 0 is the sprite named MusicOn and index 1 is MusicOff.
		menu.MusicOnOffSprite = new[] { new Sprite { name = "MusicOn" }, new Sprite { name = "MusicOff" } };
		// Index 0 is StarEmpty, which every level button's three stars start with below.
		menu.LevelStarSprite = new[] { new Sprite { name = "StarEmpty" }, new Sprite { name = "StarEarned" } };
		menu.temp = new[] { "Lean back to land a flip", "Collect stars for a better score", "Checkpoints save your run" };

		menu.NewGamePanel = Obj("NewGamePanel");
		for (int i = 0; i < 11; i++)
		{
			// This makes eleven children: NewGamePanel0 to NewGamePanel9 are active, and the
			// eleventh, for i = 10, is RewardFailed and starts inactive.
			Obj(i == 10 ? "RewardFailed" : "NewGamePanel" + i, menu.NewGamePanel, i < 10);
		}
		menu.LevelSelctionPanel = Obj("LevelSelctionPanel", null, false);
		menu.LevelChildSelctionPanel = new GameObject[2];
		// There are two pages of 33 buttons, named Level1 to Level66 across both pages. For
		// example, page 1 with i = 0 gives Level34. Only page 0 starts active, and every button
		// starts not interactable.
		for (int page = 0; page < 2; page++)
		{
			menu.LevelChildSelctionPanel[page] = Obj("LevelChildSelctionPanel" + page, menu.LevelSelctionPanel, page == 0);
			for (int i = 0; i < 33; i++)
			{
				var button = Add<Button>("Level" + (page * 33 + i + 1), menu.LevelChildSelctionPanel[page]);
				button.interactable = false;
				for (int star = 1; star <= 3; star++)
				{
					Add<Image>("Star" + star, button.gameObject).sprite = menu.LevelStarSprite[0];
				}
			}
		}

		// The two fields share one object, so hiding either one hides both.
		menu.StoreUpgradePanel = menu.garagePanel = Obj("StoreUpgradePanel", null, false);
		var labels = Obj("BikeLabels", menu.StoreUpgradePanel);
		for (int i = 0; i < 3; i++)
		{
			// Only BikeLabel0 starts active. The texts read "Bike 1" to "Bike 3".
			Add<Text>("BikeLabel" + i, labels, i == 0).text = "Bike " + (i + 1);
		}
		Obj("StoreUpgradePanel1", menu.StoreUpgradePanel);
		Obj("StoreUpgradePanel2", menu.StoreUpgradePanel);
		Add<Button>("SelectButton", menu.StoreUpgradePanel);
		// BuyButton starts inactive. The garage tests read its Price child's text, for example
		// "3000" for the second bike.
		var buy = Add<Button>("BuyButton", menu.StoreUpgradePanel, false);
		Add<Text>("Price", buy.gameObject);
		Obj("NotEnoughCoins", menu.StoreUpgradePanel, false);
		menu.BikePaltform = Obj("BikePaltform");
		menu.Bikes = Enumerable.Range(0, 3).Select(i => Obj("Bikes" + i, menu.BikePaltform)).ToArray();
		for (int i = 0; i < 3; i++)
		{
			// The bikes stand at x 0, 10 and 20. The camera test expects MCamera near x 10 after
			// panning to Bikes1.
			menu.Bikes[i].transform.position = new Vector3(i * 10, 0, 0);
		}
		menu.MCamera = Obj("MCamera");
		menu.MCamera.AddComponent<SmoothCamera2D>();
		// SmoothCamera2D keeps the camera's own z, so it stays at -10 while it pans.
		menu.MCamera.transform.position = new Vector3(0, 0, -10);

		menu.QuitPanel = Obj("QuitPanel", null, false);
		menu.settingPanel = Obj("settingPanel", null, false);
		menu.musicButton = Add<Button>("musicButton", menu.settingPanel);
		// Button.image is GetComponent<Image>(), so without this Image the music button would have
		// no sprite to swap.
		menu.musicButton.gameObject.AddComponent<Image>();
		menu.Handle = Add<Button>("Handle", menu.settingPanel);
		menu.Gravity = Add<Button>("Gravity", menu.settingPanel);
		menu.ControlImage = new[] { Obj("ControlImage0", menu.settingPanel), Obj("ControlImage1", menu.settingPanel) };

		menu.LoadingPanel = Obj("LoadingPanel", null, false);
		menu.hintsText = Add<Text>("hintsText");
		menu.loading_text = Add<Text>("loading_text");
		menu.backText = Add<Text>("backText");
		menu.coinsText = Add<Text>("coinsText");
		menu.LivesText = Add<Text>("LivesText");
		menu.LockedText = Obj("LockedText", null, false);
		menu.LockBtn = Obj("LockBtn");
		menu.PriceBar = Obj("PriceBar");
		Sound();
	}

	static void Level()
	{
		var level = Obj("GamePlayDesign").AddComponent<GamePlayDesign>();
		level.LevelsToEnable = Obj("LevelsToEnable");
		for (int i = 1; i <= 66; i++)
		{
			// All 66 level objects start inactive. Each holds three Star objects at x 20, 40 and
			// 60.
			var levelObject = Obj("Level" + i, level.LevelsToEnable, false);
			for (int star = 1; star <= 3; star++)
			{
				Touchable("Star" + star, "Star", levelObject, star * 20);
			}
		}
		level.BikesToEnable = Obj("BikesToEnable");
		for (int i = 0; i < 3; i++)
		{
			// The bikes share the tag OurPlayer but start inactive. FindGameObjectWithTag only
			// returns active objects, so it finds the one bike that has been enabled.
			var bike = Obj("Bike" + i, level.BikesToEnable, false, "OurPlayer");
			bike.AddComponent<Motorcycle_Controller>();
			bike.AddComponent<BodyTrigger>();
		}
		level.floors = Enumerable.Range(0, 5).Select(i => Obj("floors" + i)).ToArray();
		level.Snow = Obj("Snow");
		level.Fog = Obj("Fog");
		level.Firewoks = Obj("Firewoks");
		// Every Lvl...Chks and LevelTest...Chks array: three checkpoints each.
		foreach (var field in typeof(GamePlayDesign).GetFields().Where(f => f.Name.ToLower().EndsWith("chks")))
		{
			// Each matching field gets three root objects named after the field plus 0 to 2,
			// tagged CheckPoint, at x 30, 60 and 90. For example, Lvl11Chks1 sits at 60. The
			// lowercase test means a field spelled "chks" also matches.
			field.SetValue(level, Enumerable.Range(0, 3).Select(i => Touchable(field.Name + i, "CheckPoint", null, 30 * (i + 1))).ToArray());
		}
		// A Finish contact makes BodyTrigger call LevelComplete.
		level.OriginalFlag = Touchable("OriginalFlag", "Finish", null, 100);
		// A Ground contact makes BodyTrigger call LevelFail. The object is not kept in a field and
		// is found by name.
		Touchable("Ground", "Ground");

		level.FSignal = Obj("FSignal");
		// The signal starts with the red material. The countdown test expects it named
		// SignalLightGreen afterwards.
		level.FSignal.AddComponent<Renderer>().material = new Material { name = "SignalLightRed" };
		level.SignalLightGreen = new Material { name = "SignalLightGreen" };
		// HUD starts inactive and holds the race timer and both lives texts. TimerText sits at the
		// root, outside HUD.
		level.HUD = Obj("HUD", null, false);
		level.TimerText = Add<Text>("TimerText");
		level.GameTimerText = Add<Text>("GameTimerText", level.HUD);
		level.lives = new[] { Add<Text>("lives0", level.HUD), Add<Text>("lives1", level.HUD) };
		level.loading_text = Add<Text>("loading_text");

		level.LevelFailPanel = Obj("LevelFailPanel", null, false);
		level.ContAndrewardVideoButton = new[] { Obj("ContinueButton", level.LevelFailPanel), Obj("WatchVideoButton", level.LevelFailPanel) };
		for (int i = 2; i < 8; i++)
		{
			// Passing i = 2 to 7 adds LevelFailPanel2 to LevelFailPanel6, which are active, and an
			// inactive RewardFailed. The two buttons above are the panel's first two children.
			Obj(i == 7 ? "RewardFailed" : "LevelFailPanel" + i, level.LevelFailPanel, i < 7);
		}
		level.LevelCompletePanel = Obj("LevelCompletePanel", null, false);
		level.LevelPausePanel = Obj("LevelPausePanel", null, false);
		level.LevelCompleteCam = Obj("LevelCompleteCam");
		level.FlagTestLvl1 = Obj("FlagTestLvl1");
		level.FlagTestLvl2 = Obj("FlagTestLvl2");
		level.FlagTestLvl3 = Obj("FlagTestLvl3");
		Sound();

		var loading = Obj("LoadingPanel").AddComponent<LoadLevel_splashScript>();
		// This slider is a child of LoadingPanel, so looking it up by name gives whichever active
		// one is found first.
		loading.slider = Add<Slider>("slider", loading.gameObject);
	}
}
