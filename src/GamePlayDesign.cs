/*
 * Runs one play session of a level-based bike game. On load it enables the chosen level and bike,
 * sets floor and weather objects and the checkpoint set for the current level, then runs a start
 * countdown followed by a running clock. Settings arrive through static fields on MainMenu, and
 * results leave through static fields here and PlayerPrefs keys such as lives, star, levels,
 * counter and removeAds. Awake must run before Start, because Start finds the player by tag only
 * after Awake has activated the bike. UI buttons call the public methods for pause, fail,
 * complete, restart, continue and touch driving.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Collections;


/// <summary>
/// Scene controller for gameplay. Static fields carry state across scene reloads, so a restart or
/// continue can reset or keep them before the scene is loaded again.
/// </summary>
public class GamePlayDesign : MonoBehaviour {

    /// <summary>
    /// Cleared in Start and set true in LevelComplete. Nothing in this class reads it, so its
    /// meaning is decided by whoever checks it after the level ends.
    /// </summary>
    public static bool isAdmobinMenu = false;
    /// <summary>
    /// Reset to false in Start on every scene load; this class never sets it true.
    /// </summary>
    public static bool isRewardShown=false;
    /// <summary>
    /// Set true only by the home button just before the Splash scene loads, and cleared again in
    /// the next Start of this scene.
    /// </summary>
    public static bool LevelPanel = false;
    /// <summary>
    /// Static, so it survives the scene change: the next button sets it true before loading Splash,
    /// and Awake clears it when a gameplay scene opens again.
    /// </summary>
    public static bool isLevelComplete=false;
    public static bool isReward2 = false;
    public GameObject Firewoks;
    private Texture _texture;
    /// <summary>
    /// Seconds left in the start countdown, set to 3.499 in Start and counted down in Update. Its
    /// value selects which of the three Update phases runs.
    /// </summary>
    private float StartTimer;
    /// <summary>
    /// Elapsed run time in seconds. It only grows after the countdown ends and while
    /// BodyTrigger.finish is false, and it starts from zero again only because a scene reload
    /// creates a new instance.
    /// </summary>
    private float GameTimer;
    /// <summary>
    /// Static checkpoint value that survives reloads. Start overwrites it with -47 whenever no
    /// checkpoint was collected, so a stale value from an earlier run is not carried over.
    /// </summary>
    public static float CheckPoints;
    /// <summary>
    /// Where the player is placed after a reload when isCheckPointCollected is true; only x and y
    /// are used, and z is forced to 0.
    /// </summary>
    public static Vector3 checkPointsPosition;
    public Text loading_text;
    private int minutes;
    private int seconds;
    private string niceTime;
    /// <summary>
    /// Static, so a continue after a checkpoint keeps it across the reload. The restart and next
    /// buttons clear it; continue does not, which is how the player respawns at the checkpoint.
    /// </summary>
    public static  bool isCheckPointCollected = false;
    [HideInInspector]
    public static bool[] isStar = new bool[3];
    /// <summary>
    /// Countdown label. Update writes the rounded seconds and then "GO!", and hides it once the
    /// countdown drops to 0.5.
    /// </summary>
    public Text TimerText;
    /// <summary>
    /// Run clock label, written as mm:ss in Update.
    /// </summary>
    public Text GameTimerText;
    /// <summary>
    /// Two life labels: the first shows the bare count, the second shows it prefixed with an x.
    /// </summary>
    public Text[] lives;
    /// <summary>
    /// Material swapped onto FSignal's renderer when the countdown reaches its last half second.
    /// </summary>
    public Material SignalLightGreen;
    public GameObject FSignal;
    /// <summary>
    /// HUD root. It is hidden during pause, fail and completion, and shown when the countdown ends
    /// or on resume.
    /// </summary>
    public GameObject HUD;

    /// <summary>
    /// Parent whose children are the levels in order. Awake activates child CurrentLevel minus one,
    /// so it needs at least as many children as there are levels.
    /// </summary>
    public GameObject LevelsToEnable;
    /// <summary>
    /// Parent whose children are the bikes. Awake activates child CurrentBike and moves it to the
    /// scene root.
    /// </summary>
    public GameObject BikesToEnable;

    /// <summary>
    /// Player object found by the OurPlayer tag in Start. Only the checkpoint respawn uses it; the
    /// touch controls look the player up again on each call.
    /// </summary>
    private GameObject Player;
    private static bool HUD_Active = false;




    /// <summary>
    /// Fail panel. Its child at index 7 is shown by rewardFail and hidden by the close button, so
    /// the child order in the panel matters.
    /// </summary>
    public GameObject LevelFailPanel;
    public GameObject LevelCompletePanel;
    public GameObject LevelPausePanel;

    public Text LevelCompleteScore;
    public Text BFScore;
    public Text FFScore;
    public Text coinsScore;
    public Text timeScore;
    public Text totalScore;



    public GameObject Snow;
    public GameObject Fog;

    /// <summary>
    /// Checkpoint groups, one array per layout. Start indexes 0 to 2 of every array a level branch
    /// touches, so each array needs at least three entries or Start throws before it reaches the
    /// ads and lives setup.
    /// </summary>
    public GameObject[] LevelTest1Chks;
    public GameObject[] LevelTest2Chks;
    public GameObject[] LevelTest3Chks;
    public GameObject[] Lvl1Chks;
    public GameObject[] Lvl2Chks;
    public GameObject[] Lvl3Chks;
    public GameObject[] Lvl4Chks;
    public GameObject[] Lvl5Chks;
    public GameObject[] Lvl6Chks;
    public GameObject[] Lvl7Chks;
    public GameObject[] Lvl8Chks;
    public GameObject[] Lvl9Chks;
    public GameObject[] Lvl10Chks;
    public GameObject[] Lvl11Chks;
    public GameObject[] Lvl12Chks;
    public GameObject[] Lvl13Chks;
    public GameObject[] Lvl14Chks;
    public GameObject[] Lvl21chks;
    public GameObject[] Lvl22chks;
    public GameObject[] Lvl23chks;
    public GameObject[] Lvl24chks;
    public GameObject[] Lvl25chks;
    public GameObject[] Lvl26chks;
    public GameObject[] Lvl27chks;
    public GameObject[] Lvl28chks;
    public GameObject[] Lvl29_30chks;
    public GameObject[] Lvl_5_NewChks;
    /// <summary>
    /// Camera object kept off in Start; the restart button also turns it off.
    /// </summary>
    public GameObject LevelCompleteCam;

    public GameObject FlagTestLvl1;
    public GameObject FlagTestLvl2;
    public GameObject FlagTestLvl3;
    

    /// <summary>
    /// Finish flag turned on in Start for every level.
    /// </summary>
    public GameObject OriginalFlag;
    /// <summary>
    /// Static whole-second run time, recomputed each frame from minutes and seconds while the clock
    /// runs. Other scripts can read it after the level ends.
    /// </summary>
    public static float timeS;
    /// <summary>
    /// Floor variants indexed 0 to 4 in Awake, so the array needs at least five entries.
    /// </summary>
    public GameObject[] floors;

    /// <summary>
    /// Two buttons on the fail screen. The first is shown while lives remain and the second when
    /// none remain. reward switches back to the first.
    /// </summary>
    public GameObject[] ContAndrewardVideoButton;

    public static int livesTemp;
    /// <summary>
    /// Set in Awake, so each newly loaded scene replaces any instance left from a previous load.
    /// </summary>
    public static GamePlayDesign instance;
    /// <summary>
    /// Returns the cached instance. If Awake has not run yet, it falls back to a scene search,
    /// which returns null when no such component exists.
    /// </summary>
    public static GamePlayDesign Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<GamePlayDesign>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Runs before Start and activates the level, bike and floor objects. Start depends on this,
    /// because it finds the bike by tag, and tag lookup only returns active objects.
    /// </summary>
    void Awake()
    {
        instance = this;
        isLevelComplete = false;
        
        // Levels are numbered from 1 but children from 0, so level 5 activates child 4. A level
        // number of 0 or above the child count makes GetChild throw.
        LevelsToEnable.transform.GetChild(MainMenu.CurrentLevel - 1).gameObject.SetActive(true);
        BikesToEnable.transform.GetChild(MainMenu.CurrentBike).gameObject.SetActive(true);
        // Detaching the active bike to the scene root means later changes to BikesToEnable's
        // active state or transform no longer affect it.
        BikesToEnable.transform.GetChild(MainMenu.CurrentBike).parent = null;


        // The floor rules are separate ifs plus one else-if chain starting at levels 7 and 8.
        // Ranges: 1–3 show no floor, 4–6 show floors 2 and 4, 7–8 floor 3 with snow, 9–13 floor 0,
        // 14–23 floor 1, 24–33 floor 2. Above 33 nothing here changes, so the scene's own state
        // stays.
        if (MainMenu.CurrentLevel <= 3)
        {
            floors[0].SetActive(false);
            floors[4].SetActive(false);
            floors[1].SetActive(false);
            floors[2].SetActive(false);
            floors[3].SetActive(false);

        }

        if (MainMenu.CurrentLevel >= 9 && MainMenu.CurrentLevel <= 13)
        {
            floors[0].SetActive(true);
            floors[1].SetActive(false);
            floors[2].SetActive(false);
            floors[3].SetActive(false);
            floors[4].SetActive(false);

        }

        if (MainMenu.CurrentLevel > 3 && MainMenu.CurrentLevel <= 6)
        {
            floors[0].SetActive(false);
            floors[4].SetActive(true);
            floors[1].SetActive(false);
            floors[2].SetActive(true);
            floors[3].SetActive(false);

        }

        // Levels 7 and 8 also get snow here. Start sets the snow state again for every level, so
        // Start has the final say.
        if (MainMenu.CurrentLevel == 7 || MainMenu.CurrentLevel == 8)
        {
            Snow.SetActive(true);
            floors[0].SetActive(false);
            floors[4].SetActive(false);
            floors[1].SetActive(false);
            floors[2].SetActive(false);
            floors[3].SetActive(true);

        }

        else if (MainMenu.CurrentLevel > 13 && MainMenu.CurrentLevel <= 23)
        {
            floors[0].SetActive(false);
            floors[1].SetActive(true);
            floors[2].SetActive(false);
            floors[3].SetActive(false);
            floors[4].SetActive(false);

        }

        else if (MainMenu.CurrentLevel > 23 && MainMenu.CurrentLevel <= 33)
        {
            floors[0].SetActive(false);
            floors[1].SetActive(false);
            floors[2].SetActive(true);
            floors[3].SetActive(false);
            floors[4].SetActive(false);

        }

        // Fireworks stay hidden until LevelComplete turns them on.
        Firewoks.SetActive(false);
    }

    /// <summary>
    /// Sets per-level checkpoints, ads, countdown, lives display and checkpoint respawn. Each
    /// reload runs it again, because every reload creates a new instance.
    /// </summary>
    void Start()
    {
        
        // Shows snow only on levels 7 and 8 and hides it on all others, whatever Awake or the
        // scene left.
        Snow.SetActive(MainMenu.CurrentLevel == 7 || MainMenu.CurrentLevel == 8);

        if (PlayerPrefs.GetInt("counter") == 0)
        {
            PlayerPrefs.SetInt("counter", 0);
        }
        // Both menu flags are reset here so values from a previous run do not leak into this one.
        isAdmobinMenu = false;
        LevelPanel = false;
        LevelCompleteCam.SetActive(false);
        OriginalFlag.SetActive(true);
        

        // Each branch below hides a fixed set of checkpoint arrays and shows the one for this
        // level. Any array a branch does not name keeps the active state it has in the scene.
        // Levels 1, 2 and 3 use LevelTest1Chks, LevelTest2Chks and LevelTest3Chks.
        if (MainMenu.CurrentLevel == 1)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(true);

            }
        }

        if (MainMenu.CurrentLevel == 2)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false); 
                LevelTest2Chks[i].SetActive(true);

            }
        }

        if (MainMenu.CurrentLevel == 3)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(true);

            }
        }

        // This if starts a new else-if chain, separate from the level 1–3 ifs above. Levels 4, 6
        // and 7 all reuse the Lvl11Chks set.
        if (MainMenu.CurrentLevel == 4 || MainMenu.CurrentLevel == 6 || MainMenu.CurrentLevel == 7)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(true);
            }
        }

        else if (MainMenu.CurrentLevel == 5)
        {

            // Level 5 also uses Lvl11Chks. This branch does not touch Lvl2Chks, so that array
            // keeps its scene state.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(true);
            }
        }

        else if (MainMenu.CurrentLevel == 9 || MainMenu.CurrentLevel == 11)
        {

            // Levels 9 and 11 show two sets together, Lvl13Chks and Lvl12Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(true);
                Lvl12Chks[i].SetActive(true);

            }
        }


        else if (MainMenu.CurrentLevel == 8)
        {

            // Level 8 uses its own array, Lvl_5_NewChks. Along with levels 9 and 11, this is one
            // of the few branches that lists Lvl13Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl_5_NewChks[i].SetActive(true);
            }
        }

        else if (MainMenu.CurrentLevel == 10)
        {

            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
               LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                

            }
        }


        else if (MainMenu.CurrentLevel == 12)
        {

            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);

            }
        }

        else if (MainMenu.CurrentLevel == 13)
        {

            // Level 13 shows two sets together, Lvl12Chks and Lvl14Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(true);
                Lvl14Chks[i].SetActive(true);


            }
        }

        else if (MainMenu.CurrentLevel == 14)
        {

            // From level 14 the arrays are offset. Level 14 uses Lvl1Chks, 16 uses Lvl3Chks, 17
            // Lvl4Chks, and so on up to 23, which uses Lvl10Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl1Chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 15)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);


            }
        }

        else if (MainMenu.CurrentLevel == 16)
        {
            // Level 16 shows Lvl3Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(true);


            }
        }

        else if (MainMenu.CurrentLevel == 17)
        {
            // Level 17 shows Lvl4Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(true);
               

            }
        }

        else if (MainMenu.CurrentLevel == 18)
        {
            // Level 18 shows Lvl5Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(true);


            }
        }

        else if (MainMenu.CurrentLevel == 19)
        {
            // Level 19 shows Lvl6Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 20)
        {
            // Level 20 shows Lvl7Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 21)
        {
            // Level 21 shows Lvl8Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 22)
        {
            // Level 22 shows Lvl9Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);


                Lvl10Chks[i].SetActive(false);
                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl9Chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 23)
        {
            // Level 23 shows Lvl10Chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(true);


            }
        }

        else if (MainMenu.CurrentLevel == 24)
        {
            // Levels 24 to 31 use the twenty-series arrays in order: 24 Lvl21chks, 25 Lvl22chks,
            // up to 31 Lvl28chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 25)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);

                Lvl22chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 26)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);

                Lvl23chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 27)
        {
            // Level 27 shows Lvl24chks. Lvl23chks is hidden earlier in this branch.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);

                
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);
                Lvl24chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 28)
        {
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);

                Lvl25chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 29)
        {
            // Level 29 shows Lvl26chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
				
				
                Lvl25chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);

                Lvl26chks[i].SetActive(true);
            }
        }

        else if (MainMenu.CurrentLevel == 30)
        {
            // Level 30 shows Lvl27chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);


				
                Lvl28chks[i].SetActive(false);
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);


                Lvl27chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 31)
        {
            // Level 31 shows Lvl28chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
				
                Lvl29_30chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);

                Lvl28chks[i].SetActive(true);

            }
        }

        else if (MainMenu.CurrentLevel == 32 || MainMenu.CurrentLevel == 33)
        {
            // Levels 32 and 33 share one checkpoint set, Lvl29_30chks.
            for (int i = 0; i < 3; i++)
            {
                Lvl1Chks[i].SetActive(false);
                Lvl2Chks[i].SetActive(false);
                Lvl3Chks[i].SetActive(false);
                Lvl4Chks[i].SetActive(false);
                Lvl5Chks[i].SetActive(false);
                Lvl6Chks[i].SetActive(false);
                Lvl7Chks[i].SetActive(false);
                Lvl8Chks[i].SetActive(false);

                Lvl9Chks[i].SetActive(false);

                Lvl11Chks[i].SetActive(false);
                Lvl12Chks[i].SetActive(false);
                Lvl13Chks[i].SetActive(false);
                Lvl14Chks[i].SetActive(false);
                Lvl10Chks[i].SetActive(false);
                Lvl21chks[i].SetActive(false);
                Lvl22chks[i].SetActive(false);
                Lvl23chks[i].SetActive(false);
                Lvl24chks[i].SetActive(false);
                Lvl25chks[i].SetActive(false);
                
                Lvl28chks[i].SetActive(false);
                Lvl26chks[i].SetActive(false);
                Lvl27chks[i].SetActive(false);
                LevelTest1Chks[i].SetActive(false);
                LevelTest2Chks[i].SetActive(false);
                LevelTest3Chks[i].SetActive(false);

                Lvl29_30chks[i].SetActive(true);
            }
        }
        // The banner is hidden first, then shown again only if removeAds is not 1, so a banner
        // left over from the menu does not stay up for players who removed ads.
        AdsManager.Instance.hideBanner();
        if (PlayerPrefs.GetInt("removeAds") !=1)
        {
            AdsManager.Instance.showBanner();
        }

        // Time.timeScale is global and is not reset by loading a scene. Pausing sets it to 0, so a
        // reload started from the pause panel would stay frozen without this line.
        Time.timeScale = 1;
        

         isRewardShown = false;
        
        // Starting just under 3.5 makes the first rounded digit read 3. Rounding 3.5 would show 4.
        // As it counts down, the label reads 3, then 2 below 2.5, then 1 below 1.5, then GO! from
        // 1 down to 0.5.
        StartTimer = 3.499f;

        // lives setup
        print("Currentlives = " + MainMenu.Currentlives);
        // Both labels take the lives count from MainMenu. With 0 lives the first shows 0 and the
        // second shows x 1, because Mathf.Clamp raises 0 to the minimum of 1 before checking the
        // maximum.
        lives[0].text = Mathf.Clamp(MainMenu.Currentlives, 0, MainMenu.Currentlives).ToString();
        lives[1].text = "x " + Mathf.Clamp(MainMenu.Currentlives, 1, MainMenu.Currentlives);


        // Saves the current lives only when the value is between 0 and the stored one, so this
        // step can only lower the saved count. Example: stored 4, current 3 gives stored 3;
        // current 5 leaves 4. A missing key reads as 0, so only 0 lives is then written.
        if (MainMenu.Currentlives >= 0 && MainMenu.Currentlives <= PlayerPrefs.GetInt("lives"))
        {
            PlayerPrefs.SetInt("lives", MainMenu.Currentlives);
        }

        // This lookup only succeeds because Awake has already activated the bike.
        // FindGameObjectWithTag skips inactive objects, and Player would be null here otherwise.
        Player = GameObject.FindGameObjectWithTag("OurPlayer");

        // After a continue with a checkpoint collected, the player is moved to the saved position
        // before the countdown ends. z is set to 0 so the bike stays on the play plane.
        if (isCheckPointCollected)
        {
            Player.transform.position = new Vector3(checkPointsPosition.x, checkPointsPosition.y, 0);
            
        }
        else
        {
            CheckPoints = -47f;
        }

        print(CheckPoints);

        // With no lives left, the second fail-screen button is shown instead of the first; reward
        // swaps them back once a rewarded ad pays out.
        if(MainMenu.Currentlives == 0)
        {
            ContAndrewardVideoButton[0].SetActive(false);
            ContAndrewardVideoButton[1].SetActive(true);
        }
        else
        {
            ContAndrewardVideoButton[0].SetActive(true);
            ContAndrewardVideoButton[1].SetActive(false);
        }
    }



    /// <summary>
    /// Counts level failures in the persistent counter key and returns true on every second one,
    /// resetting the count to 0. Example: 0 becomes 1 and returns false; 1 becomes 2, resets to 0
    /// and returns true. The count survives app restarts because it lives in PlayerPrefs.
    /// </summary>
    bool LevelFailedAdCheck()
    {
        PlayerPrefs.SetInt("counter", PlayerPrefs.GetInt("counter") + 1);
        if (PlayerPrefs.GetInt("counter") == 2)
        {
            PlayerPrefs.SetInt("counter", 0);
            return true;
        }
        return false;

    }

    /// <summary>
    /// Runs every frame and handles three things: keyboard shortcuts, the three-phase countdown,
    /// and the run clock. Time.deltaTime is scaled, so while paused with timeScale 0 neither timer
    /// moves.
    /// </summary>
    void Update()
    {
        // Holding B hides the HUD every frame it is held. It comes back on resume, or during the
        // last half second of the countdown.
        if (Input.GetKey(KeyCode.B))
        {
            HUD.SetActive(false);
           Debug.Log("_False");
        }



        // Escape (the Android back key) opens the pause panel when no panel is showing, and closes
        // it when it is the one open. When the fail or complete panel is up, Escape does nothing.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (!LevelPausePanel.activeSelf && !LevelFailPanel.activeSelf && !LevelCompletePanel.activeSelf)
            {
                LevelPause();
            }
            else if (LevelPausePanel.activeSelf)
            {
                LevelResume();
            }
        }

        // First phase, from 3.499 down to 0.5: counts down and updates the label. ToString("F0")
        // rounds, so the digit shown is the nearest whole second and not a floor.
        if (StartTimer > 0.5f)
        {
            StartTimer -= Time.deltaTime;
            if (StartTimer > 1)
            {
                TimerText.text = StartTimer.ToString("F0");
            }
            else
            {
                TimerText.text = "GO!";
            }
        }

        else if (StartTimer >= 0)
        {
            // Second phase, from 0.5 down to 0: for about half a second each frame hides the
            // countdown label, turns the signal green and shows the HUD. Once StartTimer goes
            // negative, this phase ends and the clock phase begins.
            StartTimer -= Time.deltaTime;
            TimerText.gameObject.SetActive(false);
            FSignal.GetComponent<Renderer>().material = SignalLightGreen;
            HUD.SetActive(true);
        }
        else if (!BodyTrigger.finish)
        {

            // Third phase: advances only while BodyTrigger.finish is false, so the clock stops
            // when the finish is reached. Example: GameTimer 125.7 gives minutes 2 and seconds 5,
            // the label 02:05, and timeS 125.
            GameTimer += Time.deltaTime;
            minutes = Mathf.FloorToInt(GameTimer / 60f);
            seconds = Mathf.FloorToInt(GameTimer - minutes * 60);
            GameTimerText.text = string.Format("{0:00}:{1:00}", minutes, seconds);
            // timeS drops the fractional part, because minutes and seconds are both floored.
            timeS = (minutes * 60) + seconds;
        }

    }

    /// <summary>
    /// Called by name through Invoke from LevelPause, so renaming it silently stops the pause ad.
    /// </summary>
    void showPauseAds()
    {
        AdsManager.Instance.LevelPause();

    }

    /// <summary>
    /// Called by name through Invoke from Complete.
    /// </summary>
    void LevelCompleteAds()
    {

        AdsManager.Instance.LevelComplete();

    }



    public void RateUS()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_PACKAGE_ID");

    }

    /// <summary>
    /// Called by name through Invoke from Fail, and only on every second failure, as decided by
    /// LevelFailedAdCheck.
    /// </summary>
    void LevelFailedAds()
    {
        AdsManager.Instance.LevelFailed();

    }

    /// <summary>
    /// Button handler that picks its action from a string passed by the UI, so the strings set on
    /// the buttons must match these names exactly, case included. Unknown names do nothing.
    /// </summary>
    public void GameButtonDesign(string BtnNme)
    {
        if (BtnNme == "home")
        {

            // Marks that the player left through home, then loads the Splash scene. Start clears
            // the flag on the next gameplay load.
            LevelPanel = true;
            Application.LoadLevel("Splash");
        }
        else if (BtnNme == "restart")
        {
            // Restart refills lives by bike: bike 0 gets 2, bike 1 gets 4, any other gets 8. Stars
            // and the checkpoint are cleared, so the reloaded level starts from the beginning.
            MainMenu.Currentlives = (MainMenu.CurrentBike == 0) ? 2 : (MainMenu.CurrentBike == 1) ? 4 : 8;
            BodyTrigger.Star = 0;
            isStar[0] = false;
            isStar[1] = false;
            isStar[2] = false;
           
           
            isCheckPointCollected = false;
            Application.LoadLevel(Application.loadedLevel);
            LevelCompleteCam.SetActive(false);

        }
        else if (BtnNme == "next")
        {
            // Next clears the checkpoint and stars so the next level starts fresh, and sets
            // isLevelComplete for code that reads it after Splash loads.
            isLevelComplete = true;
            isCheckPointCollected = false;
            isStar[0] = false;
            isStar[1] = false;
            isStar[2] = false;
            Application.LoadLevel("Splash");
        }
        else if (BtnNme == "continue")
        {
            // Continue keeps stars only when a checkpoint was collected. Without one, the run
            // restarts from the start with the stars reset.
            if (!isCheckPointCollected)
            {
                BodyTrigger.Star = 0;
                isStar[0] = false;
                isStar[1] = false;
                isStar[2] = false;
            }
            // Each continue costs one life before the reload. Start then shows the other fail
            // button once lives reach 0.
            MainMenu.Currentlives -= 1;
            Application.LoadLevel(Application.loadedLevel);

        }
        else if (BtnNme == "watchvideo")
        {

        }
        else if (BtnNme == "close")
        {
            // Hides the fail panel's child at index 7, the same child rewardFail shows.
            LevelFailPanel.transform.GetChild(7).gameObject.SetActive(false);
        }
        else if (BtnNme == "link1")
        {

        }
        else if (BtnNme == "link2")
        {

        }

    }

    //For Unity Ads
    public void RewardedVideo()
    {
        // The coroutine is started by name, and it animates the loading label while AdsManager
        // tries to show a rewarded ad.
        StartCoroutine("loadingVideo_text");
        AdsManager.Instance.ShowRewardedUnityADS();
        
    }

    /// <summary>
    /// Puts the first fail-screen button back in place of the second, undoing the zero-lives layout
    /// set in Start.
    /// </summary>
    public void reward()
    {
        ContAndrewardVideoButton[0].SetActive(true);
        ContAndrewardVideoButton[1].SetActive(false);
    }

    /// <summary>
    /// Counts frames from 1 to 51, not seconds, because each step waits one frame. It cycles
    /// Loading, Loading., Loading.., Loading... every three frames three times, shows "Video Not
    /// Found!" at frame 37 and clears the label at frame 50. Nothing here stops the animation when
    /// an ad does load.
    /// </summary>
    IEnumerator loadingVideo_text()
    {
        // j is a float, but it only ever holds whole numbers, so the equality checks against
        // integer frame numbers are exact.
        float j = 0;
        while (j <= 50)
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
            // WaitForSeconds(0) resumes on a later frame, so the animation speed depends on the
            // frame rate.
            yield return new WaitForSeconds(0);
        }
        // Stops every coroutine running on this component, not just this one. Pending Invoke calls
        // are not coroutines and are not cancelled.
        StopAllCoroutines();

    }

    /// <summary>
    /// Skips the write when the label is inactive in the hierarchy, so a hidden label keeps its
    /// previous text until it is shown and written again.
    /// </summary>
    void set_loading_text(Text tex, string st)
    {
        if (tex.gameObject.activeInHierarchy)
        {
            tex.text = st;
        }
       
    }

    /// <summary>
    /// Called by name through Invoke from LevelPause.
    /// </summary>
    void TimeScaleZero()
    {
        Time.timeScale = 0f;

    }

    /// <summary>
    /// Shows the fail panel's child at index 7. The close button hides it again.
    /// </summary>
    public void rewardFail()
    {
        LevelFailPanel.transform.GetChild(7).gameObject.SetActive(true);
    }


    void OnTriggerEnter(Collider other)
    {

    }

    /// <summary>
    /// Sets lives to 10, saves them and refreshes both labels, then reloads the scene. The reload
    /// rebuilds the labels in Start from the same lives count.
    /// </summary>
    public void InappReward()
    {
        MainMenu.Currentlives = 10;
        PlayerPrefs.SetInt("lives",MainMenu.Currentlives);
        lives[0].text = MainMenu.Currentlives.ToString();
        lives[1].text = "X " + MainMenu.Currentlives;
        Application.LoadLevel(Application.loadedLevel);

    }

    /// <summary>
    /// Hides the HUD, shows the pause panel and schedules the ad and the freeze. Invoke delays use
    /// scaled time, so the ad at 0.1 s must fire before timeScale drops to 0 at 0.2 s. Any Invoke
    /// still pending after the freeze waits until time resumes.
    /// </summary>
    public void LevelPause()
    {
        HUD.SetActive(false);
        LevelPausePanel.SetActive(true);


        if (PlayerPrefs.GetInt("removeAds") != 1)
        {
            Invoke("showPauseAds", 0.1f);
        }

        Invoke("TimeScaleZero", 0.2f);

    }

    /// <summary>
    /// Undoes LevelPause at once by restoring the HUD, hiding the panel and setting timeScale back
    /// to 1.
    /// </summary>
    public void LevelResume()
    {
        HUD.SetActive(true);
        LevelPausePanel.SetActive(false);
        Time.timeScale = 1;

    }

    /// <summary>
    /// The HUD hides at once, and the fail panel appears half a second later through Fail.
    /// </summary>
    public void LevelFail()
    {
        Invoke("Fail", 0.5f);
        HUD.SetActive(false);

    }

    /// <summary>
    /// Saves the star and unlock progress, plays the crowd sound and fireworks, and shows the
    /// complete panel four seconds later. That delay runs in scaled time, so a pause before it
    /// fires holds it back.
    /// </summary>
    public void LevelComplete()
    {
        isAdmobinMenu = true;
        HUD.SetActive(false);
        PlaySound.instance.PlayCrowdSound();
        // Stars are stored per level under "star" plus the level index from 0. Example: level 5
        // uses star4. The new count is written only when it is not lower than the stored one, so a
        // worse run never lowers the record.
        if (PlayerPrefs.GetInt("star" + (MainMenu.CurrentLevel - 1)) <= BodyTrigger.Star)
        {
            PlayerPrefs.SetInt("star" + (MainMenu.CurrentLevel - 1), BodyTrigger.Star);
        }
        // The levels key holds the highest completed level, and only levels up to 65 can raise it.
        // Example: stored 3, completing level 5 stores 5; replaying level 2 leaves 5.
        if (MainMenu.CurrentLevel <= 65 && PlayerPrefs.GetInt("levels") < MainMenu.CurrentLevel)
        {
            PlayerPrefs.SetInt("levels", MainMenu.CurrentLevel);
        }

        Firewoks.SetActive(true);
        Invoke("Complete", 4);
    }

    /// <summary>
    /// Invoked by name from LevelFail. It shows the fail panel and, unless ads were removed, shows
    /// an ad every second failure. The counter only advances while ads are enabled.
    /// </summary>
    void Fail()
    {


        LevelFailPanel.SetActive(true);

        if (PlayerPrefs.GetInt("removeAds") != 1)
        {
            if (LevelFailedAdCheck())
            {
                Invoke("LevelFailedAds", 0.1f);
            }

        }




    }

    /// <summary>
    /// Invoked by name from LevelComplete. It shows the complete panel and, unless ads were
    /// removed, requests the completion ad 0.1 s later.
    /// </summary>
    private void Complete()
    {
        LevelCompletePanel.SetActive(true);

        if (PlayerPrefs.GetInt("removeAds") != 1)
        {
            Invoke("LevelCompleteAds", 0.1f);
        }


    }



    /// <summary>
    /// Shows the banner unless removeAds is 1, the same check used before every ad request in this
    /// class.
    /// </summary>
    private void showBanner1()
    {
        if (PlayerPrefs.GetInt("removeAds") != 1)
        {
            AdsManager.Instance.showBanner();
        }


    }

    //Mobile Controls
    public void AccButton(bool use)
    {
        // Buttons pass true on press and false on release, so the flag tracks whether the button
        // is held.
        if (use)
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isAccBtn = true;

        }

        else
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isAccBtn = false;
        }
    }

    /// <summary>
    /// Same press and release pattern as AccButton, for the brake flag.
    /// </summary>
    public void BrakeingButton(bool use)
    {
        if (use)
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isBrakeBtn = true;

        }

        else
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isBrakeBtn = false;
        }
    }
    /// <summary>
    /// Same press and release pattern, for the left flag.
    /// </summary>
    public void LeftButton(bool use)
    {
        if (use)
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isLeftBtn = true;

        }

        else
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isLeftBtn = false;
        }
    }

    /// <summary>
    /// Same press and release pattern, for the right flag.
    /// </summary>
    public void RightButton(bool use)
    {
        if (use)
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isRightBtn = true;

        }

        else
        {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isRightBtn = false;
        }
    }

    /// <summary>
    /// Only ever sets isJump to true, and nothing in this class clears it, so the controller must
    /// reset it once it has handled the jump.
    /// </summary>
    public void JumpButton()
    {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isJump = true;
    }

    /// <summary>
    /// Like JumpButton, this only sets isNos to true and never clears it here.
    /// </summary>
    public void NosButton()
    {
            GameObject.FindGameObjectWithTag("OurPlayer").GetComponent<Motorcycle_Controller>().isNos = true;
    }

}
