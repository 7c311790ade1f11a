/*
 * Turns touch-button presses into bow-hunting actions and keeps the on-screen state in step with
 * them. It aims, shoots, switches the infrared and thermal views, throws food, jumps and pauses,
 * through the player's GunHanddle and cameras, and it updates the arrow counter, battery gauges
 * and aim joystick speed. Start loads arrow and battery counts from ProShopManager and
 * BowHunterMemory and uses the hunt tables to decide whether the jump button shows. Update then
 * runs in a fixed order each frame: low-arrow purchase checks, prompt cleanup, battery drain and
 * gauge textures, button handling, end-of-level cleanup and the aim speed cycle. Purchase screens
 * open through the WaitForInGamePurchase coroutine, and much of the state is static and shared,
 * such as ArrowCount, the battery frame counters and the prompt counters. When
 * ProShopManager.ProgressionHuntNumber is above 0 the hunt rules apply; when it is 0 the branches
 * update GamePlayTutorial instead of spending arrows or batteries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class PlayerControlScript : MonoBehaviour
{
	public EasyButton zoom;
	public EasyButton pauseButton;
	public EasyButton shootButton;
    public Texture2D[] shootButtonTexture;
    public EasyButton infraredButton;
    public EasyButton infraredBattery;
    /// <summary>
    /// Start sets this to 20 / 10 = 2. Update adds deltaTime / 2 to infraredBatteryCounter each
    /// frame and advances the gauge when the counter reaches 2, so one gauge frame takes 2 × 2 = 4
    /// seconds of use. The nine steps from frame 0 to frame 9 therefore take 36 seconds.
    /// </summary>
    float infrared_battery_step_time;
    /// <summary>
    /// Indexed directly by infraredBatteryFrameCounter every frame, so the array needs an entry for
    /// each value from 0 through 9 that this script sets.
    /// </summary>
    public Texture2D[] infraredBatteryTexture;
    /// <summary>
    /// Progress inside the current infrared gauge frame, in units of deltaTime divided by the step
    /// time. It is reset to 0 in Start and on each frame advance.
    /// </summary>
    public float infraredBatteryCounter;
    /// <summary>
    /// True while infrared is meant to be on during a hunt. The hunt branch of Update enables
    /// PP_NightVisionViewer from this flag every frame and disables it when the flag is false, so
    /// switch infrared through this flag rather than through the component.
    /// </summary>
    public bool infraredButtonClicked;
    /// <summary>
    /// Gauge frame of the infrared battery in use: 0 is a fresh battery and 9 is empty. It is
    /// static, so other scripts can read and change it.
    /// </summary>
    public static int infraredBatteryFrameCounter;
    /// <summary>
    /// Raised when the gauge reaches frame 9. The next Update consumes it, removes one battery, and
    /// starts the next battery at frame 0 if any remain.
    /// </summary>
    public bool decreaseInfraredBattery;
    /// <summary>
    /// Infrared batteries left. Start copies this from ProShopManager.infraredBatteryCount, and the
    /// count is written back after each decrement.
    /// </summary>
    public static int infrared_battery_number = 0;
	public EasyButton thermalButton;
    /// <summary>
    /// Thermal batteries left. Start copies this from ProShopManager.thermalBatteryCount, and the
    /// count is written back after each decrement.
    /// </summary>
    public static int thermal_battery_number;
    public EasyButton thermalBattery;
    /// <summary>
    /// Start sets this to 45 / 10 = 4.5, so one thermal gauge frame lasts 4.5 × 4.5 = 20.25 seconds
    /// of use. A full battery, from frame 0 to frame 9, lasts 182.25 seconds.
    /// </summary>
    float thermal_battery_step_time;
    public Texture2D[] thermalBatteryTexture;
    /// <summary>
    /// Progress inside the current thermal gauge frame. Unlike the infrared counter it is static,
    /// and Start seeds it from saved time rather than from 0.
    /// </summary>
    public static float thermalBatteryCounter;
    /// <summary>
    /// True while thermal is meant to be on during a hunt. The hunt branch of Update activates
    /// thermalCamera and PP_SinCity from this flag every frame and turns both off when it is false.
    /// </summary>
    public bool thermalButtonClicked;
    /// <summary>
    /// Gauge frame of the thermal battery in use: 0 is fresh and 9 is empty. It also indexes
    /// thermalBatteryTexture, so it must stay within that array.
    /// </summary>
    public static int thermalBatteryFrameCounter;
    /// <summary>
    /// Raised when the thermal gauge reaches frame 9 and consumed by the next Update, which removes
    /// one battery.
    /// </summary>
    public bool decreaseThermalBattery;

    public EasyButton saltlickButton;
    public EasyButton cornButton;
    public EasyButton OpticsButton;
    public EasyButton ZoominButton;
    public EasyButton ZoomoutButton;
	
	public GameObject SaltLickButtonObject,CornButtonObject;
	public GameObject SaltLickNumber,CornNumber;
	public GameObject SaltLickIcon,CornIcon;
	public GameObject ArrowIcon;
	
    /// <summary>
    /// playerCamera carries the PP_NightVisionViewer, PP_SinCity and ThrowFood components that this
    /// script toggles. thermalCamera is switched together with PP_SinCity to form the thermal view.
    /// </summary>
    public GameObject playerCamera, bowCamera, thermalCamera;
    /// <summary>
    /// Taken from the object tagged Player in Start. Every aim, shoot and animation call goes
    /// through its Guns[GunIndex] entry and CurrentGun.
    /// </summary>
    private GunHanddle gunHanddle;
    private bool isShotReady;
    private GameObject player;
	
	int i;

    public GameObject ArrowCounter;
    public GameObject ArrowCounterBG;
    /// <summary>
    /// Arrows left of the equipped type. CountArrows loads it, each hunt shot lowers it by one, and
    /// the new value is saved through BowHunterMemory. A value of 0 turns the shoot button into the
    /// way to open the arrow purchase.
    /// </summary>
    public static int ArrowCount;
    /// <summary>
    /// Start resets this to 0. It rises on every tutorial shoot press and on each hunt shot that
    /// spends an arrow.
    /// </summary>
    public static int arrowsFired;
	
	/// <summary>
	/// Only cleared here, in Start and when consumed. Update steps the aim speed once for each time
	/// it finds this flag true.
	/// </summary>
	public static bool isAimSpeedMultiplier;
	/// <summary>
	/// Its tk2dSprite spriteId (10, 11 or 12) records the current aim speed step.
	/// </summary>
	public GameObject aimSpeedMultiplier;
	public GameObject aimJoystick;

    public GameObject jumpButton;
    public EasyButton jumButtonEasy;
	
	int speedmultiplierCounter = 0;
	bool speedmultiplierMore = false;
	
	/// <summary>
	/// The code always sets these three together with exactly one of them true. They choose the
	/// joystick speed restored whenever the gun returns to Idle: 26, 39 or 52.
	/// </summary>
	bool is1xMulti = true, is2xMulti = false, is4xMulti = false;

    /// <summary>
    /// Static and reset in Start. Once it is true, further jump presses no longer move the player.
    /// </summary>
    public static bool isJumped;

    /// <summary>
    /// Opens an in-game purchase screen after time seconds. The level-up and level-failed flags are
    /// checked again after the wait because they can change meanwhile; if any is set, nothing
    /// opens. currentArea is passed to InGamePurchaseSnapToCenter: callers here pass 1 for salt
    /// lick, 2 for arrows, 3 for corn, 5 for infrared and 6 for thermal. Clearing isLeft, isRight
    /// and arrow_count_prompt starts the screen and the low-arrow frame count from scratch.
    /// </summary>
    IEnumerator WaitForInGamePurchase(float time, int currentArea)
    {
        yield return new WaitForSeconds(time);

        if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
            && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
        {
            InGamePurchaseSnapToCenter.currentArea = currentArea;
            InGamePurchaseSnapToCenter.isLeft = false;
            InGamePurchaseSnapToCenter.isRight = false;
            GameManager.isPurchasePrompt = true;
            arrow_count_prompt = 0;
        }
    }

    /// <summary>
    /// Resets per-scene state (arrow count, optics, battery gauges, aim speed step), then shows the
    /// jump button only when this hunt's player position is treestand. Statics such as ArrowCount
    /// and the battery frame counters are rewritten here. Values carry over from an earlier scene
    /// only through ProShopManager and BowHunterMemory.
    /// </summary>
    void Start()
    {
        arrowsFired = 0;
		// Loads ArrowCount for the equipped arrow type before the shoot button check below reads
		// it.
		CountArrows();

        isShotReady = false;
        // Requires a GameObject tagged Player with a GunHanddle component, because Update uses
        // gunHanddle on every frame.
        player = GameObject.FindWithTag("Player");
        gunHanddle = player.GetComponent<GunHanddle>();

        // With no arrows, the shoot button is activated and the counter drawn at full strength, so
        // a press can lead to the arrow purchase. With arrows, the button starts deactivated and
        // the counter faded to alpha 100 of 255; the zoom handler activates the button when the
        // player aims.
        if (ArrowCount == 0)
        {
            shootButton.isActivated = true;
            ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
        }
        else
        {
            shootButton.isActivated = false;
            ArrowCounter.GetComponent<TextMesh>().color = new Color32(0, 0, 0, 100);
            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color32(255, 255, 255, 100);
        }

        // All optics start off. In hunts, Update turns them back on only from the ...Clicked
        // flags.
        playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
        thermalCamera.SetActive(false);
        playerCamera.GetComponent<PP_SinCity>().enabled = false;

        thermal_battery_step_time = 45.0f;
        thermal_battery_step_time = thermal_battery_step_time / 10.0f;
        // The counter resumes from the time into the current step that the results and pause
        // screens saved.
        thermalBatteryCounter = BowHunterMemory.GetThermalTimeElapsed();
        thermalButtonClicked = false;
        // Battery counts come from ProShopManager, the same fields the battery decrement in Update
        // writes back.
        thermal_battery_number = ProShopManager.thermalBatteryCount;

        // With no thermal batteries the gauge shows empty (frame 9), so a thermal tap opens the
        // purchase. Otherwise the saved gauge frame is restored.
        if (thermal_battery_number == 0)
        {
            thermalBatteryFrameCounter = 9;
        }
        else
        {
            thermalBatteryFrameCounter = BowHunterMemory.GetThermalTime();
        }

        infrared_battery_step_time = 20.0f;
        infrared_battery_step_time = infrared_battery_step_time / 10.0f;
        // Unlike thermal, infrared progress is not restored. The counter starts at 0, and a held
        // battery starts at a full gauge (frame 0).
        infraredBatteryCounter = 0;
        infraredButtonClicked = false;
        infrared_battery_number = ProShopManager.infraredBatteryCount;

        if (infrared_battery_number == 0)
        {
            infraredBatteryFrameCounter = 9;
        }
        else
        {
            infraredBatteryFrameCounter = 0;
        }

        // The aim speed state returns to the 26 step. The joystick speed itself is not set here.
        isAimSpeedMultiplier = false;
        speedmultiplierCounter = 0;
        speedmultiplierMore = false;
        is1xMulti = true;
        is2xMulti = false;
        is4xMulti = false;
		
		// Starts the low-arrow check in its first phase, which watches for 3 or fewer arrows.
		checkArrowStart = false;

        // Decides the jump button from the player position string of the current hunt. Hunt tables
        // are indexed from 0 while hunt numbers start at 1, hence the - 1. If the area, hunt type
        // or tournament day matches none of the branches, jumpButton keeps its scene state.
        if (SnapToCenter.currentArea == 1)
        {
            if (MissionManager.Hunt_type == 1)
            {
                if (ProShopManager.ProgressionHuntNumber > 0)
                {
                    if (ProgressionHuntManager.PlayerLocation[ProShopManager.ProgressionHuntNumber - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
            }
            else if (MissionManager.Hunt_type == 2)
            {
                // Cash hunts read CashHuntPlayerPosition at cash_hunt_number - 1, so cash hunt 1
                // reads entry 0. The entry is trimmed before it is compared with treestand.
                if (HuntListStringCSV.CashHuntPlayerPosition[ProShopManager.cash_hunt_number - 1].Trim().Equals("treestand"))
                {
                    jumpButton.SetActive(true);
                }
                else
                {
                    jumpButton.SetActive(false);
                }
            }
            else if (MissionManager.Hunt_type == 3)
            {
                if (HuntListStringCSV.InvitationalHuntPlayerPosition[ProShopManager.Invitational_Hunt_Number - 1].Trim().Equals("treestand"))
                {
                    jumpButton.SetActive(true);
                }
                else
                {
                    jumpButton.SetActive(false);
                }
            }
            else if (MissionManager.Hunt_type == 4)
            {
                // Tournament hunts use the positions table of the first day flag that reads YES,
                // tested in the order day 1, day 2, day 3. The hunt number comes from
                // BowHunterMemory.
                if (FullTournamentInitializer.isTournamentDay1 == "YES")
                {
                    if (FullTournamentParser.day1Positions[BowHunterMemory.GetTournamentHuntNum() - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
                else if (FullTournamentInitializer.isTournamentDay2 == "YES")
                {
                    if (FullTournamentParser.day2Positions[BowHunterMemory.GetTournamentHuntNum() - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
                else if (FullTournamentInitializer.isTournamentDay3 == "YES")
                {
                    if (FullTournamentParser.day3Positions[BowHunterMemory.GetTournamentHuntNum() - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
            }
        }

        // Area 2 uses its R2 tables and hunt numbers for hunt types 1 to 3. Tournament hunts read
        // the same day tables as area 1.
        if (SnapToCenter.currentArea == 2)
        {
            if (MissionManager.Hunt_type == 1)
            {
                if (ProgressionHuntManagerR2.PlayerLocation[ProShopManager.ProgressionHuntNumberR2 - 1].Trim().Equals("treestand"))
                {
                    jumpButton.SetActive(true);
                }
                else
                {
                    jumpButton.SetActive(false);
                }
            }
            else if (MissionManager.Hunt_type == 2)
            {
                if (HuntListStringCSVR2.CashHuntPlayerPosition[ProShopManager.cash_hunt_numberR2 - 1].Trim().Equals("treestand"))
                {
                    jumpButton.SetActive(true);
                }
                else
                {
                    jumpButton.SetActive(false);
                }
            }
            else if (MissionManager.Hunt_type == 3)
            {
                if (HuntListStringCSVR2.InvitationalHuntPlayerPosition[ProShopManager.Invitational_Hunt_NumberR2 - 1].Trim().Equals("treestand"))
                {
                    jumpButton.SetActive(true);
                }
                else
                {
                    jumpButton.SetActive(false);
                }
            }
            else if (MissionManager.Hunt_type == 4)
            {
                if (FullTournamentInitializer.isTournamentDay1 == "YES")
                {
                    if (FullTournamentParser.day1Positions[BowHunterMemory.GetTournamentHuntNum() - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
                else if (FullTournamentInitializer.isTournamentDay2 == "YES")
                {
                    if (FullTournamentParser.day2Positions[BowHunterMemory.GetTournamentHuntNum() - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
                else if (FullTournamentInitializer.isTournamentDay3 == "YES")
                {
                    if (FullTournamentParser.day3Positions[BowHunterMemory.GetTournamentHuntNum() - 1].Trim().Equals("treestand"))
                    {
                        jumpButton.SetActive(true);
                    }
                    else
                    {
                        jumpButton.SetActive(false);
                    }
                }
            }
        }

        // Clears the jump, so the first jump press in this scene moves the player.
        isJumped = false;
    }

    /// <summary>
    /// Copies the stored count of the equipped arrow type (1 to 18) into ArrowCount; any other
    /// value of arrowEquipped leaves ArrowCount unchanged. The shoot handler writes back through
    /// the matching BowHunterMemory.SetArrowNCounter, so the two switches must list the same types.
    /// </summary>
    public static void CountArrows()
    {
        switch (ProShopManager.arrowEquipped)
        {
            case 1:
                {
                    ArrowCount = ProShopManager.Arrow1Count;
                    break;
                }
            case 2:
                {
                    ArrowCount = ProShopManager.Arrow2Count;
                    break;
                }
            case 3:
                {
                    ArrowCount = ProShopManager.Arrow3Count;
                    break;
                }
            case 4:
                {
                    ArrowCount = ProShopManager.Arrow4Count;
                    break;
                }
            case 5:
                {
                    ArrowCount = ProShopManager.Arrow5Count;
                    break;
                }
            case 6:
                {
                    ArrowCount = ProShopManager.Arrow6Count;
                    break;
                }
            case 7:
                {
                    ArrowCount = ProShopManager.Arrow7Count;
                    break;
                }
            case 8:
                {
                    ArrowCount = ProShopManager.Arrow8Count;
                    break;
                }
            case 9:
                {
                    ArrowCount = ProShopManager.Arrow9Count;
                    break;
                }
            case 10:
                {
                    ArrowCount = ProShopManager.Arrow10Count;
                    break;
                }
            case 11:
                {
                    ArrowCount = ProShopManager.Arrow11Count;
                    break;
                }
            case 12:
                {
                    ArrowCount = ProShopManager.Arrow12Count;
                    break;
                }
            case 13:
                {
                    ArrowCount = ProShopManager.Arrow13Count;
                    break;
                }
            case 14:
                {
                    ArrowCount = ProShopManager.Arrow14Count;
                    break;
                }
            case 15:
                {
                    ArrowCount = ProShopManager.Arrow15Count;
                    break;
                }
            case 16:
                {
                    ArrowCount = ProShopManager.Arrow16Count;
                    break;
                }
            case 17:
                {
                    ArrowCount = ProShopManager.Arrow17Count;
                    break;
                }
            case 18:
                {
                    ArrowCount = ProShopManager.Arrow18Count;
                    break;
                }
        }
    }
	
	/// <summary>
	/// False during the first low-arrow phase. It becomes true once the one-time check for 3 or
	/// fewer arrows has prompted or been skipped.
	/// </summary>
	bool checkArrowStart;

    /// <summary>
    /// Runs a fixed order each frame, and later steps override earlier ones within the same frame.
    /// For example, the cleanup block near the end switches the optics off after the battery block
    /// has switched them on.
    /// </summary>
    void Update()
    {
        // Low-arrow prompt, checked only after the scene has started and while no purchase screen
        // is open. arrow_count_prompt counts frames in which every condition holds, not seconds,
        // and it is not reset when a condition fails for a while. Phase one opens the arrow
        // purchase (area 2) once, after 10 such frames with 3 or fewer arrows; more than 3 arrows
        // ends phase one without a prompt. Phase two reopens it after each 50 such frames at 0
        // arrows.
        if(!GameManager.isSceneStart && !GameManager.isPurchasePrompt)
        {
            if(!checkArrowStart)
            {
                // ProgressionHuntNumber != 0 keeps this prompt out of the tutorial.
                // RandomPopuliser.deersPlaced holds it back until the deer are placed, and the
                // ActionCamera check keeps it from counting while that camera is enabled.
                if (ArrowCount <= 3 && ingamepurchase_close == false 
                    && GameManager.isPurchasePrompt == false && ActionCamera.camera.enabled == false
                    && EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                    && ProShopManager.ProgressionHuntNumber != 0 && RandomPopuliser.deersPlaced == true)
                {
                    arrow_count_prompt++;

                    if(arrow_count_prompt >= 10)
                    {
                        if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                            && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                        {
                            arrow_count_prompt = 0;
                            // The first-phase prompt starts only once; checkArrowStart moves to
                            // the second phase whichever branch runs.
                            StartCoroutine(WaitForInGamePurchase(0.005f, 2));
                            checkArrowStart = true;
                        }
                        else
                        {
                            // When a level end has been flagged, the prompt is cancelled, and
                            // ingamepurchase_close blocks further low-arrow prompts until the next
                            // hunt shoot press clears it.
                            GameManager.isPurchasePrompt = false;
                            ingamepurchase_close = true;
                            arrow_count_prompt = 0;
                            checkArrowStart = true;
                        }
                    }
                }

                if (ArrowCount > 3)
                {
                    arrow_count_prompt = 0;
                    checkArrowStart = true;
                }
            }
            else
            {
                if (ArrowCount == 0 && ingamepurchase_close == false 
                    && GameManager.isPurchasePrompt == false && ActionCamera.camera.enabled == false
                    && EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                    && ProShopManager.ProgressionHuntNumber != 0 && RandomPopuliser.deersPlaced == true)
                {
                    arrow_count_prompt++;

                    if (arrow_count_prompt >= 50)
                    {
                        if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                            && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                        {
                            arrow_count_prompt = 0;
                            StartCoroutine(WaitForInGamePurchase(0.005f, 2));
                        }
                        else
                        {
                            GameManager.isPurchasePrompt = false;
                            ingamepurchase_close = true;
                            arrow_count_prompt = 0;
                        }
                    }
                }

                if (ArrowCount > 0)
                {
                    arrow_count_prompt = 0;
                }
            }
        }

        // While a purchase screen is open, aim and both optic effects are forced off every frame.
        // The ...Clicked flags are left as they are.
        if (GameManager.isPurchasePrompt == true)
        {
            gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
            playerCamera.GetComponent<PP_SinCity>().enabled = false;
            playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
            thermalCamera.SetActive(false);

            // The joystick speed is restored only when the Idle clip has to be started, which in
            // this method happens when leaving the Zoom clip. The same pattern repeats throughout
            // Update.
            if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
            {
                gunHanddle.CurrentGun.transform.animation.Play("Idle");

                if (is1xMulti)
                {
                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                }
                else if (is2xMulti)
                {
                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                }
                else if (is4xMulti)
                {
                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                }
            }
        }

        // A ProgressionHuntNumber of 0 hides the arrow counter entirely. In hunts, the background
        // and arrow icon are tinted each frame from shootButton.isActivated: full alpha when
        // active, half when not. This step runs before the button handlers, so any tint those
        // handlers give ArrowCounterBG lasts only until the next frame.
        if (ProShopManager.ProgressionHuntNumber == 0)
        {
            ArrowCounterBG.SetActive(false);
            ArrowCounter.SetActive(false);
        }
        else if (ProShopManager.ProgressionHuntNumber > 0)
        {
            if (shootButton.isActivated == true)
            {
                ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                ArrowIcon.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            else
            {
                ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                ArrowIcon.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
            }
        }

        // Battery swaps requested on the previous frame are applied before the gauges are drawn.
        // With a battery left, the gauge restarts at frame 0, so the empty frame 9 never shows;
        // with none left, it stays at 9. The new count goes to ProShopManager and is saved through
        // BowHunterMemory.
        if (decreaseInfraredBattery == true)
        {
            decreaseInfraredBattery = false;

            if (infrared_battery_number > 0)
            {
                infrared_battery_number--;

                if (infrared_battery_number > 0)
                {
                    infraredBatteryFrameCounter = 0;
                }

                ProShopManager.infraredBatteryCount = infrared_battery_number;
                BowHunterMemory.SetInfraredEquipped(ProShopManager.infraredBatteryCount);
            }
        }

        if (decreaseThermalBattery == true)
        {
            decreaseThermalBattery = false;

            if (thermal_battery_number > 0)
            {
                thermal_battery_number--;

                if (thermal_battery_number > 0)
                {
                    thermalBatteryFrameCounter = 0;
                }

                ProShopManager.thermalBatteryCount = thermal_battery_number;
                BowHunterMemory.SetThermalEquipped(ProShopManager.thermalBatteryCount);
            }
        }

        // Draws each gauge from its frame counter. A counter outside its texture array would throw
        // here, so both arrays need entries 0 through 9.
        thermalBattery.NormalTexture = thermalBatteryTexture[thermalBatteryFrameCounter];
        infraredBattery.NormalTexture = infraredBatteryTexture[infraredBatteryFrameCounter];

        // Battery drain and optic effects, in hunts only. Example for thermal at 60 frames per
        // second: each frame adds (1/60) / 4.5 ≈ 0.0037, so the counter reaches 4.5 after about
        // 1215 frames, which is 20.25 seconds, and the gauge moves on one frame.
        if (ProShopManager.ProgressionHuntNumber > 0)
        {
            // Thermal is applied from the flag every frame, so while the flag is false anything
            // else that enables the thermal camera during a hunt is undone on the next frame.
            if (thermalButtonClicked == true)
            {
                playerCamera.GetComponent<PP_SinCity>().enabled = true;
                thermalCamera.SetActive(true);

                thermalBatteryCounter = thermalBatteryCounter + (Time.deltaTime / thermal_battery_step_time);

                if (thermalBatteryCounter >= thermal_battery_step_time)
                {
                    if (thermalBatteryFrameCounter < 9)
                    {
                        thermalBatteryFrameCounter++;
                    }

                    thermalBatteryCounter = 0;

                    if (thermalBatteryFrameCounter >= 9)
                    {
                        // Reaching frame 9 queues the battery removal for the next Update and
                        // turns thermal off in the same step.
                        decreaseThermalBattery = true;
                        thermalButtonClicked = false;
                    }
                }
            }
            else if (thermalButtonClicked == false)
            {
                thermalCamera.SetActive(false);
                playerCamera.GetComponent<PP_SinCity>().enabled = false;
            }

            // Infrared only switches the PP_NightVisionViewer component; unlike thermal it has no
            // separate camera. It drains the same way with its 2 second step.
            if (infraredButtonClicked == true)
            {
                playerCamera.GetComponent<PP_NightVisionViewer>().enabled = true;

                infraredBatteryCounter = infraredBatteryCounter + (Time.deltaTime / infrared_battery_step_time);

                if (infraredBatteryCounter >= infrared_battery_step_time)
                {
                    if (infraredBatteryFrameCounter < 9)
                    {
                        infraredBatteryFrameCounter++;
                    }

                    infraredBatteryCounter = 0;

                    if (infraredBatteryFrameCounter >= 9)
                    {
                        decreaseInfraredBattery = true;
                        infraredButtonClicked = false;
                    }
                }
            }
            else if (infraredButtonClicked == false)
            {
                playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
            }
        }

        // The counters are refreshed every frame from static values that ThrowFood and the shoot
        // handler change.
        ArrowCounter.GetComponent<TextMesh>().text = ArrowCount.ToString();
		
		if(SaltLickNumber!=null)
        {
		    SaltLickNumber.GetComponent<TextMesh>().text = ThrowFood.saltlickNumber.ToString();
        }
		
        if(CornNumber!=null)
        {
		    CornNumber.GetComponent<TextMesh>().text = ThrowFood.cornNumber.ToString();
		}
		
		// The food buttons, counts and icons show only while the ThrowFood component on
		// playerCamera is enabled. The jump handler disables that component, which hides them.
		if (playerCamera.GetComponent<ThrowFood>().enabled)
		{
			saltlickButton.active = true;
			SaltLickNumber.active = true;
            SaltLickIcon.SetActive(true);
			cornButton.active = true;
			CornNumber.SetActive(true);
            CornIcon.SetActive(true);
		} 
		else
		{
			saltlickButton.active = false;
			SaltLickNumber.active = false;
            SaltLickIcon.SetActive(false);
			cornButton.active = false;
			CornNumber.SetActive(false);
            CornIcon.SetActive(false);
		}
		
		// Buttons are polled only on frames where mouse button 0 goes down. Each handler sets its
		// EasyButton state back to Up so that one press acts only once.
		if (Input.GetMouseButtonDown(0))
        {
			// Pause sets GameManager.isPaused, ends aim, switches the thermal view off, fades the
			// arrow counter to alpha 100 of 255, and deactivates the shoot button.
			if (pauseButton.buttonState == EasyButton.ButtonState.Down)
			{
				pauseButton.buttonState = EasyButton.ButtonState.Up;

                GameManager.isPaused = true;
                pauseButton.buttonState = EasyButton.ButtonState.Up;
				gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
                playerCamera.GetComponent<PP_SinCity>().enabled = false;
                thermalCamera.SetActive(false);

                if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                {
                    gunHanddle.CurrentGun.transform.animation.Play("Idle");

                    if (is1xMulti)
                    {
                        aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                    }
                    else if (is2xMulti)
                    {
                        aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                    }
                    else if (is4xMulti)
                    {
                        aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                    }
                }

                ArrowCounter.GetComponent<TextMesh>().color = new Color32(0, 0, 0, 100);
                ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color32(255, 255, 255, 100);
                
				shootButton.isActivated = false;
			}

            // ThrowFood.food_name is set first, so a throw requested below uses salt lick. With
            // none left, aim ends and the salt lick purchase (area 1) opens unless a level end is
            // flagged; otherwise any purchase prompt flag is cleared. throw_food is raised only
            // when ThrowFood.canThrow is set and stock is above 0.
            if (saltlickButton.buttonState == EasyButton.ButtonState.Down)
            {
				saltlickButton.buttonState = EasyButton.ButtonState.Up;
				ThrowFood.food_name = "saltlick";
				
				if(ThrowFood.saltlickNumber == 0)
				{
					gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

                    if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                    {
                        gunHanddle.CurrentGun.transform.animation.Play("Idle");

                        if (is1xMulti)
                        {
                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                        }
                        else if (is2xMulti)
                        {
                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                        }
                        else if (is4xMulti)
                        {
                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                        }
                    }

					saltlickButton.buttonState = EasyButton.ButtonState.Up;

                    if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                        && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                    {
                        StartCoroutine(WaitForInGamePurchase(0.05f, 1));
                    }
				}
				else
				{
					saltlickButton.buttonState = EasyButton.ButtonState.Up;
					GameManager.isPurchasePrompt = false;
				}

                if (ThrowFood.canThrow && ThrowFood.saltlickNumber > 0)
                {
                    saltlickButton.buttonState = EasyButton.ButtonState.Up;
                    ThrowFood.throw_food = true;
                }
            }

            // Jumping hides the jump button and the food controls and disables ThrowFood. While
            // isJumped is false, the player moves by (3, 0, 3) in area 1 or by (6, 0, 6) in area
            // 2, in local space, and DeerAIScript is told the player is off the treestand. In any
            // other area only the hiding happens.
            if (jumButtonEasy.buttonState == EasyButton.ButtonState.Down)
            {
                jumButtonEasy.buttonState = EasyButton.ButtonState.Up;

                jumpButton.SetActive(false);
                SaltLickNumber.SetActive(false);
                CornNumber.SetActive(false);
                SaltLickButtonObject.SetActive(false);
                CornButtonObject.SetActive(false);

                if (SnapToCenter.currentArea == 1)
                {
                    if (isJumped == false)
                    {
                        player.transform.localPosition = player.transform.localPosition + new Vector3(3, 0, 3);
                        isJumped = true;
                        DeerAIScript.isPlayerOnTreestand = false;
                    }
                }
                else if (SnapToCenter.currentArea == 2)
                {
                    if (isJumped == false)
                    {
                        player.transform.localPosition = player.transform.localPosition + new Vector3(6, 0, 6);
                        isJumped = true;
                        DeerAIScript.isPlayerOnTreestand = false;
                    }
                }

                playerCamera.GetComponent<ThrowFood>().enabled = false;
            }

            // Mirrors the salt lick handler, using ThrowFood.cornNumber and purchase area 3.
            if (cornButton.buttonState == EasyButton.ButtonState.Down)
            {
				ThrowFood.food_name = "corn";
			
				cornButton.buttonState = EasyButton.ButtonState.Up;

				if (ThrowFood.cornNumber == 0)
				{
					gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

                    if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                    {
                        gunHanddle.CurrentGun.transform.animation.Play("Idle");

                        if (is1xMulti)
                        {
                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                        }
                        else if (is2xMulti)
                        {
                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                        }
                        else if (is4xMulti)
                        {
                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                        }
                    }

					cornButton.buttonState = EasyButton.ButtonState.Up;

                    if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                        && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                    {
                        StartCoroutine(WaitForInGamePurchase(0.05f, 3));
                    }
				}
				else
				{
					cornButton.buttonState = EasyButton.ButtonState.Up;
					GameManager.isPurchasePrompt = false;
				}
			
                if (ThrowFood.canThrow && ThrowFood.cornNumber > 0)
                {
                    cornButton.buttonState = EasyButton.ButtonState.Up;
                    ThrowFood.throw_food = true;
                }
            }

            // Optics, zoom-in and zoom-out only set OpticsScript flags, and zoomin and zoomout are
            // kept mutually exclusive. Optics presses count toward the tutorial while
            // GamePlayTutorial.canClickOptics is set.
            if (OpticsButton.buttonState == EasyButton.ButtonState.Down)
            {
                OpticsButton.buttonState = EasyButton.ButtonState.Up;
                OpticsScript.OpticsPressed = true;

                if (GamePlayTutorial.canClickOptics == true)
                {
                    GamePlayTutorial.opticsClickCount++;
                }
            }
			
			if (ZoominButton.buttonState == EasyButton.ButtonState.Down)
			{
				ZoominButton.buttonState = EasyButton.ButtonState.Up;
				OpticsScript.zoomin = true;
				OpticsScript.zoomout = false;
			}
			
			if (ZoomoutButton.buttonState == EasyButton.ButtonState.Down)
			{
				ZoomoutButton.buttonState = EasyButton.ButtonState.Up;
				OpticsScript.zoomin = false;
				OpticsScript.zoomout = true;
			}
			
            // gunHanddle.Zoom() is called and the result is read back from Zooming, so the handler
            // follows whatever state Zoom leaves. Entering aim plays Zoom with ClampForever, which
            // holds its last frame; it sets the joystick to 26 when the clip starts and activates
            // the shoot button. Leaving aim returns to Idle at the current step's speed, and the
            // shoot button stays active only at 0 arrows.
            if (zoom.buttonState == EasyButton.ButtonState.Down)
            {
                zoom.buttonState = EasyButton.ButtonState.Up;

                if (ProShopManager.ProgressionHuntNumber > 0)
                {
                    gunHanddle.Zoom();

                    if (gunHanddle.Guns[gunHanddle.GunIndex].Zooming)
                    {
                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Zoom"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Zoom");
                            gunHanddle.CurrentGun.transform.animation["Zoom"].wrapMode = WrapMode.ClampForever;

                            aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                        }

                        shootButton.isActivated = true;
                        ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
                        ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
                    }
                    else
                    {
                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Idle");

                            if (is1xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                            }
                            else if (is2xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                            }
                            else if (is4xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                            }
                        }

                        if (ArrowCount == 0)
                        {
                            shootButton.isActivated = true;
                            ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
                            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
                        }
                        else
                        {
                            shootButton.isActivated = false;
                            ArrowCounter.GetComponent<TextMesh>().color = new Color32(0, 0, 0, 100);
                            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color32(255, 255, 255, 100);
                        }
                    }
                }
                else if (ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickAim == true)
                {
                    GamePlayTutorial.aimClicked = !GamePlayTutorial.aimClicked;
                    GamePlayTutorial.aimClickCount++;
                    gunHanddle.Zoom();

                    if (gunHanddle.Guns[gunHanddle.GunIndex].Zooming)
                    {
                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Zoom"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Zoom");
                            gunHanddle.CurrentGun.transform.animation["Zoom"].wrapMode = WrapMode.ClampForever;
                        }

                        shootButton.isActivated = true;
                        ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
                        ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
                        aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                    }
                    else
                    {
                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Idle");

                            if (is1xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                            }
                            else if (is2xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                            }
                            else if (is4xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                            }
                        }
                    }
                }
            }

            //shooting button
            if (shootButton.buttonState == EasyButton.ButtonState.Down)
            {
                shootButton.buttonState = EasyButton.ButtonState.Up;

                // In a hunt, the count drops and is saved for the equipped type before the zoom
                // check, and only a zoomed press calls gunHanddle.Shoot(). Aim then ends and the
                // joystick returns to the current step's speed. Example: with 4 arrows, a zoomed
                // press leaves 3, saves 3 through the matching SetArrowNCounter, and deactivates
                // the shoot button until the next aim.
                if (ProShopManager.ProgressionHuntNumber > 0)
                {
                    // Any hunt shoot press lifts the block on low-arrow prompts that a level-end
                    // flag set.
                    ingamepurchase_close = false;

                    if (ArrowCount > 0)
                    {
                        ArrowCount--;

                        switch (ProShopManager.arrowEquipped)
                        {
                            case 1:
                                {
                                    BowHunterMemory.SetArrow1Counter(ArrowCount);
                                    break;
                                }
                            case 2:
                                {
                                    BowHunterMemory.SetArrow2Counter(ArrowCount);
                                    break;
                                }
                            case 3:
                                {
                                    BowHunterMemory.SetArrow3Counter(ArrowCount);
                                    break;
                                }
                            case 4:
                                {
                                    BowHunterMemory.SetArrow4Counter(ArrowCount);
                                    break;
                                }
                            case 5:
                                {
                                    BowHunterMemory.SetArrow5Counter(ArrowCount);
                                    break;
                                }
                            case 6:
                                {
                                    BowHunterMemory.SetArrow6Counter(ArrowCount);
                                    break;
                                }
                            case 7:
                                {
                                    BowHunterMemory.SetArrow7Counter(ArrowCount);
                                    break;
                                }
                            case 8:
                                {
                                    BowHunterMemory.SetArrow8Counter(ArrowCount);
                                    break;
                                }
                            case 9:
                                {
                                    BowHunterMemory.SetArrow9Counter(ArrowCount);
                                    break;
                                }
                            case 10:
                                {
                                    BowHunterMemory.SetArrow10Counter(ArrowCount);
                                    break;
                                }
                            case 11:
                                {
                                    BowHunterMemory.SetArrow11Counter(ArrowCount);
                                    break;
                                }
                            case 12:
                                {
                                    BowHunterMemory.SetArrow12Counter(ArrowCount);
                                    break;
                                }
                            case 13:
                                {
                                    BowHunterMemory.SetArrow13Counter(ArrowCount);
                                    break;
                                }
                            case 14:
                                {
                                    BowHunterMemory.SetArrow14Counter(ArrowCount);
                                    break;
                                }
                            case 15:
                                {
                                    BowHunterMemory.SetArrow15Counter(ArrowCount);
                                    break;
                                }
                            case 16:
                                {
                                    BowHunterMemory.SetArrow16Counter(ArrowCount);
                                    break;
                                }
                            case 17:
                                {
                                    BowHunterMemory.SetArrow17Counter(ArrowCount);
                                    break;
                                }
                            case 18:
                                {
                                    BowHunterMemory.SetArrow18Counter(ArrowCount);
                                    break;
                                }
                        }

                        arrowsFired++;

                        if (gunHanddle.Guns[gunHanddle.GunIndex].Zooming)
                        {
                            shootButton.buttonState = EasyButton.ButtonState.Up;

                            gunHanddle.Shoot();

                            gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

                            if (is1xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                            }
                            else if (is2xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                            }
                            else if (is4xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                            }
                        }

                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Idle");

                            if (is1xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                            }
                            else if (is2xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                            }
                            else if (is4xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                            }
                        }

                        // After a shot the button stays active only when that shot used the last
                        // arrow, so the next press reaches the purchase branch below.
                        if (ArrowCount == 0)
                        {
                            shootButton.isActivated = true;
                            ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
                            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
                        }
                        else
                        {
                            shootButton.isActivated = false;
                            ArrowCounter.GetComponent<TextMesh>().color = new Color32(0, 0, 0, 100);
                            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color32(255, 255, 255, 100);
                        }
                    }
                    else if (ArrowCount == 0)
                    {
                        shootButton.buttonState = EasyButton.ButtonState.Up;

                        if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                            && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                        {
                            StartCoroutine(WaitForInGamePurchase(0.05f, 2));
                        }

                        gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Idle");

                            if (is1xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                            }
                            else if (is2xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                            }
                            else if (is4xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                            }
                        }

                        if (ArrowCount == 0)
                        {
                            shootButton.isActivated = true;
                            ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
                            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
                        }
                        else
                        {
                            shootButton.isActivated = false;
                            ArrowCounter.GetComponent<TextMesh>().color = new Color32(0, 0, 0, 100);
                            ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color32(255, 255, 255, 100);
                        }
                    }
                }
                else if (ProShopManager.ProgressionHuntNumber == 0)
                {
                    arrowsFired++;

                    if (GamePlayTutorial.canClickShoot == true)
                    {
                        GamePlayTutorial.aimClicked = false;

                        if (gunHanddle.Guns[gunHanddle.GunIndex].Zooming)
                        {
                            shootButton.buttonState = EasyButton.ButtonState.Up;

                            gunHanddle.Shoot();

                            gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
                        }

                        if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                        {
                            gunHanddle.CurrentGun.transform.animation.Play("Idle");

                            if (is1xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                            }
                            else if (is2xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                            }
                            else if (is4xMulti)
                            {
                                aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                            }
                        }
                    }
                }
            }

            if (infraredButton.buttonState == EasyButton.ButtonState.Down)
            {
                infraredButton.buttonState = EasyButton.ButtonState.Up;

                if (ProShopManager.ProgressionHuntNumber > 0)
                {
                    // A tap switches the optic on or off. Switching on needs gauge charge left
                    // (frame below 9). Otherwise the infrared purchase opens.
                    // Either way, thermal is turned off, because only one optic is on at a time.
                    if (playerCamera.GetComponent<PP_NightVisionViewer>().enabled == false)
                    {
                        if (infraredBatteryFrameCounter < 9)
                        {
                            infraredButtonClicked = true;
                        }
                        else
                        {
                            gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

                            if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                            {
                                gunHanddle.CurrentGun.transform.animation.Play("Idle");

                                if (is1xMulti)
                                {
                                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                                }
                                else if (is2xMulti)
                                {
                                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                                }
                                else if (is4xMulti)
                                {
                                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                                }
                            }

                            infraredButton.buttonState = EasyButton.ButtonState.Up;

                            if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                                && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                            {
                                StartCoroutine(WaitForInGamePurchase(0.05f, 5));
                            }
                        }
                    }
                    else if (playerCamera.GetComponent<PP_NightVisionViewer>().enabled == true)
                    {
                        // A tap while night vision is on clears the flag, and the hunt branch
                        // disables the component on the next frame.
                        infraredButtonClicked = false;
                    }

                    playerCamera.GetComponent<PP_SinCity>().enabled = false;
                    thermalCamera.SetActive(false);
                    thermalButtonClicked = false;
                }
                else if (ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickInfrared == true)
                {
                    GamePlayTutorial.infraredClickCount++;

                    playerCamera.GetComponent<PP_NightVisionViewer>().enabled = !playerCamera.GetComponent<PP_NightVisionViewer>().enabled;

                    if (playerCamera.GetComponent<PP_NightVisionViewer>().enabled)
                    {
                        GamePlayTutorial.infraredClicked = true;
                    }
                    else if (!playerCamera.GetComponent<PP_NightVisionViewer>().enabled)
                    {
                        GamePlayTutorial.infraredClicked = false;
                    }
                }
            }

            if (thermalButton.buttonState == EasyButton.ButtonState.Down)
            {
                thermalButton.buttonState = EasyButton.ButtonState.Up;

                // Same rules as infrared, keyed on whether thermalCamera is active. A tap with
                // charge left (frame below 9) turns thermal on; an empty gauge ends aim and opens
                // the thermal purchase (area 6); a tap while thermal is on turns it off. Infrared
                // is switched off in every case.
                if (ProShopManager.ProgressionHuntNumber > 0)
                {
                    if (thermalCamera.activeInHierarchy == false)
                    {
                        if (thermalBatteryFrameCounter < 9)
                        {
                            thermalButtonClicked = true;
                        }
                        else
                        {
                            gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;

                            if (!gunHanddle.CurrentGun.transform.animation.IsPlaying("Idle"))
                            {
                                gunHanddle.CurrentGun.transform.animation.Play("Idle");

                                if (is1xMulti)
                                {
                                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
                                }
                                else if (is2xMulti)
                                {
                                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
                                }
                                else if (is4xMulti)
                                {
                                    aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
                                }
                            }

                            thermalButton.buttonState = EasyButton.ButtonState.Up;

                            if (EncouragementScreenScript.isLevelUp == false && EncouragementScreenScript.isLevelFailed == false
                                && GameManager.isLevelUp == false && GameManager.isLevelFailed == false)
                            {
                                StartCoroutine(WaitForInGamePurchase(0.05f, 6));
                            }
                        }
                    }
                    else
                    {
                        thermalButtonClicked = false;
                    }

                    thermalButton.buttonState = EasyButton.ButtonState.Up;
                    playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
                    infraredButtonClicked = false;
                }
                else if (ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickThermal)
                {
                    // Tutorial thermal flips the camera and PP_SinCity separately, so they stay in
                    // step only if they were in step before. Night vision is forced off.
                    GamePlayTutorial.thermalClickCount++;

                    thermalCamera.active = !thermalCamera.active;
                    playerCamera.GetComponent<PP_SinCity>().enabled = !playerCamera.GetComponent<PP_SinCity>().enabled;
                    playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;

                    if (thermalCamera.active)
                    {
                        GamePlayTutorial.thermalClicked = true;
                    }
                    else if (!thermalCamera.active)
                    {
                        GamePlayTutorial.thermalClicked = false;
                    }
                }
            }
        }

        // Runs after the optics block. While a level end, purchase prompt or encouragement screen
        // is flagged, aim and both optic effects are therefore off when the frame renders, even if
        // a ...Clicked flag is still true, and a gauge whose flag is still true keeps draining.
        // The shoot button state is reset from the arrow count.
        if (GameManager.isLevelFailed == true || GameManager.isLevelUp == true || GameManager.isPurchasePrompt == true
            || GameManager.isEncouragement == true)
        {
            gunHanddle.Guns[gunHanddle.GunIndex].Zooming = false;
            playerCamera.GetComponent<PP_SinCity>().enabled = false;
            playerCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
            thermalCamera.SetActive(false);

            if (ArrowCount == 0)
            {
                shootButton.isActivated = true;
                ArrowCounter.GetComponent<TextMesh>().color = new Color(0, 0, 0, 255);
                ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color(255, 255, 255, 255);
            }
            else
            {
                shootButton.isActivated = false;
                ArrowCounter.GetComponent<TextMesh>().color = new Color32(0, 0, 0, 100);
                ArrowCounterBG.GetComponent<tk2dSprite>().color = new Color32(255, 255, 255, 100);
            }
        }
	
		//aim speed multiplier
		if (PlayerControlScript.isAimSpeedMultiplier){
		
			// Consumes the request and moves one step through the sprite id cycle 10 to 11 to 12
			// to 10. The joystick speed follows 26 to 39 to 52 to 26, along with the matching
			// bool. Example: at sprite 11 (speed 39), a press gives sprite 12, speed 52 and
			// is4xMulti. A sprite id outside 10 to 12 changes nothing, but MultiplierClicked is
			// still set.
			PlayerControlScript.isAimSpeedMultiplier = false;
			GamePlayTutorial.MultiplierClicked = true;
			
			if (aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId == 10)
			{
				aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId = 11;
				
				aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(39, 39);
				
				is1xMulti = false;
				is2xMulti = true;
				is4xMulti = false;
			}
			else if (aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId == 11)
			{
				aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId = 12;
				
				aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(52, 52);
				
				is1xMulti = false;
				is2xMulti = false;
				is4xMulti = true;
			}
			else if (aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId == 12)
			{
				aimSpeedMultiplier.GetComponent<tk2dSprite>().spriteId = 10;
				
				aimJoystick.GetComponent<EasyJoystick>().speed = new Vector2(26, 26);
				
				is1xMulti = true;
				is2xMulti = false;
				is4xMulti = false;
			}
		}
    }

    /// <summary>
    /// Static frame count for the low-arrow prompt. WaitForInGamePurchase and the prompt paths
    /// reset it to 0, and so does having more arrows than the current phase's threshold.
    /// </summary>
    public static int arrow_count_prompt;
    /// <summary>
    /// Its camera must be disabled for the low-arrow prompt to count frames.
    /// </summary>
    public GameObject ActionCamera;
    /// <summary>
    /// Static. While true, it blocks the low-arrow prompt. It is set when a level end cancels a
    /// prompt and cleared on every hunt shoot press.
    /// </summary>
    public static bool ingamepurchase_close;

    void FixedUpdate()
    {
    }
}
