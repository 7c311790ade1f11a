/*
 * Runs the hunt timer and objective for a scene. Start reads the current hunt's time limit,
 * target, kill type, kill quantity and objective text from the table row picked by Hunt_type and
 * area, or by tournament day. Outside the tutorial it has DecreaseTimeRemaining take one off
 * missionTime each second. FixedUpdate compares missionTime with a half, a quarter and an eighth
 * of the starting total to swap alert textures, play alarms and open the time purchase prompt, and
 * it raises the failed or level-up flags. Other scripts read results and feed requests back
 * through the shared static fields and the GameManager and EncouragementScreenScript flags.
 */
using UnityEngine;

public class MissionControl : MonoBehaviour {

    /// <summary>
    /// Seconds left in the hunt. DecreaseTimeRemaining counts it down and TimerTextVal shows it as
    /// mm:ss.
    /// </summary>
    public static int missionTime;
    /// <summary>
    /// Copy of missionTime, refreshed every FixedUpdate so other scripts can read it.
    /// </summary>
    public static int currentTime;
    public int missionNum;
    public TextMesh timerText;
    /// <summary>
    /// Start resets it to "any", then replaces it with the trimmed kill type of the current hunt
    /// row when one applies.
    /// </summary>
    public static string kill_type = "";
    public TextMesh objectiveText;
    public GameObject TimerBG;
    public GameObject ObjectiveBG;
    public GameObject WindObject;
    public EasyButton alert;
    public Texture2D alert1;
    public Texture2D alert2;
    public Texture2D alert3;
    public Texture2D alert4;

    public bool ShowTimerInstruction;
    public GameObject TimerInst;

    /// <summary>
    /// Target value from the hunt table. It is 0 for hunt type 3 and keeps its serialized value
    /// when no branch in Start sets it.
    /// </summary>
    public int levelTarget;
    /// <summary>
    /// Float copy of levelTarget, published each FixedUpdate and used as the divisor for
    /// objectiveVal.
    /// </summary>
    public static float levelTargetVal;

    /// <summary>
    /// Starting value of missionTime. The alert thresholds stay fractions of the original limit
    /// even after time is added.
    /// </summary>
    private int totalTime;
    public static int currentMissionNum;
    /// <summary>
    /// Counts FixedUpdate steps after the kill goal is met with the target cleared. Level-up is
    /// raised at 10.
    /// </summary>
    private int levelUpTimer;
    public static bool canPurchaseTime;
    /// <summary>
    /// Set by other code when time is bought. FixedUpdate consumes it once and adds 30 seconds.
    /// </summary>
    public static bool increaseTimer;
    public static int objectiveVal;
    public static int heartShotVal;
    public static int headShotVal;
    public static int lungShotVal;
    public static int kill_quantity;
    public static int hitVal;

    public AudioClip alarm1;
    public AudioClip alarm2;
    public AudioClip alarm3;
    private bool alarm1Playing;
    private bool alarm2Playing;
    private bool alarm3Playing;

    public GameObject ActionCamera;
    public static bool neckHit;
    /// <summary>
    /// Lets GameManager.isEncouragement be raised only once per scene, whichever of the fail or
    /// level-up paths gets there first.
    /// </summary>
    private bool isGameManagerEncouragement;

	void Start () {
        // These defaults hold when no hunt row below applies, as in the tutorial, where
        // ProgressionHuntNumber is 0.
        kill_quantity = 1;
        kill_type = "any";
        canPurchaseTime = true;
        increaseTimer = false;
        neckHit = false;
        isGameManagerEncouragement = false;

        // The countdown runs only outside the tutorial. The first call comes after 1 second, then
        // one every second.
        if (ProShopManager.ProgressionHuntNumber != 0)
            InvokeRepeating("DecreaseTimeRemaining", 1, 1);

        alert.ActiveTexture = alert1;

        //Get mission time limit
        string timeLimit = "9:00:00 AM";

        // Hunt numbers are 1-based, so each row index is the number minus one. Area 1 and area 2
        // use separate tables and separate counters.
        if (MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
        {
            if (SnapToCenter.currentArea == 1)
            {
                levelTarget = int.Parse(ProgressionHuntManager.ProgressionHuntReward_OBuck[ProShopManager.ProgressionHuntNumber - 1]);
                timeLimit = ProgressionHuntManager.LevelTimeLimit[ProShopManager.ProgressionHuntNumber - 1].Trim();
            }
            else if(SnapToCenter.currentArea == 2)
            {
                levelTarget = int.Parse(ProgressionHuntManagerR2.ProgressionHuntReward_OBuck[ProShopManager.ProgressionHuntNumberR2 - 1]);
                timeLimit = ProgressionHuntManagerR2.LevelTimeLimit[ProShopManager.ProgressionHuntNumberR2 - 1].Trim();
            }
        }
        else if (MissionManager.Hunt_type == 2)
        {
            if (SnapToCenter.currentArea == 1)
            {
                levelTarget = int.Parse(HuntListStringCSV.CashHuntObjectiveVal[ProShopManager.cash_hunt_number - 1]);
                timeLimit = HuntListStringCSV.CashHuntCashTime[ProShopManager.cash_hunt_number - 1].Trim();
            }
            else if (SnapToCenter.currentArea == 2)
            {
                levelTarget = int.Parse(HuntListStringCSVR2.CashHuntObjectiveVal[ProShopManager.cash_hunt_numberR2 - 1]);
                timeLimit = HuntListStringCSVR2.CashHuntCashTime[ProShopManager.cash_hunt_numberR2 - 1].Trim();
            }
        }
        else if (MissionManager.Hunt_type == 3)
        {
            if (SnapToCenter.currentArea == 1)
            {
                // Invitational rows carry no target value here, so levelTarget is 0.
                levelTarget = 0;
                timeLimit = HuntListStringCSV.InvitationalHuntTime[ProShopManager.Invitational_Hunt_Number - 1].Trim();
            }
            else if (SnapToCenter.currentArea == 2)
            {
                levelTarget = 0;
                timeLimit = HuntListStringCSVR2.InvitationalHuntTime[ProShopManager.Invitational_Hunt_NumberR2 - 1].Trim();
            }
        }
        else if (MissionManager.Hunt_type == 4)
        {
            // One Random.Range(10, 20) draw, an int from 10 to 19, so the target and the time
            // limit come from the same table row.
            int row = Random.Range(10, 20);
            if (FullTournamentInitializer.isTournamentDay1 == "YES")
            {
                levelTarget = int.Parse(ProgressionHuntManager.ProgressionHuntReward_OBuck[row]);
                timeLimit = ProgressionHuntManager.LevelTimeLimit[row].Trim();
            }
            else if (FullTournamentInitializer.isTournamentDay2 == "YES")
            { 
                levelTarget = int.Parse(ProgressionHuntManager.ProgressionHuntReward_OBuck[row]);
                timeLimit = ProgressionHuntManager.LevelTimeLimit[row].Trim();
            }
            else if (FullTournamentInitializer.isTournamentDay3 == "YES")
            { 
                levelTarget = int.Parse(ProgressionHuntManager.ProgressionHuntReward_OBuck[row]);
                timeLimit = ProgressionHuntManager.LevelTimeLimit[row].Trim();
            }
        }

        // The limit is read by position: one digit at index 0, then two digits at index 2 and 3.
        // The first number becomes minutes and the second seconds of countdown. "2:30:00" gives
        // 2*60+30 = 150 seconds, shown as 02:30; the default gives 540.
        int timerHours =int.Parse( timeLimit.Substring(0, 1));
        int timerMinutes = int.Parse(timeLimit.Substring(2, 2));

        missionTime = (timerHours * 60) + timerMinutes;
        totalTime = missionTime;

        //Set kill type
        if (ProShopManager.ProgressionHuntNumber > 0 && MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
        {
            if (SnapToCenter.currentArea == 1)
            {
                kill_type = ProgressionHuntManager.KillType[ProShopManager.ProgressionHuntNumber - 1].Trim();
                kill_quantity = int.Parse(ProgressionHuntManager.KillQuantity[ProShopManager.ProgressionHuntNumber - 1].Trim());
            }
            else if (SnapToCenter.currentArea == 2)
            {
                kill_type = ProgressionHuntManagerR2.KillType[ProShopManager.ProgressionHuntNumberR2 - 1].Trim();
                kill_quantity = int.Parse(ProgressionHuntManagerR2.KillQuantity[ProShopManager.ProgressionHuntNumberR2 - 1].Trim());
            }
        }

        if (MissionManager.Hunt_type == 2)
        {
            if (SnapToCenter.currentArea == 1)
            {
                kill_type = HuntListStringCSV.CashHuntKillType[ProShopManager.cash_hunt_number - 1].Trim();
                kill_quantity = int.Parse(HuntListStringCSV.CashHuntKillQuantity[ProShopManager.cash_hunt_number - 1].Trim());
            }
            else if (SnapToCenter.currentArea == 2)
            {
                kill_type = HuntListStringCSVR2.CashHuntKillType[ProShopManager.cash_hunt_numberR2 - 1].Trim();
                kill_quantity = int.Parse(HuntListStringCSVR2.CashHuntKillQuantity[ProShopManager.cash_hunt_numberR2 - 1].Trim());
            }
        }

        if (MissionManager.Hunt_type == 3)
        {
            if (SnapToCenter.currentArea == 1)
            {
                kill_type = HuntListStringCSV.InvitationalKillType[ProShopManager.Invitational_Hunt_Number - 1].Trim();
                kill_quantity = int.Parse(HuntListStringCSV.InvitationalHuntKillQuantity[ProShopManager.Invitational_Hunt_Number - 1].Trim());
            }
            else if (SnapToCenter.currentArea == 2)
            {
                kill_type = HuntListStringCSVR2.InvitationalKillType[ProShopManager.Invitational_Hunt_NumberR2 - 1].Trim();
                kill_quantity = int.Parse(HuntListStringCSVR2.InvitationalHuntKillQuantity[ProShopManager.Invitational_Hunt_NumberR2 - 1].Trim());
            }
        }

        if (MissionManager.Hunt_type == 4)
        {
            // Tournament kill rules come from the parsed tournament data at the stored tournament
            // hunt number, not from the random row used for the time limit.
            if (FullTournamentInitializer.isTournamentDay1 == "YES")
            {
                kill_type = FullTournamentParser.day1KillTypes[BowHunterMemory.GetTournamentHuntNum()-1].Trim();
                kill_quantity = FullTournamentParser.day1KillQuantity[BowHunterMemory.GetTournamentHuntNum()-1];
            }
            else if (FullTournamentInitializer.isTournamentDay2 == "YES")
            { 
                kill_type = FullTournamentParser.day2KillTypes[BowHunterMemory.GetTournamentHuntNum()-1].Trim();
                kill_quantity = FullTournamentParser.day2KillQuantity[BowHunterMemory.GetTournamentHuntNum()-1];
            }
            else if (FullTournamentInitializer.isTournamentDay3 == "YES")
            {
                kill_type = FullTournamentParser.day3KillTypes[BowHunterMemory.GetTournamentHuntNum()-1].Trim();
                kill_quantity = FullTournamentParser.day3KillQuantity[BowHunterMemory.GetTournamentHuntNum()-1];
            }
        }

        //Set objective text
        if (MissionManager.Hunt_type == 1 && ProShopManager.ProgressionHuntNumber > 0)
        {
            if (SnapToCenter.currentArea == 1)
            {
                objectiveText.text = HuntListStringCSV.LevelObjective[ProShopManager.ProgressionHuntNumber - 1];
            }
            else if (SnapToCenter.currentArea == 2)
            {
                objectiveText.text = HuntListStringCSVR2.LevelObjective[ProShopManager.ProgressionHuntNumberR2 - 1];
            }
        }

        if (MissionManager.Hunt_type == 2)
        {
            if (SnapToCenter.currentArea == 1)
            {
                objectiveText.text = HuntListStringCSV.CashHuntObjective[ProShopManager.cash_hunt_number - 1];
            }
            else if (SnapToCenter.currentArea == 2)
            {
                objectiveText.text = HuntListStringCSVR2.CashHuntObjective[ProShopManager.cash_hunt_numberR2 - 1];
            }
        }

        if (MissionManager.Hunt_type == 3)
        {

            if (SnapToCenter.currentArea == 1)
            {
                objectiveText.text = HuntListStringCSV.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_Number - 1];
            }
            else if (SnapToCenter.currentArea == 2)
            {
                objectiveText.text = HuntListStringCSVR2.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_NumberR2 - 1];
            }
        }

        if (MissionManager.Hunt_type == 4)
        {
            if (FullTournamentInitializer.isTournamentDay1 == "YES")
            {
                objectiveText.text = FullTournamentParser.day1ShortDescriptions[BowHunterMemory.GetTournamentHuntNum()-1];
            }
            else if (FullTournamentInitializer.isTournamentDay2 == "YES")
            { 
                objectiveText.text = FullTournamentParser.day2ShortDescriptions[BowHunterMemory.GetTournamentHuntNum()-1];
            }
            else if (FullTournamentInitializer.isTournamentDay3 == "YES")
            {
                objectiveText.text = FullTournamentParser.day3ShortDescriptions[BowHunterMemory.GetTournamentHuntNum()-1];
            }
        }

        // Per-hunt counters start at zero. The shot values are reset here and nowhere else in this
        // class.
        currentMissionNum = missionNum;
        levelUpTimer = 0;
        objectiveVal = 0;

        headShotVal = 0;
        heartShotVal = 0;
        lungShotVal = 0;
        hitVal = 0;

        // Each alarm plays only once, because a threshold check stays true for a whole second of
        // FixedUpdate steps.
        alarm1Playing = false;
        alarm2Playing = false;
        alarm3Playing = false;
	}
	
	void FixedUpdate () 
    {

        // In the tutorial, the timer, objective and alert HUD are hidden on every step.
        if (ProShopManager.ProgressionHuntNumber == 0)
        {
            timerText.active = false;
            objectiveText.active = false;
            alert.active = false;
            TimerBG.active = false;
            ObjectiveBG.active = false;
        }

        // A bought extension adds 30 seconds and hides the timer instruction. totalTime is
        // unchanged, so the thresholds below stay where they were.
        if (increaseTimer)
        {
            increaseTimer = false;
            missionTime += 30;
            alert.NormalTexture = alert3;

            ShowTimerInstruction = false;
        }

        if (ShowTimerInstruction)
        {
            TimerInst.SetActive(true);
        }
        else
        {
            TimerInst.SetActive(false);
        }

		// Republished every step so other scripts read current values through the static fields.
		currentMissionNum = missionNum;
        currentTime = missionTime;
        levelTargetVal = levelTarget;

        // When time runs out, the hunt is marked failed for the encouragement screen. objectiveVal
        // is the floor of money earned over the target: 250 earned against a 100 target gives 2.
        if (missionTime == 0)
        {
            //check results
            objectiveVal = Mathf.FloorToInt(Storage.levelMoney / levelTargetVal);

            if (objectiveVal == 0 && !GameManager.isLevelFailed)
            {
            }

            EncouragementScreenScript.isLevelFailed = true;
            if (!isGameManagerEncouragement)
            {
                GameManager.isEncouragement = true;
                isGameManagerEncouragement = true;
            }
            // Stops this object's audio so an alarm does not keep playing over the result screen.
            audio.Stop();
            StopCoroutine("DecreaseTimeRemaining");
        }

        //stampade
        if(missionTime > 0 && DeerAIScript.isStampedeHunt && stampade.deer_destroyed == 6) //check results
        {
            objectiveVal = Mathf.FloorToInt(Storage.levelMoney / levelTargetVal);

            if (objectiveVal == 0 && !GameManager.isLevelFailed)
            {
            }

            EncouragementScreenScript.isLevelFailed = true;
            if (!isGameManagerEncouragement)
            {
                GameManager.isEncouragement = true;
                isGameManagerEncouragement = true;
            }
            StopCoroutine("DecreaseTimeRemaining");
        }

        // Thresholds use integer division on totalTime; with 150 seconds they are 75, 37 and 18.
        // These are exact matches, so each branch holds for the one second the countdown sits on
        // that value. For short limits two thresholds can coincide, and the earlier branch wins.
        if (missionTime == Mathf.FloorToInt(totalTime / 2))
        {
            alert.NormalTexture = alert2;
        }
        else if (missionTime == Mathf.FloorToInt(totalTime / 4))
        {
            alert.NormalTexture = alert3;

            // alarm2 plays once, and only while no level-up or failure is showing on either
            // manager.
            if (!alarm2Playing)
            {
                if (!EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed)
                {
                    if (!GameManager.isLevelUp && !GameManager.isLevelFailed)
                    {
                        alarm2Playing = true;
                        audio.PlayOneShot(alarm2);
                    }
                }
            }
        }
        else if (missionTime == Mathf.FloorToInt(totalTime / 8))
        {
            alert.NormalTexture = alert4;

            // At one eighth left, the timer instruction shows if time can still be bought.
            if (canPurchaseTime && !EncouragementScreenScript.isLevelFailed && !EncouragementScreenScript.isLevelUp)
            {
                ShowTimerInstruction = true;
            }

           
                // alarm3 and the automatic purchase prompt wait until the action camera is off.
                // Since this is checked every step, they can still fire later in that same second.
                // The prompt opens by setting the purchase screen's area, clearing its left and
                // right flags, then raising isPurchasePrompt.
                if (!alarm3Playing)
                {
                    if (!EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed)
                    {
                        if (!GameManager.isLevelUp && !GameManager.isLevelFailed)
                        {
                            if (!ActionCamera.camera.enabled)
                            {
                                audio.PlayOneShot(alarm3);
                                alarm3Playing = true;

                                alert.buttonState = EasyButton.ButtonState.Up;
                                ShowTimerInstruction = false;
                                InGamePurchaseSnapToCenter.currentArea = 7;
                                InGamePurchaseSnapToCenter.isLeft = false;
                                InGamePurchaseSnapToCenter.isRight = false;
                                GameManager.isPurchasePrompt = true;
                            }
                        }
                    }
                }
            

            
        }
        else
        {
            // Below one eighth, pressing the alert button opens the same purchase prompt while
            // time can still be bought. The button is set back to Up so one press opens it only
            // once.
            if (missionTime < Mathf.FloorToInt(totalTime / 8))
            {
                if (canPurchaseTime && !ActionCamera.camera.enabled && !EncouragementScreenScript.isLevelFailed && !EncouragementScreenScript.isLevelUp)
                {
                    if (alert.buttonState == EasyButton.ButtonState.Down)
                    {
                        if (!EncouragementScreenScript.isLevelFailed && !EncouragementScreenScript.isLevelUp )
                        {
                                if (!ActionCamera.camera.enabled)
                                {
                                    alert.buttonState = EasyButton.ButtonState.Up;
                                         ShowTimerInstruction = false;
                                         InGamePurchaseSnapToCenter.currentArea = 7;
                                         InGamePurchaseSnapToCenter.isLeft = false;
                                         InGamePurchaseSnapToCenter.isRight = false;
                                         GameManager.isPurchasePrompt = true;
                                }
                        }
                    }
                }
            }
        }

        timerText.text = TimerTextVal();

        // In the tutorial, any kill with the target cleared in the action camera passes the level.
        if (ProShopManager.ProgressionHuntNumber == 0 && GameManager.deerKilled > 0)
        {
            if (AS_ActionCamera.clearTargetOn)
            {
                GameManager.isLevelUp = true;
                Debug.Log("Deer Killed "+GameManager.deerKilled);
            }

        }

        // Level-up needs the kill goal and the clear-target state, then 10 more FixedUpdate steps
        // with the action camera closed. Hunt number 30 also ends the game.
        if (GameManager.deerKilled >= kill_quantity)
        {
            if (AS_ActionCamera.clearTargetOn && ProShopManager.ProgressionHuntNumber > 0)
            {
                levelUpTimer++;
                // On success, objectiveVal is the target itself rather than money over target.
                objectiveVal = Mathf.FloorToInt(levelTargetVal);
                if (levelUpTimer >= 10 && !ActionCamera.camera.enabled)
                {
                    levelUpTimer = 0;
                    if (ProShopManager.ProgressionHuntNumber == 30)
                        GameManager.isGameEnd = true;
                    EncouragementScreenScript.isLevelUp = true;
                    if (!isGameManagerEncouragement)
                    {
                        GameManager.isEncouragement = true;
                        isGameManagerEncouragement = true;
                    }
                    audio.Stop();
                    StopCoroutine("DecreaseTimeRemaining");
                }
            }
        }
        else if (ProShopManager.ProgressionHuntNumber == 0 && PlayerControlScript.arrowsFired >= 3)
        {
            GameManager.isLevelUp = true;
        }

	}

    /// <summary>
    /// Called once a second by InvokeRepeating. Time passes only after the scene has started and
    /// while no result screen, pause, purchase prompt or action camera is up. Once FixedUpdate's
    /// zero branch marks failure, the count stays at 0.
    /// </summary>
    private void DecreaseTimeRemaining()
    {
        if (!GameManager.isSceneStart)
        {
            if (!EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed)
            {
                if (!GameManager.isPaused && !GameManager.isLevelUp && !GameManager.isLevelFailed && !GameManager.isPurchasePrompt)
                {
                    if (!ActionCamera.camera.enabled)
                    {
                        missionTime -= 1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Splits the seconds into two-digit minutes and seconds, so 150 becomes "02:30" and 540
    /// becomes "09:00".
    /// </summary>
    private string TimerTextVal()
    {
        int minutes = Mathf.FloorToInt(missionTime / 60F);
        int seconds = Mathf.FloorToInt(missionTime - minutes * 60);

        return string.Format("{0:00}:{1:00}", minutes, seconds);
    }
}
