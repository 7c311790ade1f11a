/*
 * Runs the in-hunt pause menu. Start lays out the buttons by hunt type and clears the static press
 * flags. Update then polls those flags every frame and acts on them: it resumes play, or it saves
 * the bow decay, the equipped arrow count and the thermal and rangefinder battery counters and
 * then leaves through LoadingScene for the main menu or the ProShop. It also runs a skip-hunt
 * popup that charges half the recommended bow's price and moves the progression hunt number on.
 * The private isSkipHuntPrompt flag is the shared state that holds back the other buttons while
 * the popup is open.
 */
using UnityEngine;

public class PauseScreen : MonoBehaviour {
	
	/// <summary>
	/// Public static press flags. This class only reads them and sets them back to false, so
	/// something outside it must set them to true.
	/// </summary>
	public static bool isMenuButton, isHuntsButton, isResumeButton, isProshopButton, isSkipHuntButton;
	public GameObject skipHuntPrompt, skipHuntButton, huntsButton, proshopButton, menuButton;
	public static bool isSkipCloseButton, isSkipNowButton;
	/// <summary>
	/// True while the skip-hunt popup is open. Update copies it onto skipHuntPrompt's active state
	/// on every frame.
	/// </summary>
	bool isSkipHuntPrompt;
	public tk2dTextMesh skipValue;
	public int mainMenuNum;
	public AudioClip audio_clip;
	
	/// <summary>
	/// Recomputed every frame in Update, so the price shown and the price charged follow the
	/// current ProgressionHuntNumber.
	/// </summary>
	int bow_price, skip_price;
	
	// Use this for initialization
	void Start () {
	
		isSkipHuntPrompt = false;
		skipHuntPrompt.SetActive(false);
		
		//PROGRESSION
		if(MissionManager.Hunt_type == 1)
		{
			// Progression hunts (Hunt_type 1) show a fourth button, so the rest shift down one slot
			// of about 1.5 units.
			skipHuntButton.SetActive(true);
			
			skipHuntButton.transform.localPosition = new Vector3(0, 1.5f, 6.7f);
			huntsButton.transform.localPosition = new Vector3(0, -0.1f, 6.7f);
			proshopButton.transform.localPosition = new Vector3(0, -1.6f, 6.7f);
			menuButton.transform.localPosition = new Vector3(0, -3.2f, 6.7f);
		}
		else
		{
			skipHuntButton.SetActive(false);
			huntsButton.transform.localPosition = new Vector3(0, 1.5f, 6.7f);
			proshopButton.transform.localPosition = new Vector3(0, -0.1f, 6.7f);
			menuButton.transform.localPosition = new Vector3(0, -1.6f, 6.7f);
		}
		
		// These flags are static, so they keep their values across scene loads; clearing them here
		// stops a press left over from an earlier pause screen from firing at once.
		isMenuButton = false;
		isHuntsButton = false;
		isResumeButton = false;
		isProshopButton = false;
		isSkipHuntButton = false;
		isSkipCloseButton = false;
		isSkipNowButton = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		//PRICES
		bow_price = int.Parse(Storage.BowPrice_Gold[int.Parse(ProgressionHuntManager.Prog_Hunt_Recommended_Bow[ProShopManager.ProgressionHuntNumber > 0 ? ProShopManager.ProgressionHuntNumber - 1 : 0]) - 1]);
		// Skip cost is half the recommended bow's gold price (hunt N's row N-1, the tutorial hunt 0
		// reads hunt 1's; bow ids are 1-based), e.g. 900 becomes 450; integer
		// division drops the odd unit, so 901 also gives 450.
		bow_price = bow_price/2;
		
		skip_price = MissionControl.objectiveVal + 100;
		
		// The popup shows the halved bow price, which is the same value later passed to SkipHunt.
		skipValue.text = bow_price.ToString();
		
		//TURN ON MENU
		if(isSkipHuntPrompt)
		{
			// Setting the active state every frame from the flag keeps the popup in step with
			// isSkipHuntPrompt, whichever branch changed it.
			skipHuntPrompt.SetActive(true);
		}
		else
		{
			skipHuntPrompt.SetActive(false);
		}
		
		//TURN OFF MENU ON CLICK
		//OTHER BUTTONS
		
		//MAIN MENU
		if(isMenuButton && !isSkipHuntPrompt)
		{
			// Each handler clears its flag first so that the action runs only once. While the
			// popup is open, the flag is not cleared and stays set, so the action fires on the
			// first frame after the popup closes.
			isMenuButton = false;
			
			// The bow decay and the equipped arrow count are saved before the scene is left.
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			UpdateArrowCount();
			
			audio.PlayOneShot(audio_clip);
			
			// The frame and elapsed counters for both batteries are copied into BowHunterMemory so
			// the charge is kept when the player leaves.
			BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
			BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
			BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
			BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);
				
			// The target scene is passed through LoadingScene.levelName, and assets that are no
			// longer referenced are freed before the switch.
			LoadingScene.levelName = "MainMenu";
			
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		
		//HUNTS MENU
		if(isHuntsButton && !isSkipHuntPrompt)
		{
			isHuntsButton = false;
			
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			UpdateArrowCount();
			
			// The Hunts branch opens the ProShop on the level list: isLevelSelection is the only
			// view flag set to true.
			ProShopManager.fromLevelCompleteScreen = true;
			BowDecay.showBowDecay = true;
			
			audio.PlayOneShot(audio_clip);
			
			BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
			BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
			BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
			BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);
				
			LoadingScene.levelName = "ProShop";
			
			ProShopManager.isMainProShop = false;
			ProShopManager.isBowClicked = false;
			ProShopManager.isBowUpgrade = false;
			ProShopManager.isArrowSelection = false;
			ProShopManager.isAreaSelection = false;
			
			ProShopManager.isLevelSelection = true;
			
			ProShopManager.isProShopPopup = false;
			
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}
		
		//RESUME
		if(isResumeButton && !isSkipHuntPrompt)
		{
			isResumeButton = false;
			
			audio.PlayOneShot(audio_clip);
			
			// Resume loads no scene and saves nothing; it only clears the global pause flag.
			GameManager.isPaused = false;
		}
		
		//PROSHOP MENU
		if(isProshopButton && !isSkipHuntPrompt)
		{
			isProshopButton = false;
			
			BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
			BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
			BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
			BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);
			
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			UpdateArrowCount();
			
			audio.PlayOneShot(audio_clip);
			
			LoadingScene.levelName = "ProShop";

			// Unlike Hunts, this branch opens the main ProShop view with every other view flag set
			// to false.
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
		
		//SKIP HUNT
		//TURN ON POPUP
		if(isSkipHuntButton && !isSkipHuntPrompt)
		{
			// Opening the popup is the only button action that works while no other popup is open,
			// and it changes only local state.
			isSkipHuntButton = false;
			isSkipHuntPrompt = true;
		}
		
		//TURN OFF POPUP
		if(isSkipCloseButton && isSkipHuntPrompt)
		{
			isSkipCloseButton = false;
			isSkipHuntPrompt = false;
		}
		
		//SKIP THE HUNT
		if(isSkipNowButton && isSkipHuntPrompt)
		{
			isSkipNowButton = false;
			isSkipHuntPrompt = false;
			
			// Outside progression hunts the popup just closes, because both flags were already
			// cleared above.
			if(MissionManager.Hunt_type == 1)
			{
				// The test is a strict greater-than, so gold equal to the price is refused; for
				// example, 450 gold cannot pay a price of 450.
				if(Storage.totalGold > bow_price)
				{
					BowHunterMemory.SetThermalTime(PlayerControlScript.thermalBatteryFrameCounter);
					BowHunterMemory.SetThermalTimeElapsed(PlayerControlScript.thermalBatteryCounter);
					BowHunterMemory.SetRangeFinderTime(OpticsScript.opticsBatteryFrameCounter);
					BowHunterMemory.SetRangeFinderTimeElapsed(OpticsScript.opticsBatteryCounter);
					
					ProShopManager.skiphunt = true;
					
					ProShopManager.SkipHunt(bow_price);

					// The current number is recorded as the previous one before it is incremented.
					ProShopManager.PrevProgressionHuntNumber = ProShopManager.ProgressionHuntNumber;
					
					if(SnapToCenter.currentArea == 1)
					{
						ProShopManager.PrevProgressionHuntNumber = ProShopManager.ProgressionHuntNumber;
						
						// The number goes up by one until it reaches 30, then wraps: 12 becomes
						// 13, and 30 becomes 1, which is also written straight to BowHunterMemory.
						if(ProShopManager.ProgressionHuntNumber < 30)
						{
							ProShopManager.ProgressionHuntNumber++;
						}
						else
						{
							ProShopManager.ProgressionHuntNumber = 1;
							BowHunterMemory.SetProgressionHuntNumber(1);
						}
						
						ProShopManager.store_progressionHuntNumber = true;
						ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
					}
					if(SnapToCenter.currentArea == 2)
					{
						// Area 2 keeps its own counter, with the same wrap from 30 back to 1.
						ProShopManager.PrevProgressionHuntNumberR2 = ProShopManager.ProgressionHuntNumberR2;
						
						if(ProShopManager.ProgressionHuntNumberR2 < 30)
						{
							ProShopManager.ProgressionHuntNumberR2++;
						}
						else
						{
							ProShopManager.ProgressionHuntNumberR2 = 1;
							BowHunterMemory.SetProgressionHuntNumberR2(1);
						}
						
						ProShopManager.store_progressionHuntNumberR2 = true;
						ProShopManager.StoreProgressionHuntNumberR2(ProShopManager.ProgressionHuntNumberR2);
					}
					
					// This runs for any area, so the area-1 number is stored again even after an
					// area-2 skip.
					ProShopManager.store_progressionHuntNumber = true;
					ProShopManager.StoreProgressionHuntNumber(ProShopManager.ProgressionHuntNumber);
					
					BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
					UpdateArrowCount();
					
					LoadingScene.levelName = "ProShop";

					// As with the Hunts button, the ProShop opens in its post-hunt state, with the
					// bow decay display turned on.
					ProShopManager.fromLevelCompleteScreen = true;
					
					BowDecay.showBowDecay = true;
					
					Resources.UnloadUnusedAssets();
					Application.LoadLevel("LoadingScene");
				}
			}
		}
	}
	
	/// <summary>
	/// Writes the live arrow count to the counter of the equipped arrow type, 1 to 18. Any other
	/// value falls through the switch and saves nothing.
	/// </summary>
	void UpdateArrowCount()
	{
		switch(ProShopManager.arrowEquipped)
		{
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
	}
}
