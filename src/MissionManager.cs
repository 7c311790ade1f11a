/*
 * Drives the hunt-briefing panel. On every physics step it picks the active hunt kind from static
 * flags, fills the name, objective, difficulty, reward and energy text meshes from area or
 * tournament tables, and compares the equipped bow, arrows and battery counts with the hunt's
 * recommended gear. Each shortfall sets a static canClick flag and an alert sprite, and for bow
 * and arrow a gold upgrade cost. On level selection a shortfall raises
 * ProShopManager.RecomendedGearNotSelected; the next step consumes that flag and may open one
 * upgrade prompt, checking bow, then arrow, then thermal, then infrared. Start must run before
 * FixedUpdate because it allocates the shared recomendedWeapons array and resets the prompt
 * counters.
 */
using UnityEngine;

    /// <summary>
    /// The public static fields belong to the class, not to one instance, so other scripts can read
    /// them and they keep their values when a new instance is created. Start resets only some of
    /// them, and numOfShowUpgrade is never reset in this class.
    /// </summary>
    public class MissionManager : MonoBehaviour {
    
    /// <summary>
    /// Holds one entry per gear kind in fixed order: 0 bow, 1 arrow, 2 thermal, 3 infrared. It is
    /// copied from the canClick flags only when recalculateArray is set, and read to choose which
    /// prompt opens. Start allocates it, so it is null before then.
    /// </summary>
    public static bool[] recomendedWeapons;
	/// <summary>
	/// Set in the same step that arms showUpgradeWindow, so the snapshot into recomendedWeapons is
	/// taken as the window is armed. It is cleared as soon as the copy is done.
	/// </summary>
	private bool recalculateArray;
	/// <summary>
	/// Once armed, it stays armed across steps until ProShopManager reports both isLevelSelection
	/// and RecomendedGearNotSelectedOnce, or until no gear is short any more.
	/// </summary>
	private bool showUpgradeWindow;
    /// <summary>
    /// Records which prompt was opened last: 0 after Start, then 1 bow, 2 arrow, 3 thermal, 4
    /// infrared.
    /// </summary>
    public static int currentUpgradeWindow;
	
	public bool showBowUpgradeWindow;
	public bool showArrowUpgradeWindow;
	public bool showThermalUpgradeWindow;
	public bool showInfraredUpgradeWindow;
    public static int missionNum;
    /// <summary>
    /// FixedUpdate tests the hunt-kind flags in the order progression, cash, invitation,
    /// tournament, so if more than one is true the earliest wins. ProgreassionHunt starts true,
    /// which makes progression the default.
    /// </summary>
    public static bool CashHunt;
    public static bool InvitationHunt;
    public static bool TournamentHunt;
	public static bool ProgreassionHunt = true;
    /// <summary>
    /// Holds 1 for progression, 2 for cash, 3 for invitation and 4 for tournament. It is passed to
    /// SelectMissionButton, which highlights AllHuntButton[Hunt_type - 1].
    /// </summary>
    public static int Hunt_type = 1;
    /// <summary>
    /// The active branch of FixedUpdate rewrites these text meshes on every step. rewardGold shows
    /// the XP column for progression and invitation hunts.
    /// </summary>
    public tk2dTextMesh HuntName ;
	public tk2dTextMesh objective;
    public tk2dTextMesh difficultyLevel;
    public tk2dTextMesh rewardCash;
    public tk2dTextMesh rewardGold;
    public tk2dTextMesh requiredEnergy;
	/// <summary>
	/// The thermal and infrared icon and alert pairs are shown or hidden per hunt. The bow and
	/// arrow alerts only have their sprite switched, to 6 when the gear is short and to 7 when it
	/// meets the recommendation.
	/// </summary>
	public GameObject recomendedGearBow;
    public GameObject recomendedGearArrow;
    public GameObject recomendedGearThermal;
    public GameObject recomendedGearInfrared;
    public GameObject bowAlert;
    public GameObject arrowAlert;
    public GameObject thermalAlert;
    public GameObject infraredAlert;
    /// <summary>
    /// Each flag is true when that gear falls short of the hunt's recommendation: a bow or arrow ID
    /// below the recommended level, or a battery count of zero. The flags feed recomendedWeapons
    /// and decide whether the prompt may open.
    /// </summary>
    public static bool canClickBow;
    public static bool canClickArrow;
    public static bool canClickThermal;
    public static bool canClickInfrared;
    public static int recomendedBowNumber;
    public static int recomendedArrowNumber;
    /// <summary>
    /// Indexed by Hunt_type - 1. Start writes indices 0 to 3, so the array needs at least four
    /// entries.
    /// </summary>
    public GameObject[] AllHuntButton;
	/// <summary>
	/// Counts how many times the prompt logic has been reached. It is static and never reset here,
	/// so the count carries over to new instances of this component.
	/// </summary>
	public static int numOfShowUpgrade;
    /// <summary>
    /// Lets numOfShowUpgrade rise at most once per instance. Only Start resets it.
    /// </summary>
    private bool increaseShowUpgrade;

  
    /// <summary>
    /// Gold price of the recommended bow or arrow, or 0 when the equipped gear already meets the
    /// recommendation or the price lookup throws. thermalUpgradeCost is set only in the tournament
    /// branch.
    /// </summary>
    public static int bowUpgradeCost;
    public static int arrowUpgradeCost;
    public static int thermalUpgradeCost;

    void Start () {

        // Highlights the progression button by default, before FixedUpdate has chosen a hunt kind.
        AllHuntButton[0].GetComponent<ClothingButtonStatus>().isSelected = true;
         AllHuntButton[1].GetComponent<ClothingButtonStatus>().isSelected  = false;
         AllHuntButton[2].GetComponent<ClothingButtonStatus>().isSelected  = false;
         AllHuntButton[3].GetComponent<ClothingButtonStatus>().isSelected = false;
        // The array must exist before the first FixedUpdate writes to it, and Unity calls Start
        // first. A fresh array also drops any flags copied by an earlier instance.
        recomendedWeapons = new bool[4];
        showUpgradeWindow = false;
        currentUpgradeWindow = 0;
        increaseShowUpgrade = false;
        // Resetting the count here lets each new instance of the panel run the prompt path once
        // more.
        gearMissingCount = 0;
    }

    private int gearMissingCount = 0;

    /// <summary>
    /// The canClick flags tested in the prompt section near the top were computed by the hunt
    /// branches at the end of the previous step. The prompt therefore always acts on the previous
    /// step's gear check.
    /// </summary>
    void FixedUpdate()
    {
        // Consume the flag so a single raise counts only once. The flag is raised again further
        // down whenever gear is missing, so gearMissingCount keeps climbing past 1 on later steps
        // and the prompt path shuts off.
        if (ProShopManager.RecomendedGearNotSelected)
        {
            ProShopManager.RecomendedGearNotSelected = false;
            gearMissingCount++;
        }

        // gearMissingCount only ever rises, so it equals 1 on exactly one step per instance: the
        // step right after the first raise of the flag.
        if (gearMissingCount == 1)
        {
            // Show the window on the first time and then on every multiple of 3. For example, with
            // counts 1, 3, 6 and 9 it shows, and with 2, 4 and 5 it does not. The count advances
            // once per visit with gear missing, before the test.
            if (!increaseShowUpgrade && (canClickArrow || canClickBow || canClickInfrared || canClickThermal))
            {
                numOfShowUpgrade++;
                increaseShowUpgrade = true;
            }
            // When numOfShowUpgrade is 2, the prompt is skipped for this instance. This block does
            // not run again, so it stays skipped until a new instance runs Start.
            if (numOfShowUpgrade == 1 || numOfShowUpgrade % 3 == 0)
            {
                if (canClickArrow || canClickBow || canClickInfrared || canClickThermal)
                {
                    recalculateArray = true;
                    showUpgradeWindow = true;
                }
            }
        }

        // Disarms a window that is still waiting for level selection once every shortfall has been
        // resolved, so the prompt below does not open when nothing is short.
        if (!canClickArrow && !canClickBow && !canClickInfrared && !canClickThermal)
        {
            showUpgradeWindow = false;
        }

        // Because the snapshot is taken only when the window is armed, later changes to the
        // canClick flags do not change which prompt opens.
        if (recalculateArray)
        {
            recalculateArray = false;
            recomendedWeapons[0] = canClickBow;
            recomendedWeapons[1] = canClickArrow;
            recomendedWeapons[2] = canClickThermal;
            recomendedWeapons[3] = canClickInfrared;
        }

        // For non-tournament hunts, the recommended bow and arrow levels are re-read from the
        // area's progression table every step. The hunt number is 1-based (area 1's hunt 0, the
        // tutorial hunt, has no row); the tables must be loaded before this runs.
        if (!TournamentHunt)
        {
            if (SnapToCenter.currentArea == 1 && ProShopManager.ProgressionHuntNumber > 0)
            {
                // Example: ProgressionHuntNumber 3 reads row 2 of the area 1 table. int.Parse
                // throws if the cell is not a whole number.
                ProShopManager.recomendedBow = int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumber - 1]);


            }

            // This branch has no > 0 guard, so ProgressionHuntNumberR2 must be at least 1 whenever
            // currentArea is 2.
            if (SnapToCenter.currentArea == 2)
            {
                ProShopManager.recomendedBow = int.Parse(ProgressionHuntManagerR2.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumberR2 - 1]);


            }


        }

        if (!TournamentHunt)
        {
            if (SnapToCenter.currentArea == 1 && ProShopManager.ProgressionHuntNumber > 0)
            {
                // Same row lookup as for the bow, but from the arrow column. The hunt branches
                // later in this step compare the result with the equipped arrow.
                ProShopManager.recomendedArrow = int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Arrow[ProShopManager.ProgressionHuntNumber - 1]);


            }

            if (SnapToCenter.currentArea == 2)
            {
                ProShopManager.recomendedArrow = int.Parse(ProgressionHuntManagerR2.Prog_Hunt_Recommended_Arrow[ProShopManager.ProgressionHuntNumberR2 - 1]);


            }

        }


        // Opens at most one prompt per arming. The window flag is cleared first, and the first
        // short item in the order bow, arrow, thermal, infrared wins. For example, the snapshot
        // {false, true, true, false} opens the arrow prompt with currentUpgradeWindow 2, and the
        // thermal shortfall gets no prompt from this arming.
        if (showUpgradeWindow && ProShopManager.isLevelSelection && ProShopManager.RecomendedGearNotSelectedOnce)
        {
            showUpgradeWindow = false;
            if (recomendedWeapons[0])
            {

                // The recommended level is reloaded just before the prompt opens. There is no > 0
                // guard here, so ProgressionHuntNumber must be at least 1 when currentArea is 1.
                if (!TournamentHunt)
                {
                    if (SnapToCenter.currentArea == 1)
                    {
                        ProShopManager.recomendedBow = int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumber - 1]);


                    }

                    if (SnapToCenter.currentArea == 2)
                    {
                        ProShopManager.recomendedBow = int.Parse(ProgressionHuntManagerR2.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumberR2 - 1]);


                    }
                }
                else
                {


                    // The days are tested in the order 1, 2, 3, and the first "YES" wins.
                    // GetTournamentHuntNum is 1-based, so hunt 1 reads index 0 of that day's
                    // suggestion list.
                    if (FullTournamentInitializer.isTournamentDay1 == "YES")
                    {

                        ProShopManager.recomendedBow = FullTournamentParser.day1BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];



                    }

                    else if (FullTournamentInitializer.isTournamentDay2 == "YES")
                    {

                        ProShopManager.recomendedBow = FullTournamentParser.day2BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];



                    }

                    else if (FullTournamentInitializer.isTournamentDay3 == "YES")
                    {

                        ProShopManager.recomendedBow = FullTournamentParser.day3BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];



                    }
                }



                // Sets the shared flag for the chosen item and requests the prompt.
                // currentUpgradeWindow records the same choice as 1.
                ProShopManager.FromRecomendedBow = true;
                ProShopManager.show_upgrade_prompt = true;
                currentUpgradeWindow = 1;

            }
            else if (recomendedWeapons[1])
            {
                // Mirrors the bow case, using the arrow columns of the progression tables and the
                // day arrow suggestion lists.
                if (!TournamentHunt)
                {
                    if (SnapToCenter.currentArea == 1)
                    {
                        ProShopManager.recomendedArrow = int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Arrow[ProShopManager.ProgressionHuntNumber - 1]);


                    }

                    if (SnapToCenter.currentArea == 2)
                    {
                        ProShopManager.recomendedArrow = int.Parse(ProgressionHuntManagerR2.Prog_Hunt_Recommended_Arrow[ProShopManager.ProgressionHuntNumberR2 - 1]);


                    }

                }
                else
                {

                    if (FullTournamentInitializer.isTournamentDay1 == "YES")
                    {

                        ProShopManager.recomendedArrow = FullTournamentParser.day1ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];



                    }

                    else if (FullTournamentInitializer.isTournamentDay2 == "YES")
                    {

                        ProShopManager.recomendedArrow = FullTournamentParser.day2ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];



                    }

                    else if (FullTournamentInitializer.isTournamentDay3 == "YES")
                    {

                        ProShopManager.recomendedArrow = FullTournamentParser.day3ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];



                    }
                }
                // Records the arrow choice as window 2.
                ProShopManager.FromRecomendedArrow = true;
                ProShopManager.show_upgrade_prompt = true;
                currentUpgradeWindow = 2;
            }
            else if (recomendedWeapons[2])
            {

                // Thermal and infrared have no level to look up, so only the flag, the prompt
                // request and the window number are set.
                ProShopManager.FromRecomendedThermal = true;
                ProShopManager.show_upgrade_prompt = true;
                currentUpgradeWindow = 3;

            }
            else if (recomendedWeapons[3])
            {

                ProShopManager.FromRecomendedInfrared = true;
                ProShopManager.show_upgrade_prompt = true;
                currentUpgradeWindow = 4;

            }

        }

        // This branch needs ProgressionHuntNumber to be at least 1. Kill type and play time both
        // come from ProgressionHuntManager rows indexed by ProgressionHuntNumber - 1.
        if (ProgreassionHunt && ProShopManager.ProgressionHuntNumber > 0)
        {

                string the_kill_type = ProgressionHuntManager.KillType[ProShopManager.ProgressionHuntNumber - 1];

                string the_time_of_the_hunt = ProgressionHuntManager.GamePlayTime[ProShopManager.ProgressionHuntNumber - 1];

                // string.Contains does a case-sensitive ordinal match, so only the lowercase
                // "dusk" shows the infrared pair.
                if (the_time_of_the_hunt.Contains("dusk"))
                {

                    recomendedGearInfrared.SetActive(true);
                    infraredAlert.SetActive(true);

                    // Places the infrared pair at one of two x positions about 233 units apart,
                    // depending on whether a lung or heart kill type also shows the thermal pair.
                    // The two conditions are complements, so exactly one of them runs.
                    if (!the_kill_type.Contains("lung") && !the_kill_type.Contains("heart"))
                    {

                        recomendedGearInfrared.transform.localPosition = new Vector3(-752.6873f, -740.1942f, 121.8027f);
                        infraredAlert.transform.localPosition = new Vector3(-674.0255f, -774.8641f, 118.7371f);

                    }
                    else if (the_kill_type.Contains("lung") || the_kill_type.Contains("heart"))
                    {

                        recomendedGearInfrared.transform.localPosition = new Vector3(-519.5399f, -740.1942f, 121.8027f);
                        infraredAlert.transform.localPosition = new Vector3(-440.8781f, -774.8641f, 118.7371f);

                    }



                    // Any remaining battery counts as met: sprite 7, not clickable. Zero batteries
                    // marks infrared as short: sprite 6, clickable.
                    if (ProShopManager.infraredBatteryCount > 0)
                    {

                        infraredAlert.GetComponent<tk2dSprite>().spriteId = 7;
                        canClickInfrared = false;
                    }
                    else
                    {

                        infraredAlert.GetComponent<tk2dSprite>().spriteId = 6;
                        canClickInfrared = true;
                    }

                }
                else
                {
                    recomendedGearInfrared.SetActive(false);
                    infraredAlert.SetActive(false);
                }

                // Lung or heart kill types show the thermal pair and judge it by
                // thermalBatteryCount, using the same rule as infrared.
                if (the_kill_type.Contains("lung") || the_kill_type.Contains("heart"))
                {

                    recomendedGearThermal.SetActive(true);
                    thermalAlert.SetActive(true);

                    if (ProShopManager.thermalBatteryCount > 0)
                    {

                        thermalAlert.GetComponent<tk2dSprite>().spriteId = 7;
                        canClickThermal = false;
                    }
                    else
                    {

                        thermalAlert.GetComponent<tk2dSprite>().spriteId = 6;
                        canClickThermal = true;
                    }

                }
                else
                {
                    recomendedGearThermal.SetActive(false);
                    thermalAlert.SetActive(false);
                }


                // Area 1 reads the equipped bow from BowHunterMemory.GetBowEquipped and area 2
                // from ProShopManager.SelectedBow; both are 1-based indexes into Storage.BowID.
                // Example: equipped bow 2, BowID[1] = "3" and recomendedBow 4 gives 3 < 4, so the
                // bow is short and its cost is BowPrice_Gold[3].
                if (SnapToCenter.currentArea == 1)
                {
                    if (int.Parse(Storage.BowID[BowHunterMemory.GetBowEquipped()-1]) >= ProShopManager.recomendedBow)
                    {

                        bowUpgradeCost = 0;
                        bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                        canClickBow = false;

                    }
                    else
                    {

                        // A price that is missing or not numeric falls back to 0 instead of ending
                        // the step. The bow is still marked short.
                        try
                        {
                            bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                        }
                        catch (System.Exception)
                        {

                            bowUpgradeCost = 0;

                        }



                        bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                        canClickBow = true;

                    }
                }

                if (SnapToCenter.currentArea == 2)
                {
                    // Same comparison as area 1, but the bow index comes from SelectedBow.
                    if (int.Parse(Storage.BowID[ProShopManager.SelectedBow - 1])  >= ProShopManager.recomendedBow)
                    {

                        bowUpgradeCost = 0;
                        bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                        canClickBow = false;

                    }
                    else
                    {

                        try
                        {
                            bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                        }
                        catch (System.Exception)
                        {

                            bowUpgradeCost = 0;

                        }



                        bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                        canClickBow = true;

                    }
                }


                // Both areas use arrowEquipped, and their blocks are identical. The area only
                // matters for which table recomendedArrow was loaded from earlier in this step.
                if (SnapToCenter.currentArea == 1)
                {
                    if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= ProShopManager.recomendedArrow)
                    {

                        arrowUpgradeCost = 0;
                        arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                        canClickArrow = false;

                    }
                    else
                    {

                        try
                        {
                            // Example: recomendedArrow 2 reads ArrowPrice_Gold[1]. A failed parse
                            // or an out-of-range index leaves the cost at 0.
                            arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);
                        }
                        catch (System.Exception)
                        {

                            arrowUpgradeCost = 0;

                        }


                        arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                        canClickArrow = true;

                    }
                }

                if (SnapToCenter.currentArea == 2)
                {
                    if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= ProShopManager.recomendedArrow)
                    {

                        arrowUpgradeCost = 0;
                        arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                        canClickArrow = false;

                    }
                    else
                    {

                        try
                        {
                            arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);
                        }
                        catch (System.Exception)
                        {

                            arrowUpgradeCost = 0;

                        }


                        arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                        canClickArrow = true;

                    }

                }

                // Tell ProShopManager that gear is missing. On the next step this flag is consumed
                // at the top of FixedUpdate and counted in gearMissingCount.
                if (canClickBow || canClickArrow || canClickInfrared || canClickThermal)
                {

                    // The flag is raised only on the level-selection screen, so shortfalls found
                    // elsewhere do not advance gearMissingCount.
                    if (ProShopManager.isLevelSelection)
                    {

                        ProShopManager.RecomendedGearNotSelected = true;


                    }
                }

                // The progression button is marked as selected again on every step while this
                // branch runs.
                Hunt_type = 1;
                SelectMissionButton(Hunt_type);

                if (SnapToCenter.currentArea == 1)
                {
                    // Area 1 shows an energy cost of 1 and area 2 a cost of 2. The reward columns
                    // are shown as stored, without parsing.
                    HuntName.text = HuntListStringCSV.ProgressionHuntLevelName[ProShopManager.ProgressionHuntNumber - 1];
                    objective.text = HuntListStringCSV.LevelObjective[ProShopManager.ProgressionHuntNumber - 1];
                    difficultyLevel.text = HuntListStringCSV.ProgressionHuntDifficulty[ProShopManager.ProgressionHuntNumber - 1];
                    rewardCash.text = ProgressionHuntManager.ProgressionHuntReward_OBuck[ProShopManager.ProgressionHuntNumber - 1];
                    rewardGold.text = ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber - 1];
                    requiredEnergy.text = "" + 1;
                }

                if (SnapToCenter.currentArea == 2)
                {
                    // Area 2 reads every column with ProgressionHuntNumberR2, so that number must
                    // be at least 1 here.
                    HuntName.text = HuntListStringCSVR2.ProgressionHuntLevelName[ProShopManager.ProgressionHuntNumberR2 - 1];
                    objective.text = HuntListStringCSVR2.LevelObjective[ProShopManager.ProgressionHuntNumberR2 - 1];
                    difficultyLevel.text = HuntListStringCSVR2.ProgressionHuntDifficulty[ProShopManager.ProgressionHuntNumberR2 - 1];
                    rewardCash.text = ProgressionHuntManagerR2.ProgressionHuntReward_OBuck[ProShopManager.ProgressionHuntNumberR2 - 1];
                    rewardGold.text = ProgressionHuntManagerR2.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumberR2 - 1];
                    requiredEnergy.text = "" + 2;
                }
        }
        else if (ProgreassionHunt && ProShopManager.ProgressionHuntNumber == 0)
        {


                // Hunt number 0 gets fixed text. This branch sets only the text meshes; it does
                // not touch the gear alerts, the canClick flags or Hunt_type.
                HuntName.text = "#1 Day Hunt";
                objective.text = "Kill one deer for Venison";
                difficultyLevel.text = "Stalk: Easy shot";
                rewardCash.text = "100";
                rewardGold.text = "100";
                requiredEnergy.text = "" + 1;
        }
        else if (CashHunt)
        {

            // Cash hunts take their text from the current area's cash tables and give no XP. Their
            // gear checks cover thermal, bow and arrow, and this branch does not raise
            // RecomendedGearNotSelected.
            Hunt_type = 2;
            SelectMissionButton(Hunt_type);

            string the_kill_type = "";

            if (SnapToCenter.currentArea == 1)
            {
                // cash_hunt_number is 1-based, so hunt 1 reads index 0 of each cash column.
                HuntName.text = HuntListStringCSV.CashHuntName[ProShopManager.cash_hunt_number - 1];
                requiredEnergy.text = "" + 1;
                objective.text = HuntListStringCSV.CashHuntObjective[ProShopManager.cash_hunt_number - 1];
                difficultyLevel.text = HuntListStringCSV.CashHuntDifficultyLevel[ProShopManager.cash_hunt_number - 1];
                rewardCash.text = HuntListStringCSV.CashHuntMoney[ProShopManager.cash_hunt_number - 1];
                rewardGold.text = "0";
                 the_kill_type = HuntListStringCSV.CashHuntKillType[ProShopManager.cash_hunt_number - 1];
            }

            if (SnapToCenter.currentArea == 2)
            {
                // Area 2 uses cash_hunt_numberR2 and shows an energy cost of 2.
                HuntName.text = HuntListStringCSVR2.CashHuntName[ProShopManager.cash_hunt_numberR2 - 1];
                requiredEnergy.text = "" + 2;
                objective.text = HuntListStringCSVR2.CashHuntObjective[ProShopManager.cash_hunt_numberR2 - 1];
                difficultyLevel.text = HuntListStringCSVR2.CashHuntDifficultyLevel[ProShopManager.cash_hunt_numberR2 - 1];
                rewardCash.text = HuntListStringCSVR2.CashHuntMoney[ProShopManager.cash_hunt_numberR2 - 1];
                rewardGold.text = "0";
                the_kill_type = HuntListStringCSVR2.CashHuntKillType[ProShopManager.cash_hunt_numberR2 - 1];
            }

            // The thermal pair follows the same lung-or-heart and battery rule as in the
            // progression branch.
            if (the_kill_type.Contains("lung") || the_kill_type.Contains("heart"))
            {

                recomendedGearThermal.SetActive(true);
                thermalAlert.SetActive(true);

                if (ProShopManager.thermalBatteryCount > 0)
                {

                    thermalAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickThermal = false;
                }
                else
                {

                    thermalAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickThermal = true;
                }

            }
            else
            {
                recomendedGearThermal.SetActive(false);
                thermalAlert.SetActive(false);
            }


            // Cash hunts have no recommendation column of their own here. recomendedBow and
            // recomendedArrow hold whatever the top of this step left, which comes from the
            // progression tables when currentArea is 1 or 2.
            if (SnapToCenter.currentArea == 1)
            {
                if (int.Parse(Storage.BowID[BowHunterMemory.GetBowEquipped()  - 1]) >= ProShopManager.recomendedBow)
                {

                    bowUpgradeCost = 0;
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {

                    try
                    {
                        // A missing or non-numeric price falls back to 0, as in the progression
                        // branch.
                        bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                    }
                    catch (System.Exception)
                    {

                        bowUpgradeCost = 0;

                    }



                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;

                }
            }

            if (SnapToCenter.currentArea == 2)
            {
                if (int.Parse(Storage.BowID[ProShopManager.SelectedBow - 1]) >= ProShopManager.recomendedBow)
                {

                    bowUpgradeCost = 0;
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {

                    try
                    {
                        bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                    }
                    catch (System.Exception)
                    {

                        bowUpgradeCost = 0;

                    }



                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;

                }
            }

            if (SnapToCenter.currentArea == 1)
            {
                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= ProShopManager.recomendedArrow)
                {

                    arrowUpgradeCost = 0;
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                    try
                    {
                        arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);
                    }
                    catch (System.Exception)
                    {

                        arrowUpgradeCost = 0;

                    }



                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;

                }
            }

            if (SnapToCenter.currentArea == 2)
            {
                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= ProShopManager.recomendedArrow)
                {

                    arrowUpgradeCost = 0;
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                    try
                    {
                        arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);
                    }
                    catch (System.Exception)
                    {

                        arrowUpgradeCost = 0;

                    }



                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;

                }
            }



        }
        else if (InvitationHunt)
        {

            // Invitational hunts show an energy cost of 2 in both areas and reward XP only. Their
            // gear checks match the cash branch.
            Hunt_type = 3;
            SelectMissionButton(Hunt_type);




            string the_kill_type = "";

            if (SnapToCenter.currentArea == 1)
            {
                // Invitational_Hunt_Number is 1-based, so hunt 1 reads index 0.
                HuntName.text = HuntListStringCSV.InvitationalHuntName[ProShopManager.Invitational_Hunt_Number - 1];
                requiredEnergy.text = "" + 2;
                objective.text = HuntListStringCSV.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_Number - 1];
                difficultyLevel.text = HuntListStringCSV.InvitationalHuntDifficultyLevel[ProShopManager.Invitational_Hunt_Number - 1];
                rewardCash.text = "0";
                the_kill_type = HuntListStringCSV.InvitationalKillType[ProShopManager.Invitational_Hunt_Number - 1];
                rewardGold.text = HuntListStringCSV.InvitationalHuntXPReward[ProShopManager.Invitational_Hunt_Number - 1];

            }

            if (SnapToCenter.currentArea == 2)
            {
                HuntName.text = HuntListStringCSVR2.InvitationalHuntName[ProShopManager.Invitational_Hunt_NumberR2 - 1];
                requiredEnergy.text = "" + 2;
                objective.text = HuntListStringCSVR2.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_NumberR2 - 1];
                difficultyLevel.text = HuntListStringCSVR2.InvitationalHuntDifficultyLevel[ProShopManager.Invitational_Hunt_NumberR2 - 1];
                rewardCash.text = "0";
                the_kill_type = HuntListStringCSVR2.InvitationalKillType[ProShopManager.Invitational_Hunt_NumberR2 - 1];
                rewardGold.text = HuntListStringCSVR2.InvitationalHuntXPReward[ProShopManager.Invitational_Hunt_NumberR2 - 1];

            }

            // Same thermal rule as the other branches.
            if (the_kill_type.Contains("lung") || the_kill_type.Contains("heart"))
            {

                recomendedGearThermal.SetActive(true);
                thermalAlert.SetActive(true);

                if (ProShopManager.thermalBatteryCount > 0)
                {

                    thermalAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickThermal = false;
                }
                else
                {

                    thermalAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickThermal = true;

                }

            }
            else
            {
                recomendedGearThermal.SetActive(false);
                thermalAlert.SetActive(false);
            }


            if (SnapToCenter.currentArea == 1)
            {
                if (int.Parse(Storage.BowID[BowHunterMemory.GetBowEquipped() - 1]) >= ProShopManager.recomendedBow)
                {
                    bowUpgradeCost = 0;
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {

                    try
                    {
                        bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                    }
                    catch (System.Exception)
                    {

                        bowUpgradeCost = 0;

                    }



                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;

                }
            }

            if (SnapToCenter.currentArea == 2)
            {
                if (int.Parse(Storage.BowID[ProShopManager.SelectedBow - 1]) >= ProShopManager.recomendedBow)
                {

                    bowUpgradeCost = 0;
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {

                    try
                    {
                        bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                    }
                    catch (System.Exception)
                    {

                        bowUpgradeCost = 0;

                    }



                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;

                }
            }

            if (SnapToCenter.currentArea == 1)
            {

                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= ProShopManager.recomendedArrow)
                {

                    arrowUpgradeCost = 0;
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                    try
                    {
                        arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);
                    }
                    catch (System.Exception)
                    {

                        arrowUpgradeCost = 0;

                    }



                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;

                }

            }

            if (SnapToCenter.currentArea == 2)
            {

                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= ProShopManager.recomendedArrow)
                {

                    arrowUpgradeCost = 0;
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                    try
                    {
                        arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);
                    }
                    catch (System.Exception)
                    {

                        arrowUpgradeCost = 0;

                    }



                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;

                }
            }
        }

        else if (TournamentHunt)
        {

            // In tournaments the recommended levels come from the day suggestion lists instead of
            // the progression tables. recomendedBow and recomendedArrow are overwritten only when
            // the gear falls short.
            Hunt_type = 4;
            SelectMissionButton(Hunt_type);


            string the_kill_type = "";
            string the_time_of_the_hunt = "";

            // Each day reads the kill type from its own table, using the current hunt number.
            if (FullTournamentInitializer.isTournamentDay1 == "YES")
            {

                // Example: hunt 4 on day 1 reads day1KillTypes[3].
                the_kill_type = FullTournamentParser.day1KillTypes[BowHunterMemory.GetTournamentHuntNum() - 1];

            }

            else if (FullTournamentInitializer.isTournamentDay2 == "YES")
            {

                the_kill_type = FullTournamentParser.day2KillTypes[BowHunterMemory.GetTournamentHuntNum() - 1];

            }

            else if (FullTournamentInitializer.isTournamentDay3 == "YES")
            {

                the_kill_type = FullTournamentParser.day3KillTypes[BowHunterMemory.GetTournamentHuntNum() - 1];

            }


            if (the_time_of_the_hunt.Contains("dusk"))
            {

                recomendedGearInfrared.SetActive(true);
                infraredAlert.SetActive(true);

                if (!the_kill_type.Contains("lung") && !the_kill_type.Contains("heart"))
                {

                    recomendedGearInfrared.transform.localPosition = new Vector3(-752.6873f, -740.1942f, 121.8027f);
                    infraredAlert.transform.localPosition = new Vector3(-674.0255f, -774.8641f, 118.7371f);

                }
                else if (the_kill_type.Contains("lung") || the_kill_type.Contains("heart"))
                {

                    recomendedGearInfrared.transform.localPosition = new Vector3(-519.5399f, -740.1942f, 121.8027f);
                    infraredAlert.transform.localPosition = new Vector3(-440.8781f, -774.8641f, 118.7371f);

                }



                if (ProShopManager.infraredBatteryCount > 0)
                {

                    infraredAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickInfrared = false;
                }
                else
                {

                    infraredAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickInfrared = true;
                }

            }
            else
            {
                recomendedGearInfrared.SetActive(false);
                infraredAlert.SetActive(false);
            }

            // Uses the same thermal rule; in addition, when there are zero batteries, the thermal
            // cost is read from Storage.Acessories_Gold[2].
            if (the_kill_type.Contains("lung") || the_kill_type.Contains("heart"))
            {

                recomendedGearThermal.SetActive(true);
                thermalAlert.SetActive(true);

                if (ProShopManager.thermalBatteryCount > 0)
                {

                    thermalAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickThermal = false;
                }
                else
                {

                    thermalAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickThermal = true;
                    thermalUpgradeCost = int.Parse(Storage.Acessories_Gold[2]);
                }

            }
            else
            {
                recomendedGearThermal.SetActive(false);
                thermalAlert.SetActive(false);
            }

            // The tournament bow check always uses ProShopManager.SelectedBow, whatever the area.
            // Example: on day 2, hunt 3, with day2BowSuggestions[2] = 5 and a selected bow ID of
            // 4, the bow is short, recomendedBow becomes 5 and the cost is BowPrice_Gold[4].
            if (FullTournamentInitializer.isTournamentDay1 == "YES")
            {

                if (int.Parse(Storage.BowID[ProShopManager.SelectedBow - 1]) >= FullTournamentParser.day1BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1])
                {

                    
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {

                    
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;
                    ProShopManager.recomendedBow = FullTournamentParser.day1BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    // The price is parsed without a fallback, so it must exist and be numeric. A
                    // failure throws and ends the rest of this step's update.
                    bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);
                         
                       
                }

            }

            else if (FullTournamentInitializer.isTournamentDay2 == "YES")
            {
                if (int.Parse(Storage.BowID[ProShopManager.SelectedBow - 1]) >= FullTournamentParser.day2BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1])
                {


                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {


                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;
                    ProShopManager.recomendedBow = FullTournamentParser.day2BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);


                }

            }

            else if (FullTournamentInitializer.isTournamentDay3 == "YES")
            {

                if (int.Parse(Storage.BowID[ProShopManager.SelectedBow - 1]) >= FullTournamentParser.day3BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1])
                {

                    
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickBow = false;

                }
                else
                {

                   
                    bowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickBow = true;
                    ProShopManager.recomendedBow = FullTournamentParser.day3BowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    bowUpgradeCost = int.Parse(Storage.BowPrice_Gold[ProShopManager.recomendedBow - 1]);

                        
                     
                }

            }


            // Mirrors the bow check, using arrowEquipped and the day arrow suggestion lists.
            if (FullTournamentInitializer.isTournamentDay1 == "YES")
            {

                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= FullTournamentParser.day1ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1])
                {

                    
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                    
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;
                    ProShopManager.recomendedArrow = FullTournamentParser.day1ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    // Parsed without a fallback, like the tournament bow price.
                    arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);

                    

                }

            }

            else if (FullTournamentInitializer.isTournamentDay2 == "YES")
            {

                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= FullTournamentParser.day2ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1])
                {

                    
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                   
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;
                    ProShopManager.recomendedArrow = FullTournamentParser.day2ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);

                    


                }

            }

            else if (FullTournamentInitializer.isTournamentDay3 == "YES")
            {

                if (int.Parse(Storage.ArrowID[ProShopManager.arrowEquipped - 1]) >= FullTournamentParser.day3ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1])
                {

                    
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 7;
                    canClickArrow = false;

                }
                else
                {

                    
                    arrowAlert.GetComponent<tk2dSprite>().spriteId = 6;
                    canClickArrow = true;
                    ProShopManager.recomendedArrow = FullTournamentParser.day3ArrowSuggestions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    arrowUpgradeCost = int.Parse(Storage.ArrowPrice_Gold[ProShopManager.recomendedArrow - 1]);

                    
                }

            }



            // Raises the same flag as the progression branch, so tournament shortfalls on level
            // selection also feed gearMissingCount.
            if (canClickBow || canClickArrow || canClickInfrared || canClickThermal)
            {

                if (ProShopManager.isLevelSelection)
                {

                    ProShopManager.RecomendedGearNotSelected = true;


                }
            }

            // The text is filled only while tournament1IsLive is 1. Otherwise the meshes keep
            // whatever an earlier step wrote.
            if (FullTournamentInitializer.tournament1IsLive == 1)
            {

                if (FullTournamentInitializer.isTournamentDay1 == "YES")
                {
                    // Example: day 1, hunt 2 and day1HuntNums 5 give "Day 1 Hunt 2 of 5". The
                    // energy cost is 1 and the reward texts are cleared on every day.
                    HuntName.text = "Day 1 Hunt " + BowHunterMemory.GetTournamentHuntNum() + " of " + FullTournamentInitializer.day1HuntNums;
                    requiredEnergy.text = "" + 1;
                    objective.text = FullTournamentParser.day1ShortDescriptions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    // Difficulty 1, 2 and 3 map to Easy, Medium and Hard. Any other value leaves
                    // the previous text in place.
                    if (FullTournamentParser.day1DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 1)
                    {

                        difficultyLevel.text = "Easy";

                    }

                    if(FullTournamentParser.day1DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 2)
                    {

                        difficultyLevel.text = "Medium";

                    }

                    if(FullTournamentParser.day1DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 3)
                    {

                        difficultyLevel.text = "Hard";

                    }
                                     
                    rewardCash.text = "";
                    rewardGold.text = "";

                }

                else if (FullTournamentInitializer.isTournamentDay2 == "YES")
                {
                    HuntName.text = "Day 2 Hunt " + BowHunterMemory.GetTournamentHuntNum() + " of " + FullTournamentInitializer.day2HuntNums;
                    requiredEnergy.text = "" + 1;
                    objective.text = FullTournamentParser.day2ShortDescriptions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    if (FullTournamentParser.day2DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 1)
                    {

                        difficultyLevel.text = "Easy";

                    }

                    if (FullTournamentParser.day2DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 2)
                    {

                        difficultyLevel.text = "Medium";

                    }

                    if (FullTournamentParser.day2DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 3)
                    {

                        difficultyLevel.text = "Hard";

                    }

                    rewardCash.text = "";
                    rewardGold.text = "";

                }

                else if (FullTournamentInitializer.isTournamentDay3 == "YES")
                {
                    HuntName.text = "Day 3 Hunt " + BowHunterMemory.GetTournamentHuntNum() + " of " + FullTournamentInitializer.day3HuntNums;
                    requiredEnergy.text = "" + 1;
                    objective.text = FullTournamentParser.day3ShortDescriptions[BowHunterMemory.GetTournamentHuntNum() - 1];

                    if (FullTournamentParser.day3DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 1)
                    {

                        difficultyLevel.text = "Easy";

                    }

                    if (FullTournamentParser.day3DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 2)
                    {

                        difficultyLevel.text = "Medium";

                    }

                    if (FullTournamentParser.day3DifficultyLevels[BowHunterMemory.GetTournamentHuntNum() - 1] == 3)
                    {

                        difficultyLevel.text = "Hard";

                    }

                    rewardCash.text = "";
                    rewardGold.text = "";

                }


            }


        }
    }
    
    /// <summary>
    /// Marks the button at index hunt - 1 as selected and every other one as unselected, so hunt is
    /// 1-based like Hunt_type. Example: hunt 3 selects index 2 only, while 0 or a value above the
    /// array length leaves every button unselected.
    /// </summary>
    public void SelectMissionButton(int hunt){
        
        // Every button is written on each call, so a selection made by Start or by an earlier hunt
        // kind is cleared.
        for(int i = 0; i< AllHuntButton.Length; i++){
            
            if(i == hunt-1){
                AllHuntButton[i].GetComponent<ClothingButtonStatus>().isSelected = true;
            }else{
                AllHuntButton[i].GetComponent<ClothingButtonStatus>().isSelected = false;
            }
        }
    }




}
