/*
 * Runs the start menu and its panels: level selection across two pages of 33 buttons, a garage
 * where bikes are browsed, bought and picked, and settings for music and control mode. Start
 * restores saved state from PlayerPrefs ("levels", "star" + n, "coins", "bike" + n, "control",
 * "music", "lives") into buttons and sprites. UI buttons call MainMenuButtons with a string key.
 * Update and BackPressOPerations handle back navigation and keep the garage's buy and select
 * buttons in step with ownership. The choices are passed to the gameplay scene through static
 * fields: CurrentLevel, CurrentBike, Currentlives and isAcceleormeter.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {


    public GameObject NewGamePanel, LevelSelctionPanel, garagePanel;
    public GameObject[] LevelChildSelctionPanel;
    public GameObject StoreUpgradePanel, QuitPanel,MCamera,BikePaltform;
    public GameObject settingPanel; public Scrollbar barbar;

    public GameObject LoadingPanel; public Text hintsText;
    /// <summary>
    /// Static, so the level number chosen here is still there after the gameplay scene loads.
    /// </summary>
    public static int CurrentLevel = 1;
    public GameObject LockedText;
    public Text loading_text;
    /// <summary>
    /// MenuBool starts true once per app run; LevelSelection clears it after the first
    /// interstitial, unless GamePlayDesign.isAdmobinMenu is set.
    /// </summary>
    public static bool MenuBool = true,isrewardCoins;
    public Button musicButton;
    bool isMusic;
    public Sprite[] MusicOnOffSprite;
    public static int CurrentBike;
    /// <summary>
    /// Currentlives is the lives total for the next run; ReusableLives mirrors the saved "lives"
    /// key and is added on top of each bike's base count.
    /// </summary>
    public static int Currentlives,ReusableLives;

    public Sprite[] LevelStarSprite;
    /// <summary>
    /// Hint strings shown by hints; the array must have at least one entry or the indexing fails.
    /// </summary>
    public string[] temp;
    bool isGarage;
    public Button Handle; public Button Gravity;
    public GameObject[] ControlImage;
    public GameObject ControlObj;
    bool isControl;
    public GameObject LockBtn;
    public Text backText;
    public Text coinsText;
    void Start()
    {
       
        // Coming back from gameplay with either flag set opens the level list directly instead of
        // the main panel.
        if (GamePlayDesign.LevelPanel)
        {
            NewGamePanel.SetActive(false);
            LevelSelctionPanel.SetActive(true);
            backText.text = "LEVELS";
        }
        if (GamePlayDesign.isLevelComplete)
        {
            NewGamePanel.SetActive(false);
            LevelSelctionPanel.SetActive(true);
            backText.text = "LEVELS";
        }

        if (PlayerPrefs.GetInt("removeAds") != 1)
        {
            AdsManager.Instance.showBanner();
        }
        ReusableLives = PlayerPrefs.GetInt("lives", 0);
        LivesText.text = ReusableLives + " Lives";
        // Clears the previous run's star and checkpoint results before a new level is picked.
        GamePlayDesign.isStar[0] = false;
        GamePlayDesign.isStar[1] = false;
        GamePlayDesign.isStar[2] = false;
        isrewardCoins = false;
        coinsText.text = PlayerPrefs.GetInt("coins").ToString();
        // Bike 0 is always marked owned, so there is always one bike that can be selected.
        PlayerPrefs.SetInt("bike0", 1);
        BodyTrigger.Star = 0; isGarage = false;
        GamePlayDesign.isCheckPointCollected = false;
        StoreUpgradePanel.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
        // Saved "control" equal to "true" makes Handle interactable, shows ControlImage[1] and
        // sets isAcceleormeter true; any other value, or no saved value, gives the opposite.
        Handle.interactable = PlayerPrefs.GetString("control") == "true";
        Gravity.interactable = PlayerPrefs.GetString("control") != "true";
        isControl = Handle.interactable;
        if (!Handle.interactable)
        {
            ControlImage[0].SetActive(true);
            ControlImage[1].SetActive(false);
            isAcceleormeter = false;
        }
        else
        {
            ControlImage[0].SetActive(false);
            ControlImage[1].SetActive(true);
            isAcceleormeter = true;
        }
        // A missing "music" key reads as 0, so music is on by default; AudioListener.pause mutes
        // all audio in the scene.
        if (PlayerPrefs.GetInt("music") == 0)
        {
            isMusic = true;
            musicButton.image.sprite = MusicOnOffSprite[0];
            AudioListener.pause = false;
        }
        else
        {
            isMusic = false;
            musicButton.image.sprite = MusicOnOffSprite[1];
            AudioListener.pause = true;
        }
        // Unlocks every level up to and including the saved "levels" index. Indexes 0 to 32 are
        // children of page 0 and higher ones are children of page 1 at i - 33, for example level
        // 35 is child 2 of page 1. The saved value must stay below 66 to fit the two 33-button
        // pages.
        for (int i = 0; i <= PlayerPrefs.GetInt("levels"); i++)
        {
            if (i < 33)
            {
                LevelChildSelctionPanel[0].transform.GetChild(i).GetComponent<Button>().interactable = true;
                print(i + " : " + PlayerPrefs.GetInt("star" + i));

                // Star children 0, 1 and 2 turn to the earned sprite when the saved star count for
                // that level reaches 1, 2 and 3.
                if (PlayerPrefs.GetInt("star" + i) >= 1)
                {
                    LevelChildSelctionPanel[0].transform.GetChild(i).GetChild(0).GetComponent<Image>().sprite = LevelStarSprite[1];
                }
                if (PlayerPrefs.GetInt("star" + i) >= 2)
                {
                    LevelChildSelctionPanel[0].transform.GetChild(i).GetChild(1).GetComponent<Image>().sprite = LevelStarSprite[1];
                }
                if (PlayerPrefs.GetInt("star" + i) >= 3)
                {
                    LevelChildSelctionPanel[0].transform.GetChild(i).GetChild(2).GetComponent<Image>().sprite = LevelStarSprite[1];
                }
            }
            else
            {
                LevelChildSelctionPanel[1].transform.GetChild(i - 33).GetComponent<Button>().interactable = true;
                print(i + " : " + PlayerPrefs.GetInt("star" + i));

                if (PlayerPrefs.GetInt("star" + i) >= 1)
                {
                    LevelChildSelctionPanel[1].transform.GetChild(i - 33).GetChild(0).GetComponent<Image>().sprite = LevelStarSprite[1];
                }
                if (PlayerPrefs.GetInt("star" + i) >= 2)
                {
                    LevelChildSelctionPanel[1].transform.GetChild(i - 33).GetChild(1).GetComponent<Image>().sprite = LevelStarSprite[1];
                }
                if (PlayerPrefs.GetInt("star" + i) >= 3)
                {
                    LevelChildSelctionPanel[1].transform.GetChild(i - 33).GetChild(2).GetComponent<Image>().sprite = LevelStarSprite[1];
                }
            }
        }
        // Buttons that stay locked after the loop above hide all three star icons.
        for (int i = 0; i < 33; i++)
        {
            if (!LevelChildSelctionPanel[0].transform.GetChild(i).GetComponent<Button>().interactable)
            {
                LevelChildSelctionPanel[0].transform.GetChild(i).GetChild(0).gameObject.SetActive(false);
                LevelChildSelctionPanel[0].transform.GetChild(i).GetChild(1).gameObject.SetActive(false);
                LevelChildSelctionPanel[0].transform.GetChild(i).GetChild(2).gameObject.SetActive(false);

            }
        }
        for (int i = 0; i < 33; i++)
        {
            if (!LevelChildSelctionPanel[1].transform.GetChild(i).GetComponent<Button>().interactable)
            {
                LevelChildSelctionPanel[1].transform.GetChild(i).GetChild(0).gameObject.SetActive(false);
                LevelChildSelctionPanel[1].transform.GetChild(i).GetChild(1).gameObject.SetActive(false);
                LevelChildSelctionPanel[1].transform.GetChild(i).GetChild(2).gameObject.SetActive(false);

            }


        }
        StartCoroutine(hints());
       
        // The camera starts on bike 0, matching bikeIndex's starting value of 0.
        SmoothCamera2D.instance.target = Bikes[0].transform;
    }
#region Garage Settings
    public GameObject PriceBar; public static bool isAcceleormeter;

    void Update()
    {
        // On mobile the back key arrives as Escape, so it follows the same path as the on-screen
        // back button.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackPressOPerations();
        }
       
        // While "UnlockBikes" is 1, every bike shown in the garage is saved as owned on the next
        // frame, so browsing alone unlocks each one.
        if (PlayerPrefs.GetInt("UnlockBikes") == 1)
        {
            LockBtn.SetActive(false);
            StoreUpgradePanel.transform.GetChild(4).gameObject.SetActive(false);
            StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = true;
            PlayerPrefs.SetInt("bike" + bikeIndex, 1);
        }
        // Runs every frame so the buttons follow ownership changes made by purchase or the unlock
        // flag. Child 3 is the select button and child 4 is the buy button.
        if (PlayerPrefs.GetInt("bike" + bikeIndex) == 1)
        {
            StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = true;
            StoreUpgradePanel.transform.GetChild(4).GetComponent<Button>().gameObject.SetActive(false);
        }
        // The price bar is shown exactly while the store panel is active in the hierarchy.
        if (StoreUpgradePanel.activeInHierarchy)
        {
            PriceBar.SetActive(true);
        }
        else if (!StoreUpgradePanel.activeInHierarchy)
        {
            PriceBar.SetActive(false);
        }

    }
#endregion
    #region Admob
    void showQuitAds()
    {
        AdsManager.Instance.LevelQuit();
    }
    #endregion
    public void shareBtnClicked()
    {
        SocialNetworks.ShareURL("Tricky Bike Trail Stunt", "https://play.google.com/store/apps/details?id=com.tricky.bike.trail.stunt");

    }

    public void moreBtnClicked()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Zee+Vision+Games");
    }
    #region Button Clicks
    /// <summary>
    /// Looked up lazily: the first read of Instance finds the scene's MainMenu and caches it in the
    /// private static field.
    /// </summary>
    public static MainMenu instance1;

    private static MainMenu instance;
    public static MainMenu Instance
    {
       
        get
        {

            if (instance == null)
            {
                instance = FindObjectOfType<MainMenu>();
            }
            return instance;
        }
    }
    public static GamePlayDesign instance2;

    /// <summary>
    /// Index of the bike shown in the garage. It is a per-instance field, so it is back to 0 each
    /// time the menu scene loads.
    /// </summary>
    int bikeIndex;
    public GameObject[] Bikes;
    public Text LivesText;
    
    /// <summary>
    /// Single handler for the menu buttons, picked by the string each button passes. Unknown keys
    /// do nothing, and every call first clears isGarage.
    /// </summary>
    public void MainMenuButtons(string ButtonName)
    {
        isGarage = false;
        if (ButtonName == "career")
        {
            NewGamePanel.SetActive(false);
            LevelSelctionPanel.SetActive(true);
            backText.text = "LEVELS";
        }
        else if (ButtonName == "garage")
        {
          
            isGarage = true;
            NewGamePanel.SetActive(false);
            garagePanel.SetActive(true);
            backText.text = "GARAGE";
            AdsManager.Instance.hideBanner();
        }
        else if (ButtonName == "setting")
        {
            NewGamePanel.SetActive(false);
            settingPanel.SetActive(true);
            backText.text = "Setting";
        }
        else if (ButtonName == "music")
        {
            isMusic = !isMusic;
            if(isMusic)
            {
                PlayerPrefs.SetInt("music", 0);
                musicButton.image.sprite = MusicOnOffSprite[0];
                AudioListener.pause = false;
            }
            else
            {
                PlayerPrefs.SetInt("music", 1);
                musicButton.image.sprite = MusicOnOffSprite[1];
                AudioListener.pause = true;
            }
        }
        else if (ButtonName == "Lback")
        {
            // Toggles between the two 33-level pages.
            if (LevelChildSelctionPanel[0].activeSelf)
            {
                LevelChildSelctionPanel[0].SetActive(false);
                LevelChildSelctionPanel[1].SetActive(true);
            }
            else if (LevelChildSelctionPanel[1].activeSelf)
            {
                LevelChildSelctionPanel[0].SetActive(true);
                LevelChildSelctionPanel[1].SetActive(false);
            }
        }
        else if (ButtonName == "back")
        {
            BackPressOPerations();
        }
        else if (ButtonName == "control")
        {
            // Flips the control mode and saves it in the same "true"/"false" form Start reads, so
            // the choice persists.
            isControl = !isControl;
            Handle.interactable = isControl;
            Gravity.interactable = !isControl;
            PlayerPrefs.SetString("control", isControl ? "true" : "false");
            if (!Handle.interactable)
            {
                ControlImage[0].SetActive(true);
                ControlImage[1].SetActive(false);
                isAcceleormeter = false;
            }
            else
            {
                ControlImage[0].SetActive(false);
                ControlImage[1].SetActive(true);
                isAcceleormeter = true;
            }
            
        }
        else if (ButtonName == "adclose")
        {

        }
        else if (ButtonName == "nextB")
        {
            // Hides every bike label under child 0 before showing the label for the new index.
            foreach (Transform item in StoreUpgradePanel.transform.GetChild(0))
            {
                item.gameObject.SetActive(false);
            }
            isGarage = true;
            
            bikeIndex++;
            // Wraps past the last bike back to 0. With 3 bikes, pressing next at index 2 shows
            // index 0.
            if (bikeIndex > Bikes.Length - 1)
            {
                bikeIndex = 0;
            }
            Bikes[bikeIndex].SetActive(true);
            StoreUpgradePanel.transform.GetChild(0).GetChild(bikeIndex).gameObject.SetActive(true);
            if (PlayerPrefs.GetInt("bike"+bikeIndex)!=1)
            {
                StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = false;
                StoreUpgradePanel.transform.GetChild(4).GetComponent<Button>().gameObject.SetActive(true);
                // Price is index times 3000: bike 1 costs 3000 and bike 2 costs 6000. Bike 0 is
                // always owned, so its price is never shown.
                StoreUpgradePanel.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = bikeIndex * 3000 + "";
            }
            else
            {
                if (PlayerPrefs.GetInt("bike" + bikeIndex) == 1)
                {
                    StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = true;
                    StoreUpgradePanel.transform.GetChild(4).GetComponent<Button>().gameObject.SetActive(false);
                }
            }
            SmoothCamera2D.instance.target = Bikes[bikeIndex].transform;
        }
        else if (ButtonName == "prevB")
        {
            foreach (Transform item in StoreUpgradePanel.transform.GetChild(0))
            {
                item.gameObject.SetActive(false);
            }
            isGarage = true;
            // Wraps below 0 to the last bike. With 3 bikes, pressing previous at index 0 shows
            // index 2.
            bikeIndex--;
            if (bikeIndex < 0)
            {
                bikeIndex = Bikes.Length - 1;
            }
            Bikes[bikeIndex].SetActive(true);
            StoreUpgradePanel.transform.GetChild(0).GetChild(bikeIndex).gameObject.SetActive(true);
            if (PlayerPrefs.GetInt("bike" + bikeIndex) != 1)
            {
                StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = false;
                StoreUpgradePanel.transform.GetChild(4).GetComponent<Button>().gameObject.SetActive(true);
                StoreUpgradePanel.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = bikeIndex * 3000 + "";
            }
            else 
            {
                StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = true;
                StoreUpgradePanel.transform.GetChild(4).GetComponent<Button>().gameObject.SetActive(false);
            }
            SmoothCamera2D.instance.target = Bikes[bikeIndex].transform;
        }
        else if (ButtonName == "select")
        {
            StoreUpgradePanel.SetActive(false);
            NewGamePanel.SetActive(true);
            // Saves the chosen bike and sets its lives: bike 0 gets 2, bike 1 gets 4, any other
            // gets 8, plus ReusableLives. Bike 1 with 3 saved lives gives 7.
            PlayerPrefs.SetInt("bikes", bikeIndex);
            CurrentBike = bikeIndex;
            Currentlives = bikeIndex == 0 ? 2 : bikeIndex == 1 ? 4 : 8;
            Currentlives += ReusableLives;
        }
        else if (ButtonName == "sound")
        {
            BackPressOPerations();
        }
        else if (ButtonName == "purchase")
        {
            isGarage = true;
            // With 7000 coins, buying bike 2 (6000) saves it as owned and leaves 1000; with fewer
            // coins, the locked message and child 5 show for one second.
            if (PlayerPrefs.GetInt("coins") >= bikeIndex * 3000)
            {
                StoreUpgradePanel.transform.GetChild(4).gameObject.SetActive(false);
                StoreUpgradePanel.transform.GetChild(3).GetComponent<Button>().interactable = true;
                PlayerPrefs.SetInt("bike"+bikeIndex,1);
                PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - bikeIndex * 3000);
                coinsText.text = PlayerPrefs.GetInt("coins").ToString();
            }
            else
            {
                StartCoroutine("show");
                StoreUpgradePanel.transform.GetChild(5).gameObject.SetActive(true);
                Invoke("HideCoins", 1);
            }


        }
        else if (ButtonName == "quit")
        {
            NewGamePanel.SetActive(false);
            QuitPanel.SetActive(true);
        }
        else if (ButtonName == "quitYes")
        {
            Application.Quit();
        }
        else if (ButtonName == "close")
        {
            NewGamePanel.transform.GetChild(10).gameObject.SetActive(false);
        }
        else if (ButtonName == "reward")
        {
            print("Clicked");
            // The "Loading" animation runs while the rewarded ad is requested; it runs the same
            // way whether or not the ad appears.
            StartCoroutine("loadingVideo_text");
            AdsManager.Instance.ShowRewardedUnityADS();
        }
        else if (ButtonName == "rateUs")
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.xtreme.trail.stunt.racing");
        }
    }
    IEnumerator show()
    {
        LockedText.SetActive(true);
        yield return new WaitForSeconds(1);
        LockedText.SetActive(false);
    }
    /// <summary>
    /// One loop step per frame: the dots change every 3 frames, "Video Not Found!" shows at frame
    /// 37 and the text is cleared at frame 50. The last step, 51, only waits a frame.
    /// </summary>
    IEnumerator loadingVideo_text()
    {
        float j = 0;
        while(j<=50)
        {
            j++;
            if (j == 1)
            {
                set_loading_text(loading_text, "Loading");
            }
            else if (j == 4)
            {
                set_loading_text(loading_text, "Loading.");
            }
            else if (j == 7)
            {
                set_loading_text(loading_text, "Loading..");
            }
            else if (j == 10)
            {
                set_loading_text(loading_text, "Loading...");
            }
            else if (j == 13)
            {
                set_loading_text(loading_text, "Loading");
            }
            else if (j == 16)
            {
                set_loading_text(loading_text, "Loading.");
            }
            else if (j == 19)
            {
                set_loading_text(loading_text, "Loading..");
            }
            else if (j == 22)
            {

                set_loading_text(loading_text, "Loading...");
            }
            else if (j == 25)
            {
                set_loading_text(loading_text, "Loading");
            }
            else if (j == 28)
            {
                set_loading_text(loading_text, "Loading.");
            }
            else if (j == 31)
            {
                set_loading_text(loading_text, "Loading..");
            }
            else if (j == 34)
            {

                set_loading_text(loading_text, "Loading...");
            }
            else if (j == 37)
            {

                set_loading_text(loading_text, "Video Not Found!");
            }
            
            else if (j == 50)
            {
                set_loading_text(loading_text, string.Empty);
              
            }

            yield return new WaitForSeconds(0f);
        }
    }
    void set_loading_text(Text tex, string st)
    {
        // Writes the text only while it is visible, so a hidden label keeps its last value.
        if (tex.gameObject.activeInHierarchy)
        {
            tex.text = st;
        }
    }

    /// <summary>
    /// Adds 100 coins and refreshes the label, for example 250 becomes 350.
    /// </summary>
    public void rewardCoins()
    {
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 100);
        coinsText.text = PlayerPrefs.GetInt("coins").ToString();
    }

    public void rewardFail()
    {
        // Child 10 of the main panel shows when a reward fails; the "close" button hides it again.
        NewGamePanel.transform.GetChild(10).gameObject.SetActive(true);
    }
    public void SetLives()
    {
        LivesText.text = PlayerPrefs.GetInt("lives") + " Lives";
        ReusableLives = PlayerPrefs.GetInt("lives", 0);
    }
    void HideCoins()
    {
        StoreUpgradePanel.transform.GetChild(5).gameObject.SetActive(false);
    }
    /// <summary>
    /// Both branches load the next scene in build order, show the loading panel and set lives from
    /// CurrentBike as restart does. Without isAdmobinMenu the interstitial shows only on the first
    /// level start of the app run, when MenuBool is still true; with it, an interstitial shows on
    /// every start unless ads were removed.
    /// </summary>
    public void LevelSelection(int levelNum)
    {

        if (!GamePlayDesign.isAdmobinMenu)
        {
            CurrentLevel = levelNum;
            Application.LoadLevelAsync(Application.loadedLevel + 1);
            LoadingPanel.SetActive(true);
            Currentlives = CurrentBike == 0 ? 2 : CurrentBike == 1 ? 4 : 8;
            Currentlives += ReusableLives;
            if (MenuBool)
            {
                MenuBool = false;
                AdsManager.Instance.hideBanner();
                if (PlayerPrefs.GetInt("removeAds") != 1)
                {
                    AdsManager.Instance.ShowInterstitail();
                }
            }
        }
        else
        {
            CurrentLevel = levelNum;
            Application.LoadLevelAsync(Application.loadedLevel + 1);
            LoadingPanel.SetActive(true);
            Currentlives = CurrentBike == 0 ? 2 : CurrentBike == 1 ? 4 : 8;
            Currentlives += ReusableLives;
            AdsManager.Instance.hideBanner();
            if (PlayerPrefs.GetInt("removeAds") != 1)
            {
                AdsManager.Instance.ShowInterstitail();
            }
        }
    }
    /// <summary>
    /// Checks the panels in a fixed order and acts only on the first active one. From the main
    /// panel it opens the quit panel and queues the quit ad 0.2 s later; from the store it returns
    /// to the level list.
    /// </summary>
    void BackPressOPerations()
    {
        
        if (NewGamePanel.activeSelf)
        {
            NewGamePanel.SetActive(false);
            QuitPanel.SetActive(true);
            if (PlayerPrefs.GetInt("removeAds") != 1)
            {
                Invoke("showQuitAds", 0.2f);
            }
        }
        else if (garagePanel.activeSelf)
        {
            garagePanel.SetActive(false);
            NewGamePanel.SetActive(true);
            backText.text = string.Empty;
            if (PlayerPrefs.GetInt("removeAds") != 1)
            {
                AdsManager.Instance.showBanner();
            }
        }
        else if (LevelSelctionPanel.activeSelf)
        {
            LevelSelctionPanel.SetActive(false);
            NewGamePanel.SetActive(true);
            backText.text = string.Empty;
        }
        else if (StoreUpgradePanel.activeSelf)
        {
            StoreUpgradePanel.SetActive(false);
            LevelSelctionPanel.SetActive(true);
            backText.text = "LEVELS";
            if (PlayerPrefs.GetInt("removeAds") != 1)
            {
                AdsManager.Instance.showBanner();
            }
        }
        else if (QuitPanel.activeSelf)
        {
            QuitPanel.SetActive(false);
            NewGamePanel.SetActive(true);
        }
        else if (settingPanel.activeSelf)
        {
            settingPanel.SetActive(false);
            backText.text = string.Empty;
            NewGamePanel.SetActive(true);
        }
       
    }
    #endregion
    /// <summary>
    /// Shows a random hint every 3 seconds for as long as the menu is alive. The same hint can come
    /// up twice in a row.
    /// </summary>
    IEnumerator hints()
    {
        while (true)
        {
            int i = UnityEngine.Random.Range(0, temp.Length);
            hintsText.text = temp[i];
            yield return new WaitForSeconds(3);
            i = UnityEngine.Random.Range(0, temp.Length);
            hintsText.text = temp[i];
        }
    }

    public void RateUS()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.tricky.bike.trail.stunt");
    }
}
