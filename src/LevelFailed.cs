/*
 * Runs the screen shown after a failed hunt. Start fills every stat label from static game state
 * and hides the labels. The first Update then starts the ShowDetails coroutine, which reveals the
 * labels two at a time with particle flashes and finally shows the action buttons. On every frame
 * Update also stores the equipped arrow count, recomputes the skip price and polls four static
 * button flags. When a flag is set, Update clears it, saves bow and battery state, may queue a
 * stats post for LevelEndPosters, and loads LoadingScene after setting the target scene name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Unity calls Start once before the first Update. The screen depends on that order, because Start
/// hides the labels and Update then starts the coroutine that reveals them.
/// </summary>
public class LevelFailed : MonoBehaviour {

	//---Hunt Details-->
	public tk2dTextMesh objective;
	public tk2dTextMesh objectiveVal;
	public tk2dTextMesh heartShotVal;
	public tk2dTextMesh lungShotVal;
	public tk2dTextMesh timeBonusVal;
	public tk2dTextMesh totalRewardVal;
	public tk2dTextMesh xpAward;
	public tk2dTextMesh xpToNextLevel;
	public tk2dTextMesh allowedTime;
	public tk2dTextMesh timeUsed;
	public tk2dTextMesh deerPresent;
	public tk2dTextMesh validKills;
    public tk2dTextMesh arrowsFired;
    public tk2dTextMesh arrowsBroken;
	public tk2dTextMesh longestRangeKill;
	public tk2dTextMesh largestKill;
	//<--Hunt Details---

	public GameObject congratsParticle1;

	/// <summary>
	/// Flashed beside the matching label while ShowDetails reveals it. Most are switched on
	/// together with their label and off again at the next one-second step.
	/// </summary>
	public GameObject objectiveParticle;
	public GameObject heartShotParticle;
	public GameObject lungShotParticle;
	public GameObject timeBonusParticle;
	public GameObject totalRewardParticle;
	public GameObject xpAwardParticle;
	public GameObject xpToNextLevelParticle;
	public GameObject allowedTimeParticle;
	public GameObject timeUsedParticle;
	public GameObject deerPresentParticle;
	public GameObject validKillsParticle;
	public GameObject arrowsFiredParticle;
	public GameObject arrowsBrokenParticle;
	public GameObject longestRangeKillParticle;
	public GameObject largestKillParticle;

	/// <summary>
	/// Hidden in Start and shown only at the end of ShowDetails. Skip_Button and huntButton are
	/// never shown together, and the hunt type decides which one appears.
	/// </summary>
	public GameObject Trophy_Button;
	public GameObject Repeat_Button;
	public GameObject Skip_Button;
    public GameObject SkipHunt_Price;
	public GameObject huntButton;

	/// <summary>
	/// Button requests that Update polls. Being static, they survive a scene load, so Start clears
	/// them. Nothing in this class sets them to true. Update clears each flag before acting on it,
	/// so the action runs on one frame only.
	/// </summary>
	public static bool isRepeatHuntButton = false;
    public static bool isSkipHuntButton = false;
	public static bool isHuntButton = false;
    /// <summary>
    /// Left empty by Start. It is filled at the end of ShowDetails, and only for progression hunts.
    /// </summary>
    public tk2dTextMesh SkipHuntPriceText;

    /// <summary>
    /// Keeps Update from starting ShowDetails more than once. Start sets it to false, so the reveal
    /// begins on the first frame.
    /// </summary>
    private bool showingDetails;
    /// <summary>
    /// The gold cost of skipping the hunt, recomputed on every frame in Update. It is read by the
    /// skip branch and by ShowDetails.
    /// </summary>
    private int bow_price;
    
    /// <summary>
    /// Resets the static flags, hides the buttons, writes every label's text, then hides all labels
    /// and particles so the reveal starts from a blank screen.
    /// </summary>
    void Start() {

        isTrophyButton = false;
		isRepeatHuntButton = false;
		isSkipHuntButton = false;
		isHuntButton = false;

		Trophy_Button.SetActive(false);
		Skip_Button.SetActive(false);
        huntButton.SetActive(false);
		Repeat_Button.SetActive(false);

        SkipHuntPriceText.text = string.Empty;
        
		// Picks the objective text by hunt type and area. The posted hunt_type strings below pair
		// 1 with progression, 2 with cash and 3 with invitational. Hunt numbers are 1-based, hence
		// the -1: cash hunt 4 in area 2 reads CashHuntObjective[3]. Any other type or area leaves
		// the objective text unchanged.
		if(MissionManager.Hunt_type==1){
							if(SnapToCenter.currentArea==1){
								objective.text = HuntListStringCSV.LevelObjective[ProShopManager.ProgressionHuntNumber-1];
							}else if(SnapToCenter.currentArea==2){
								objective.text = HuntListStringCSVR2.LevelObjective[ProShopManager.ProgressionHuntNumberR2-1];
							}
							
						}else if(MissionManager.Hunt_type==2){
							if(SnapToCenter.currentArea==1){
								objective.text = HuntListStringCSV.CashHuntObjective[ProShopManager.cash_hunt_number-1];
							}else if(SnapToCenter.currentArea==2){
								objective.text = HuntListStringCSVR2.CashHuntObjective[ProShopManager.cash_hunt_numberR2-1];
							}
							
						}else if(MissionManager.Hunt_type==3){
							if(SnapToCenter.currentArea==1){
								objective.text = HuntListStringCSV.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_Number-1];
							}else if(SnapToCenter.currentArea==2){
								objective.text = HuntListStringCSVR2.InvitationalHuntObjective[ProShopManager.Invitational_Hunt_NumberR2-1];
							}
							
						}

		// These are fixed display values rather than computed ones. The objective and total reward
		// both show 10, matching the flat 10 that the button handlers pass to
		// IncreaseProgressionCash, while the bonuses and XP show 0.
		objectiveVal.text = "10";
		heartShotVal.text = 0+(string.Empty);
		lungShotVal.text = 0+(string.Empty);
		timeBonusVal.text = "0";
		totalRewardVal.text = 10 + (string.Empty);
		xpAward.text = "0";

		// The XP still needed for the next level. For example, maxXp 1000 and curXp 650 give
		// "350". Concatenating with string.Empty uses the float's default formatting.
		float val = (XPLevelManager.maxXp) - (XPLevelManager.curXp);

		xpToNextLevel.text = val+(string.Empty);
        
        // Reads the time limit from the area's table for the current hunt. Trim matters because
        // GetRemainingTime parses fixed character positions, and leading spaces would shift them.
        // This block must run before timeUsed is computed below.
        if (SnapToCenter.currentArea == 1) {
            if (MissionManager.Hunt_type == 1) {
				allowedTime.text = ProgressionHuntManager.LevelTimeLimit[ProShopManager.ProgressionHuntNumber-1].Trim();   
            } else if (MissionManager.Hunt_type == 2) {
                allowedTime.text = HuntListStringCSV.CashHuntCashTime[ProShopManager.cash_hunt_number-1].Trim();
            } else if (MissionManager.Hunt_type == 3) {
                allowedTime.text = HuntListStringCSV.InvitationalHuntTime[ProShopManager.Invitational_Hunt_Number-1].Trim();
            }
           
        }
		else if (SnapToCenter.currentArea == 2) {
            if (MissionManager.Hunt_type == 1) {
				allowedTime.text = ProgressionHuntManagerR2.LevelTimeLimit[ProShopManager.ProgressionHuntNumberR2-1].Trim();   
            } else if (MissionManager.Hunt_type == 2) {
                allowedTime.text = HuntListStringCSVR2.CashHuntCashTime[ProShopManager.cash_hunt_numberR2-1].Trim();
            } else if (MissionManager.Hunt_type == 3) {
                allowedTime.text = HuntListStringCSVR2.InvitationalHuntTime[ProShopManager.Invitational_Hunt_NumberR2-1].Trim();
            }
        }
        // Depends on allowedTime.text having been set just above. GetRemainingTime parses that
        // text, and an unset or malformed value throws here.
        timeUsed.text = GetRemainingTime();  
        

		deerPresent.text = GameManager.numDeersPresent.ToString ();
		validKills.text = GameManager.deerKilled.ToString ();
		arrowsFired.text = PlayerControlScript.arrowsFired.ToString ();
		arrowsBroken.text = string.Empty;
		longestRangeKill.text = HitSizeCalculator.longestRangeKill.ToString ();
		largestKill.text = HitSizeCalculator.largestKill.ToString ();
				
		// Everything is hidden first so that ShowDetails can switch items on one step at a time.
		congratsParticle1.SetActive (false);

		objective.gameObject.SetActive (false);
		objectiveVal.gameObject.SetActive (false);
		heartShotVal.gameObject.SetActive (false);
		lungShotVal.gameObject.SetActive (false);
		timeBonusVal.gameObject.SetActive (false);
		totalRewardVal.gameObject.SetActive (false);
		xpAward.gameObject.SetActive (false);
		xpToNextLevel.gameObject.SetActive (false);
		allowedTime.gameObject.SetActive (false);
		timeUsed.gameObject.SetActive (false);
		deerPresent.gameObject.SetActive (false);
		validKills.gameObject.SetActive (false);
		arrowsFired.gameObject.SetActive (false);
		arrowsBroken.gameObject.SetActive (false);
		longestRangeKill.gameObject.SetActive (false);
		largestKill.gameObject.SetActive (false);
	
		objectiveParticle.SetActive (false);
		heartShotParticle.SetActive (false);
		lungShotParticle.SetActive (false);
		timeBonusParticle.SetActive (false);
		totalRewardParticle.SetActive (false);
		xpAwardParticle.SetActive (false);
		xpToNextLevelParticle.SetActive (false);
		allowedTimeParticle.SetActive (false);
		timeUsedParticle.SetActive (false);
		deerPresentParticle.SetActive (false);
		validKillsParticle.SetActive (false);
		arrowsFiredParticle.SetActive (false);
		arrowsBrokenParticle.SetActive (false);
		longestRangeKillParticle.SetActive (false);
		largestKillParticle.SetActive (false);

		// Guarantees that the first Update starts the reveal.
		showingDetails = false;

	}

    public static bool isTrophyButton = false;

	/// <summary>
	/// Each frame, this saves the arrow count, refreshes the skip price, starts the reveal once,
	/// and then handles at most one pass through the button flags.
	/// </summary>
	void Update () {
		// Copies the live arrow count into the saved counter for the equipped arrow type on every
		// frame. The stored value is therefore current whichever button is later pressed. Values
		// of arrowEquipped outside 1 to 18 match no case and store nothing.
		switch (ProShopManager.arrowEquipped) {
		case 1:
			BowHunterMemory.SetArrow1Counter(PlayerControlScript.ArrowCount);
			break;
		case 2:
			BowHunterMemory.SetArrow2Counter(PlayerControlScript.ArrowCount);
			break;
		case 3:
			BowHunterMemory.SetArrow3Counter(PlayerControlScript.ArrowCount);
			break;
		case 4:
			BowHunterMemory.SetArrow4Counter(PlayerControlScript.ArrowCount);
			break;
		case 5:
			BowHunterMemory.SetArrow5Counter(PlayerControlScript.ArrowCount);
			break;
		case 6:
			BowHunterMemory.SetArrow6Counter(PlayerControlScript.ArrowCount);
			break;
		case 7:
			BowHunterMemory.SetArrow7Counter(PlayerControlScript.ArrowCount);
			break;
		case 8:
			BowHunterMemory.SetArrow8Counter(PlayerControlScript.ArrowCount);
			break;
		case 9:
			BowHunterMemory.SetArrow9Counter(PlayerControlScript.ArrowCount);
			break;
		case 10:
			BowHunterMemory.SetArrow10Counter(PlayerControlScript.ArrowCount);
			break;
		case 11:
			BowHunterMemory.SetArrow11Counter(PlayerControlScript.ArrowCount);
			break;
		case 12:
			BowHunterMemory.SetArrow12Counter(PlayerControlScript.ArrowCount);
			break;
		case 13:
			BowHunterMemory.SetArrow13Counter(PlayerControlScript.ArrowCount);
			break;
		case 14:
			BowHunterMemory.SetArrow14Counter(PlayerControlScript.ArrowCount);
			break;
		case 15:
			BowHunterMemory.SetArrow15Counter(PlayerControlScript.ArrowCount);
			break;
		case 16:
			BowHunterMemory.SetArrow16Counter(PlayerControlScript.ArrowCount);
			break;
		case 17:
			BowHunterMemory.SetArrow17Counter(PlayerControlScript.ArrowCount);
			break;
		case 18:
			BowHunterMemory.SetArrow18Counter(PlayerControlScript.ArrowCount);
			break;
		}

        // Recomputed every frame. The gold price of the bow recommended for ProgressionHuntNumber
        // (its row N-1; the tutorial hunt 0, which has no row, reads hunt 1's; bow ids are 1-based)
        // is halved to get the skip cost. For example, a bow price of "400" gives 200. Both
        // lookups use int.Parse, so a non-numeric table entry throws here on every frame.
        bow_price = int.Parse(Storage.BowPrice_Gold[int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[(ProShopManager.ProgressionHuntNumber > 0 ? ProShopManager.ProgressionHuntNumber - 1 : 0)]) - 1]);
        bow_price = bow_price / 2;
        
        

        // Starts the timed reveal only once. The flag is set right after starting the coroutine,
        // so later frames skip this step.
        if (!showingDetails) {
            StartCoroutine(ShowDetails());
            showingDetails = true;
        }

        // Called on every frame. SetActive(true) on an object that is already active changes
        // nothing.
        congratsParticle1.SetActive(true); 


		// Handles the button that is shown only for cash and invitational hunts. It saves the
		// equipped bow's wear and the thermal and range finder battery counters before leaving the
		// scene. For hunt types 2 and 3 it also adds the flat 10 cash.
		if(isHuntButton){
			isHuntButton = false;

			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
			BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
			BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
			BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);

			if(MissionManager.Hunt_type == 2 || MissionManager.Hunt_type == 3){
				ProShopManager.increaseProgressionCash = true;
				ProShopManager.IncreaseProgressionCash(10);

				// A stats post is queued only when online and with a nonzero player id.
				// LevelEndPosters receives both a flag and a URL whose query carries the JSON.
				// arrows_broken is sent as half of arrows fired with integer division, so 7 arrows
				// fired reports 3.
				if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0) {
					LevelEndPosters.postLevelEndDetails = true;

					if(MissionManager.Hunt_type == 1){

						LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
							+ "\",\"levelwin\":\"" + "true" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "progression" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber 
								+ "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number 
									+ "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 10 
										+ "\",\"xp_earned\":\"" + ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber-1] + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString() 
											+ "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\"" 
												+ PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired/2).ToString() 
													+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
					}

					if(MissionManager.Hunt_type == 2){
						
						LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
							+ "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "cash" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber 
								+ "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number 
									+ "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 10 
										+ "\",\"xp_earned\":\"" + 0 + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString() 
											+ "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\"" 
												+ PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired/2).ToString() 
													+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
					}else if(MissionManager.Hunt_type == 3){
						
						LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
							+ "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "invitational" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber 
								+ "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number 
									+ "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 10 
										+ "\",\"xp_earned\":\"" + 0 + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString() 
											+ "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\"" 
												+ PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired/2).ToString() 
													+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
					}
					
				}
			}

			// The target scene name is stored in LoadingScene.levelName before LoadingScene itself
			// is loaded. The two shop flags are set for the next scene. Unused assets are released
			// before the switch.
			LoadingScene.levelName = "ProShop";
			ProShopManager.fromLevelCompleteScreen = true;
			BowDecay.showBowDecay = true;
            Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
			
		}	

		// Like the hunt button, but it adds the 10 cash for every hunt type and goes to the
		// TrophyRoom scene. It leaves the shop flags alone.
		if (isTrophyButton) {
            isTrophyButton = false;

            BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
            ProShopManager.increaseProgressionCash = true;
            ProShopManager.IncreaseProgressionCash(10);
            BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
            BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
            BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
            BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);



            if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0) {
                LevelEndPosters.postLevelEndDetails = true;

                if (MissionManager.Hunt_type == 1) {

                    // For progression hunts, xp_earned is the hunt's XP reward divided by 5 with
                    // integer division, so "250" reports 50. int.Parse throws if the table entry
                    // is not numeric.
                    LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID()
                        + "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "progression" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber
                            + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number
                                + "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"" + (int.Parse(ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber - 1])/5).ToString()
                                    + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString()
                                        + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\""
                                            + PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired / 2).ToString()
                                                + "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
                }

                if (MissionManager.Hunt_type == 2) {

                    LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID()
                        + "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "cash" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber
                            + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number
                                + "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"" + 0
                                    + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString()
                                        + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\""
                                            + PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired / 2).ToString()
                                                + "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
                } else if (MissionManager.Hunt_type == 3) {

                    LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID()
                        + "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "invitational" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber
                            + "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number
                                + "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 10 + "\",\"xp_earned\":\"" + 0
                                    + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString()
                                        + "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\""
                                            + PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired / 2).ToString()
                                                + "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
                }
            }
            LoadingScene.levelName = "TrophyRoom";
            Resources.UnloadUnusedAssets();
            Application.LoadLevel("LoadingScene");
        }




        // Saves the same bow and battery state and adds 10 cash. It then sets the shop's view
        // flags so the ProShop opens on its main view, and it queues no stats post.
        if(isRepeatHuntButton){

			isRepeatHuntButton = false;

			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			ProShopManager.increaseProgressionCash = true;
			ProShopManager.IncreaseProgressionCash(10);
			BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
			BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
			BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
			BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);
						
			LoadingScene.levelName = "ProShop";
			ProShopManager.isMainProShop = true;
			ProShopManager.isBowClicked = false;
			ProShopManager.isBowUpgrade = false;
			ProShopManager.isArrowSelection = false;
			ProShopManager.isAreaSelection = false;
			ProShopManager.isLevelSelection = false;
			ProShopManager.isProShopPopup = false;
            Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");

		}

       // Pays to skip a progression hunt and advance to the next one. Battery state is saved
       // before the gold check; the bow's wear and the cash only once the skip is paid.
       if (isSkipHuntButton) {

            isSkipHuntButton = false;
           
            // These battery saves run as soon as the button is handled, even if the gold check
            // below then fails.
            BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
            BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
            BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
            BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);

            // Skipping is only allowed for progression hunts, and gold must be strictly greater
            // than the cost. With exactly bow_price gold, nothing below runs and the scene stays.
            // The battery saves above have already happened in that case.
            if (MissionManager.Hunt_type == 1 && Storage.totalGold>bow_price) {
                // The bow's wear and the 10 cash are applied only after the gold check passes. The
                // skip cost is then handed to ProShopManager.SkipHunt.
                BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
                ProShopManager.increaseProgressionCash = true;
                ProShopManager.IncreaseProgressionCash(10);
                ProShopManager.skiphunt = true;
                ProShopManager.SkipHunt(bow_price);

                // Advances area 1's progression number, wrapping from 30 back to 1: 12 becomes 13,
                // and 30 becomes 1. The old number is saved first so the post below can report the
                // skipped hunt. On a wrap, 1 is also written straight to BowHunterMemory, in
                // addition to the Store call.
                if (SnapToCenter.currentArea == 1) {
                    ProShopManager.PrevProgressionHuntNumber = ProShopManager.ProgressionHuntNumber;
                    if (ProShopManager.ProgressionHuntNumber < 30) {
                        ProShopManager.ProgressionHuntNumber++;
                    } else {
                        ProShopManager.ProgressionHuntNumber = 1;
                        BowHunterMemory.SetProgressionHuntNumber(1);
                    }
                    ProShopManager.store_progressionHuntNumber = true;
                    ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
                }
                // Does the same for area 2 using the R2 counters. The two area checks are separate
                // ifs, but at most one can match because currentArea holds a single value.
                if (SnapToCenter.currentArea == 2) {
                    ProShopManager.PrevProgressionHuntNumberR2 = ProShopManager.ProgressionHuntNumberR2;
                    if (ProShopManager.ProgressionHuntNumberR2 < 30) {
                        ProShopManager.ProgressionHuntNumberR2++;
                    } else {
                        ProShopManager.ProgressionHuntNumberR2 = 1;
						BowHunterMemory.SetProgressionHuntNumberR2(1);
                    }
                    ProShopManager.store_progressionHuntNumberR2 = true;
                    ProShopManager.StoreProgressionHuntNumberR2(ProShopManager.ProgressionHuntNumberR2);
                }

                if (CheckInternetConnection.connectedOnWeb && BowHunterMemory.GetPlayerID() != 0) {
                    LevelEndPosters.postLevelEndDetails = true;

					if(MissionManager.Hunt_type == 1){

						// Reports the skipped hunt through PrevProgressionHuntNumber and sends 0
						// normal currency. xp_earned is that hunt's reward divided by 5: with a
						// previous number of 12, it reads row 11.
						LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
							+ "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "progression" + "\",\"progression_hunt_num\":\"" + ProShopManager.PrevProgressionHuntNumber 
								+ "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number 
									+ "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 0 
										+ "\",\"xp_earned\":\"" + (int.Parse(ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.PrevProgressionHuntNumber-1])/5).ToString()
											+ "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString() 
												+ "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\"" 
													+ PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired/2).ToString() 
														+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
					}

					if(MissionManager.Hunt_type == 2){
						
						LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
							+ "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "cash" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber 
								+ "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number 
									+ "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 0 
										+ "\",\"xp_earned\":\"" + 0 + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString() 
											+ "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\"" 
												+ PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired/2).ToString() 
													+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
					}else if(MissionManager.Hunt_type == 3){
						
						LevelEndPosters.levelEndDetailsUrl = "http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
							+ "\",\"levelwin\":\"" + "false" + "\",\"region\":\"" + "1" + "\",\"hunt_type\":\"" + "invitational" + "\",\"progression_hunt_num\":\"" + ProShopManager.ProgressionHuntNumber 
								+ "\",\"cash_hunt_num\":\"" + ProShopManager.cash_hunt_number + "\",\"invitational_hunt_num\":\"" + ProShopManager.Invitational_Hunt_Number 
									+ "\",\"premium_currency_won\":\"" + "0" + "\",\"normal_currency_won\":\"" + 0 
										+ "\",\"xp_earned\":\"" + 0 + "\",\"largest_kill\":\"" + HitSizeCalculator.largestKill.ToString() 
											+ "\",\"longest_kill\":\"" + HitSizeCalculator.longestRangeKill.ToString() + "\",\"valid_kills\":\"" + GameManager.deerKilled.ToString() + "\",\"arrows_fired\":\"" 
												+ PlayerControlScript.arrowsFired.ToString() + "\",\"arrows_broken\":\"" + (PlayerControlScript.arrowsFired/2).ToString() 
													+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}";
					}
                    
                }

                // Leaves for the ProShop the same way the hunt button does, and only when the skip
                // was paid.
                LoadingScene.levelName = "ProShop";
                ProShopManager.fromLevelCompleteScreen = true;
                BowDecay.showBowDecay = true;
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("LoadingScene");
            }
            
        }
	}
    private void DrawProgress(Vector2 location, Vector2 size, float progress)
    {
                
    }
	void OnGUI(){

	}

    /// <summary>
    /// Reveals the labels in one-second steps. Each step shows a reward value together with a hunt
    /// statistic and starts their particles, and the next step turns those particles off. The
    /// buttons appear after eleven waits, about eleven seconds. WaitForSeconds counts scaled time,
    /// so a timeScale of 0 stalls the reveal.
    /// </summary>
    IEnumerator ShowDetails()
    {
		yield return new WaitForSeconds (1.0f);
		
		objective.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		objectiveParticle.SetActive (true);
		allowedTimeParticle.SetActive (true);

		objectiveVal.gameObject.SetActive (true);
		allowedTime.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		objectiveParticle.SetActive (false);
		allowedTimeParticle.SetActive (false);

		heartShotParticle.SetActive (true);
		timeUsedParticle.SetActive (true);

		heartShotVal.gameObject.SetActive (true);
		timeUsed.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		heartShotParticle.SetActive (false);
		timeUsedParticle.SetActive (false);

		lungShotParticle.SetActive (true);
		deerPresentParticle.SetActive (true);

		lungShotVal.gameObject.SetActive (true);
		deerPresent.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		lungShotParticle.SetActive (false);
		deerPresentParticle.SetActive (false);

		timeBonusParticle.SetActive (true);
		validKillsParticle.SetActive (true);

		timeBonusVal.gameObject.SetActive (true);
		validKills.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		timeBonusParticle.SetActive (false);
		validKillsParticle.SetActive (false);

		totalRewardParticle.SetActive (true);
		arrowsFiredParticle.SetActive (true);

		totalRewardVal.gameObject.SetActive (true);
		arrowsFired.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		totalRewardParticle.SetActive (false);
		arrowsFiredParticle.SetActive (false);

		xpAwardParticle.SetActive (true);

		// arrowsBroken is revealed here with no particle, and its text is the empty string set in
		// Start.
		arrowsBroken.gameObject.SetActive (true);
		xpAward.gameObject.SetActive (true);
		
		yield return new WaitForSeconds (1.0f);

		xpAwardParticle.SetActive (false);

		longestRangeKillParticle.SetActive (true);
		xpToNextLevelParticle.SetActive (true);

		longestRangeKill.gameObject.SetActive (true);
		xpToNextLevel.gameObject.SetActive (true);
		
		yield return new WaitForSeconds (1.0f);

		longestRangeKillParticle.SetActive (false);
		xpToNextLevelParticle.SetActive (false);

		largestKillParticle.SetActive (true);

		largestKill.gameObject.SetActive (true);

		yield return new WaitForSeconds (1.0f);

		largestKillParticle.SetActive (false);
		
		// Adds one more second with nothing newly shown, after the last particle goes off and
		// before the buttons appear.
		yield return new WaitForSeconds (1.0f);

		Trophy_Button.SetActive(true);

		// Progression hunts show the skip button, and every other type shows the hunt button
		// instead. Trophy and repeat are shown in both cases.
		if(MissionManager.Hunt_type==1){
			Skip_Button.SetActive(true);
            huntButton.SetActive(false);
		}else{
			Skip_Button.SetActive(false);
			huntButton.SetActive(true);
		}

		Repeat_Button.SetActive(true);

        // The price is written here rather than in Start because bow_price is first computed in
        // Update. By this point, many frames have refreshed it.
        if (MissionManager.Hunt_type == 1) {
            SkipHuntPriceText.text = bow_price.ToString(); 
        }
    }

	/// <summary>
	/// Returns the allowed time minus the elapsed time as "MM:SS". allowedTime.text must be one
	/// minute digit, a separator and two second digits, such as "5:30". A text shorter than four
	/// characters makes Substring throw.
	/// </summary>
	private string GetRemainingTime()
	{
		
		int allowedMins = int.Parse(allowedTime.text.Substring(0,1));
		int allowedSeconds = int.Parse(allowedTime.text.Substring(2,2));
		// With "5:30", minutes are 5 and seconds are 30, so the total is 5*60 + 30 = 330 seconds.
		int allowedTotal = (allowedMins*60) + allowedSeconds;
		
		// MissionControl.currentTime is treated as whole seconds. With 330 allowed and 100
		// elapsed, the remaining time is 230.
		int remainingSeconds=allowedTotal-MissionControl.currentTime;
		
		// 230 gives 3 minutes and 50 seconds, shown as "03:50". A negative remainder also floors:
		// -10 gives -1 minute and 50 seconds, formatted as "-01:50".
		int min=Mathf.FloorToInt(remainingSeconds/60F);
		int seconds=Mathf.FloorToInt(remainingSeconds-min*60);
		return string.Format("{0:00}:{1:00}", min, seconds);
	}
}
