/*
 * Refreshes the pro shop screen once per frame from flags and counters held by the rest of the
 * class. Most prompts are shown or hidden to match a boolean on every frame, so other code drives
 * them by setting the flag. The tournament flags are one-shot triggers that are cleared in the
 * same frame they are handled. The bow decay and upgrade prompts are filled from the Storage
 * tables, the sprite id arrays and BowHunterMemory using 1-based item numbers. The method also
 * shows the tutorial overlays from the hunt count, picks a bow texture slot and swaps the male and
 * female models.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;

public partial class ProShopManager : MonoBehaviour {
	/// <summary>
	/// Unity calls this every frame. Prompts handled with an if/else pair are forced to match their
	/// flag each frame, so a direct SetActive call made elsewhere on them lasts only until the next
	/// frame. The tournament prompts are the exception: they change only when a trigger flag is
	/// raised.
	/// </summary>
	private void Update()
	{
		// Forces a full garbage collection on every 30th frame, for example frames 30, 60 and 90.
		// Frame 0 also matches, because 0 % 30 == 0.
		if ( Time.frameCount % 30 == 0 ){
			System.GC.Collect();
		}
		// The music volume is copied from MainMenuScript.music_volume on every frame, so a changed
		// setting is heard without any callback.
		SoundCamera.GetComponent<AudioSource>().volume = MainMenuScript.music_volume;

		// Full Energy Prompt
		if (show_full_energy) {
			// Visibility follows show_full_energy, so the prompt closes as soon as the flag is
			// cleared.
			FullEnergyPrompt.SetActive (true);
		} else {
			FullEnergyPrompt.SetActive (false);
		}
		
		// Bow Decay Prompt
		if (show_bowDecay_prompt) {
			BowDecayPrompt.SetActive (true);
			// GetBowEquipped returns a 1-based bow number, so 1 is subtracted to index
			// Storage.BowName and BowSpriteId. For example, bow 3 reads index 2. A result of 0
			// gives index -1, which throws IndexOutOfRangeException.
			BowDecayBowName.GetComponent<tk2dTextMesh> ().text = Storage.BowName [BowHunterMemory.GetBowEquipped ()-1];
			BowDecayImage.GetComponent<tk2dSprite> ().spriteId = BowSpriteId [BowHunterMemory.GetBowEquipped ()-1];
			// Repair prices are chosen by ProgressionHuntNumber in three tiers: up to 10, 11 to
			// 20, and above 20. Every tier writes "15" for the 20% repair and "50" for the full
			// repair. A negative count falls into the first tier.
			if (ProgressionHuntNumber <= 10) {
				BowDecayReapir20Price.GetComponent<tk2dTextMesh>().text = "15";
				BowDecayReapirFullPrice.GetComponent<tk2dTextMesh> ().text = "50";
			} else if (ProgressionHuntNumber > 10 && ProgressionHuntNumber <= 20) {
				BowDecayReapir20Price.GetComponent<tk2dTextMesh>().text = "15";
				BowDecayReapirFullPrice.GetComponent<tk2dTextMesh> ().text = "50";
			} else if (ProgressionHuntNumber > 20) {
				BowDecayReapir20Price.GetComponent<tk2dTextMesh>().text = "15";
				BowDecayReapirFullPrice.GetComponent<tk2dTextMesh> ().text = "50";
			}
			// The equipped bow number selects its own decay getter for cases 1 through 35. Any
			// other value skips the switch, so the two labels keep their text from an earlier
			// frame.
			switch(BowHunterMemory.GetBowEquipped()){
			case 1:
				// A decay d is shown as "Efficiency   (100-d)%" above "Bow FPS reduced d%". For a
				// decay of 20, the labels read "Efficiency   80%" and "Bow FPS reduced 20%". A
				// getter that returns 0 shows 100% and 0%.
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow1Decay()!=0 ? BowHunterMemory.GetBow1Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow1Decay()!=0 ? BowHunterMemory.GetBow1Decay () : 0).ToString () + "%";
				break;
			case 2:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow2Decay()!=0 ? BowHunterMemory.GetBow2Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow2Decay()!=0 ? BowHunterMemory.GetBow2Decay () : 0).ToString () + "%";
				break;
			case 3:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 -  (BowHunterMemory.GetBow3Decay()!=0 ? BowHunterMemory.GetBow3Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + ( BowHunterMemory.GetBow3Decay()!=0 ? BowHunterMemory.GetBow3Decay () : 0).ToString () + "%";
				break;
			case 4:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow4Decay()!=0 ? BowHunterMemory.GetBow4Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow4Decay()!=0 ? BowHunterMemory.GetBow4Decay () : 0).ToString () + "%";
				break;
			case 5:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow5Decay()!=0 ? BowHunterMemory.GetBow5Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow5Decay()!=0 ? BowHunterMemory.GetBow5Decay () : 0).ToString () + "%";
				break;
			case 6:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 -   (BowHunterMemory.GetBow6Decay()!=0 ?  BowHunterMemory.GetBow6Decay () : 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow6Decay()!=0 ?  BowHunterMemory.GetBow6Decay()  : 0).ToString () + "%";
				break;
			case 7:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " +  (100 - (BowHunterMemory.GetBow7Decay()!=0 ? BowHunterMemory.GetBow7Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " +  (BowHunterMemory.GetBow7Decay()!=0 ? BowHunterMemory.GetBow7Decay() : 0).ToString () + "%";
				break;
			case 8:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow8Decay()!=0 ? BowHunterMemory.GetBow8Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow8Decay()!=0 ? BowHunterMemory.GetBow8Decay () : 0).ToString () + "%";
				break;
			case 9:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow9Decay()!=0 ? BowHunterMemory.GetBow9Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow9Decay()!=0 ? BowHunterMemory.GetBow9Decay () : 0).ToString () + "%";
				break;
			case 10:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow10Decay()!=0 ? BowHunterMemory.GetBow10Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow10Decay()!=0 ? BowHunterMemory.GetBow10Decay () : 0).ToString () + "%";
				break;
			case 11:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow11Decay()!=0 ? BowHunterMemory.GetBow11Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow11Decay()!=0 ? BowHunterMemory.GetBow11Decay () : 0).ToString () + "%";
				break;
			case 12:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow12Decay()!=0 ? BowHunterMemory.GetBow12Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow12Decay()!=0 ? BowHunterMemory.GetBow12Decay () : 0).ToString () + "%";
				break;
			case 13:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow13Decay()!=0 ? BowHunterMemory.GetBow13Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow13Decay()!=0 ? BowHunterMemory.GetBow13Decay () : 0).ToString () + "%";
				break;
			case 14:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow14Decay()!=0 ? BowHunterMemory.GetBow14Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow14Decay()!=0 ? BowHunterMemory.GetBow14Decay () : 0).ToString () + "%";
				break;
			case 15:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow15Decay()!=0 ? BowHunterMemory.GetBow15Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow15Decay()!=0 ? BowHunterMemory.GetBow15Decay () : 0).ToString () + "%";
				break;
			case 16:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow16Decay()!=0 ? BowHunterMemory.GetBow16Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow16Decay()!=0 ? BowHunterMemory.GetBow16Decay () : 0).ToString () + "%";
				break;
			case 17:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 -  (BowHunterMemory.GetBow17Decay()!=0 ? BowHunterMemory.GetBow17Decay (): 0) ).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow17Decay()!=0 ? BowHunterMemory.GetBow17Decay () : 0).ToString () + "%";
				break;
			case 18:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow18Decay()!=0 ? BowHunterMemory.GetBow18Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow18Decay()!=0 ? BowHunterMemory.GetBow18Decay () : 0).ToString () + "%";
				break;
			case 19:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow19Decay()!=0 ? BowHunterMemory.GetBow19Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow19Decay()!=0 ? BowHunterMemory.GetBow19Decay () : 0).ToString () + "%";
				break;
			case 20:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow20Decay()!=0 ? BowHunterMemory.GetBow20Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow20Decay()!=0 ? BowHunterMemory.GetBow20Decay () : 0).ToString () + "%";
				break;
			case 21:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow21Decay()!=0 ? BowHunterMemory.GetBow21Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow21Decay()!=0 ? BowHunterMemory.GetBow21Decay () : 0).ToString () + "%";
				break;
			case 22:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow22Decay()!=0 ? BowHunterMemory.GetBow22Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow22Decay()!=0 ? BowHunterMemory.GetBow22Decay () : 0).ToString () + "%";
				break;
			case 23:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow23Decay()!=0 ? BowHunterMemory.GetBow23Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow23Decay()!=0 ? BowHunterMemory.GetBow23Decay () : 0).ToString () + "%";
				break;
			case 24:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow24Decay()!=0 ? BowHunterMemory.GetBow24Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow24Decay()!=0 ? BowHunterMemory.GetBow24Decay () : 0).ToString () + "%";
				break;
			case 25:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow25Decay()!=0 ? BowHunterMemory.GetBow25Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow25Decay()!=0 ? BowHunterMemory.GetBow25Decay () : 0).ToString () + "%";
				break;
			case 26:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow26Decay()!=0 ? BowHunterMemory.GetBow26Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow26Decay()!=0 ? BowHunterMemory.GetBow26Decay () : 0).ToString () + "%";
				break;
			case 27:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow27Decay()!=0 ? BowHunterMemory.GetBow27Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow27Decay()!=0 ? BowHunterMemory.GetBow27Decay () : 0).ToString () + "%";
				break;
			case 28:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow28Decay()!=0 ? BowHunterMemory.GetBow28Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow28Decay()!=0 ? BowHunterMemory.GetBow28Decay () : 0).ToString () + "%";
				break;
			case 29:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow29Decay()!=0 ? BowHunterMemory.GetBow29Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow29Decay()!=0 ? BowHunterMemory.GetBow29Decay () : 0).ToString () + "%";
				break;
			case 30:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow30Decay()!=0 ? BowHunterMemory.GetBow30Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow30Decay()!=0 ? BowHunterMemory.GetBow30Decay () : 0).ToString () + "%";
				break;
			case 31:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow31Decay()!=0 ? BowHunterMemory.GetBow31Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow31Decay()!=0 ? BowHunterMemory.GetBow31Decay () : 0).ToString () + "%";
				break;
			case 32:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow32Decay()!=0 ? BowHunterMemory.GetBow32Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow32Decay()!=0 ? BowHunterMemory.GetBow32Decay () : 0).ToString () + "%";
				break;
			case 33:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow33Decay()!=0 ? BowHunterMemory.GetBow33Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow33Decay()!=0 ? BowHunterMemory.GetBow33Decay () : 0).ToString () + "%";
				break;
			case 34:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow34Decay()!=0 ? BowHunterMemory.GetBow34Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow34Decay()!=0 ? BowHunterMemory.GetBow34Decay () : 0).ToString () + "%";
				break;
			case 35:
				BowDecayText.GetComponent<tk2dTextMesh> ().text = "Efficiency   " + (100 - (BowHunterMemory.GetBow35Decay()!=0 ? BowHunterMemory.GetBow35Decay (): 0)).ToString() + "%";
				BowDecayDescription.GetComponent<tk2dTextMesh> ().text = "Bow FPS reduced " + (BowHunterMemory.GetBow35Decay()!=0 ? BowHunterMemory.GetBow35Decay () : 0).ToString () + "%";
				break;
			}

			
		}
		
		else{
			// The bow name, image, prices and decay text are rewritten only while the prompt is
			// visible, so they hold stale values until it is next shown.
			BowDecayPrompt.SetActive (false);
		}
		
        // Each tournament flag is reset before it is acted on, so its SetActive runs once per
        // raise rather than every frame. These blocks run in order: if open and close are both
        // raised in one frame, the prompt ends up hidden.
        if (isTournamentPrompt)
        {
			isTournamentPrompt = false;
            TournamentPrompt.SetActive(true);
        }
        // Closing the tournament prompt also moves MissionManager out of tournament mode and back
        // into progression mode.
        if (isTournamentPromptClose)
        {
            isTournamentPromptClose = false;
            TournamentPrompt.SetActive(false);
			MissionManager.TournamentHunt = false;
			MissionManager.ProgreassionHunt = true;
        }
        // Agreeing only hides the prompt. MissionManager's hunt mode flags are left as they are.
        if (isTournamentAgree)
        {
		isTournamentAgree = false;
            TournamentPrompt.SetActive(false);
        }
        // The rules prompt uses the same one-shot open and close pattern as the tournament prompt,
        // with no effect on hunt mode.
        if (isTournamentRulesPrompt)
        {
			isTournamentRulesPrompt = false;
            TournamentRulesPrompt.SetActive(true);
        }
        if (isTournamentRulesPromptClose)
        {
            isTournamentRulesPromptClose = false;
            TournamentRulesPrompt.SetActive(false);
        }

		//suggestion prompt
		if (show_upgrade_prompt) {
						// The four source flags are checked in the order bow, arrow, infrared,
						// thermal. If more than one is set, a later block overwrites the name,
						// gold price and item visibility, so the last set flag wins. If none is
						// set, the prompt shows whatever was written before.
						UpgradePrompt.SetActive (true);
						if (FromRecomendedBow) {
								// recomendedBow is 1-based. For example, 5 reads index 4 of the
								// name, sprite and price tables. A value of 0 or below falls back
								// to index 0, the first entry.
								if (recomendedBow > 0) {
										UpgradeItemName.GetComponent<tk2dTextMesh> ().text = Storage.BowName [recomendedBow - 1];
										UpgradeItemBow.GetComponent<tk2dSprite> ().spriteId = BowSpriteId [recomendedBow - 1];
										UpgradeGoldPrice.GetComponent<tk2dTextMesh> ().text = Storage.BowPrice_Gold [recomendedBow - 1];
										UpgradeCashPrice.GetComponent<tk2dTextMesh> ().text = Storage.BowPrice_Cash [recomendedBow - 1];
										// A cash price of "na" marks a bow with no cash purchase.
										// In that case both the cash button and its price label
										// are hidden; otherwise both are shown again. This matters
										// because an earlier item may have hidden them.
										if (Storage.BowPrice_Cash [recomendedBow - 1] == "na") {
												UpgradeCashButton.SetActive (false);
												UpgradeCashPrice.SetActive (false);
										} else {
												UpgradeCashButton.SetActive (true);
												UpgradeCashPrice.SetActive (true);
										}
										// Only the bow image is enabled, so an arrow or accessory
										// image left from a previous recommendation does not
										// overlap it.
										UpgradeItemBow.SetActive (true);
										UpgradeItemArrow.SetActive (false);
										UpgradeItemAccessories.SetActive (false);
								} else {
										UpgradeItemName.GetComponent<tk2dTextMesh> ().text = Storage.BowName [0];
										UpgradeItemBow.GetComponent<tk2dSprite> ().spriteId = BowSpriteId [0];
										UpgradeGoldPrice.GetComponent<tk2dTextMesh> ().text = Storage.BowPrice_Gold [0];
										UpgradeCashPrice.GetComponent<tk2dTextMesh> ().text = Storage.BowPrice_Cash [0];
										if (Storage.BowPrice_Cash [0] == "na") {
												UpgradeCashButton.SetActive (false);
												UpgradeCashPrice.SetActive (false);
										} else {
												UpgradeCashButton.SetActive (true);
												UpgradeCashPrice.SetActive (true);
										}
										UpgradeItemBow.SetActive (true);
										UpgradeItemArrow.SetActive (false);
										UpgradeItemAccessories.SetActive (false);
								}
						}
						if (FromRecomendedArrow) {
								// recomendedArrow follows the same 1-based rule as the bow branch.
								// For example, 2 reads index 1 of the arrow tables, and 0 or below
								// falls back to the first arrow.
								if (recomendedArrow > 0) {
										UpgradeItemName.GetComponent<tk2dTextMesh> ().text = Storage.ArrowName [recomendedArrow - 1];
										UpgradeItemArrow.GetComponent<tk2dSprite> ().spriteId = ArrowSpriteId [recomendedArrow - 1];
										UpgradeGoldPrice.GetComponent<tk2dTextMesh> ().text = Storage.ArrowPrice_Gold [recomendedArrow - 1];
										UpgradeCashPrice.GetComponent<tk2dTextMesh> ().text = Storage.ArrowPrice_Cash [recomendedArrow - 1];
										// "na" in the arrow cash price table hides the cash button
										// and label, the same as for bows.
										if (Storage.ArrowPrice_Cash [recomendedArrow - 1] == "na") {
												UpgradeCashButton.SetActive (false);
												UpgradeCashPrice.SetActive (false);
										} else {
												UpgradeCashButton.SetActive (true);
												UpgradeCashPrice.SetActive (true);
										}
										UpgradeItemArrow.SetActive (true);
										UpgradeItemBow.SetActive (false);
										UpgradeItemAccessories.SetActive (false);
								} else {
										UpgradeItemName.GetComponent<tk2dTextMesh> ().text = Storage.ArrowName [0];
										UpgradeItemArrow.GetComponent<tk2dSprite> ().spriteId = ArrowSpriteId [0];
										UpgradeGoldPrice.GetComponent<tk2dTextMesh> ().text = Storage.ArrowPrice_Gold [0];
										UpgradeCashPrice.GetComponent<tk2dTextMesh> ().text = Storage.ArrowPrice_Cash [0];
										if (Storage.ArrowPrice_Cash [0] == "na") {
												UpgradeCashButton.SetActive (false);
												UpgradeCashPrice.SetActive (false);
										} else {
												UpgradeCashButton.SetActive (true);
												UpgradeCashPrice.SetActive (true);
										}
										UpgradeItemArrow.SetActive (true);
										UpgradeItemBow.SetActive (false);
										UpgradeItemAccessories.SetActive (false);
								}
						}
						// The infrared battery uses a fixed name, accessory sprite id 5 and gold
						// price "69", with no cash option. The cash label text is not rewritten
						// here, only hidden.
						if (FromRecomendedInfrared) {
								UpgradeItemName.GetComponent<tk2dTextMesh> ().text = "Infrared Battery";
								UpgradeItemArrow.SetActive (false);
								UpgradeItemBow.SetActive (false);
								UpgradeItemAccessories.SetActive (true);
								UpgradeItemAccessories.GetComponent<tk2dSprite> ().spriteId = 5;
								UpgradeGoldPrice.GetComponent<tk2dTextMesh> ().text = "69";
								UpgradeCashPrice.SetActive (false);
								UpgradeCashButton.SetActive (false);
						}
						// The thermal battery uses accessory sprite id 1 and gold price "99". It
						// writes "na" into the cash label before hiding both cash elements.
						if (FromRecomendedThermal) {
								UpgradeItemName.GetComponent<tk2dTextMesh> ().text = "Thermal Battery";
								UpgradeItemArrow.SetActive (false);
								UpgradeItemBow.SetActive (false);
								UpgradeItemAccessories.SetActive (true);
								UpgradeItemAccessories.GetComponent<tk2dSprite> ().spriteId = 1;
								UpgradeGoldPrice.GetComponent<tk2dTextMesh> ().text = "99";
								UpgradeCashPrice.GetComponent<tk2dTextMesh> ().text = "na";
								UpgradeCashPrice.SetActive (false);
								UpgradeCashButton.SetActive (false);
						}
				} else {
						UpgradePrompt.SetActive (false);
				}

		//catch tutorial
		if (ProgressionHuntNumber == 0) {
						TutorialOverlay_Proshop.SetActive (true);
						TutorialOverlay_BowSelection.SetActive (true);
			TutorialOverlay_BowUpgrade.SetActive (true);
						TutorialOverlay_ArrowSelection.SetActive (true);
						TutorialOverlay_AreaSelection.SetActive (true);
						TutorialOverlay_LevelSelection.SetActive (true);
				} else if (ProgressionHuntNumber > 0) {
						TutorialOverlay_Proshop.SetActive (false);
						TutorialOverlay_BowSelection.SetActive (false);
			TutorialOverlay_BowUpgrade.SetActive (false);
						TutorialOverlay_ArrowSelection.SetActive (false);
						TutorialOverlay_AreaSelection.SetActive (false);
						TutorialOverlay_LevelSelection.SetActive (false);

				}
		//gold prompt
		if (showGoldPrompt) {
			// The gold prompt mirrors showGoldPrompt on every frame.
			GoldPrompt.SetActive (true);
		} else {
			GoldPrompt.SetActive (false);
		}

		//money prompt
		if (showMoneyPrompt) {
			// The money prompt mirrors showMoneyPrompt on every frame.
			MoneyPrompt.SetActive (true);
		}
		else {
			MoneyPrompt.SetActive(false);
		}


		//not selected recomended gear
		if(RecomendedGearNotSelected){
			// This prompt appears only when RecomendedGearNotSelected is set,
			// RecomendedGearNotSelectedOnce is not set, and numOfShowUpgrade is 1 or a multiple of
			// 3. Counts 1, 3, 6 and 9 show it, while 2, 4, 5 and 7 do not. A count of 0 also shows
			// it, because 0 % 3 == 0. Every other combination hides it.
			if(!RecomendedGearNotSelectedOnce){
				if(MissionManager.numOfShowUpgrade == 1 || MissionManager.numOfShowUpgrade % 3  == 0 ){
					NotRecomendedGearPrompt.SetActive(true);
				}else{
					NotRecomendedGearPrompt.SetActive(false);
				}
			}else{
				NotRecomendedGearPrompt.SetActive(false);
			}
	     }else{
	          NotRecomendedGearPrompt.SetActive(false);
			}


		//continue hunt prompt
		if (AskContinueHunt) {
						// The continue hunt prompt mirrors AskContinueHunt on every frame.
						ContinueHuntPrompt.SetActive (true);
				} else {
						ContinueHuntPrompt.SetActive (false);
				}

		//bow texture switch
		        switch(currentBow){  
		// This switch maps currentBow, not the BowHunterMemory equipped number, to a texture slot
		// from 0 to 3 using a fixed table with no arithmetic pattern. For example, bow 4 gives 3,
		// bow 5 gives 0, bow 17 gives 2 and bow 29 gives 3. Values outside 1 to 35 leave
		// BowTextureNumber unchanged.
		case 1: 
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 2: 
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 3: 
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 4:
			BowTextureStatus.BowTextureNumber = 3;
			break;
		case 5:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 6:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 7:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 8:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 9:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 10:
			BowTextureStatus.BowTextureNumber = 3;
			break;
		case 11:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 12:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 13:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 14:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 15:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 16:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 17:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 18:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 19:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 20:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 21:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 22:
			BowTextureStatus.BowTextureNumber = 3;
			break;
		case 23:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 24:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 25:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 26:
			BowTextureStatus.BowTextureNumber = 3;
			break;
		case 27:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 28:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 29:
			BowTextureStatus.BowTextureNumber = 3;
			break;
		case 30:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 31:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 32:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		case 33:
			BowTextureStatus.BowTextureNumber = 0;
			break;
		case 34:
			BowTextureStatus.BowTextureNumber = 1;
			break;
		case 35:
			BowTextureStatus.BowTextureNumber = 2;
			break;
		}//switch(currentBow)




		//energy prompt
		if (showEnergyPrompt) {
			// The energy prompt mirrors showEnergyPrompt on every frame.
			EnergyPrompt.SetActive (true);
		}
		else {
			EnergyPrompt.SetActive(false);
		}

		//default model
		if (gender == 1){
			ActiveBow(allBows_male, BowHunterMemory.GetBowEquipped());
			Male_Char.SetActive (true);
			Female_Char.SetActive(false);
			// The male branch assigns clothing thumbnail sprite ids 0 to 4 in the order 4, 2, 3,
			// 0, 1. The female branch below assigns 5 to 9 in the order 9, 5, 7, 8, 6. Each of the
			// five thumbnail slots therefore gets a gender-specific sprite.
			cloth_thmbnail1.GetComponent<tk2dSprite>().spriteId = 4;
			cloth_thmbnail2.GetComponent<tk2dSprite>().spriteId = 2;
			cloth_thmbnail3.GetComponent<tk2dSprite>().spriteId = 3;
			cloth_thmbnail4.GetComponent<tk2dSprite>().spriteId = 0;
			cloth_thmbnail5.GetComponent<tk2dSprite>().spriteId = 1;
		}else if(gender == 2){
			ActiveBow(allBows_female, BowHunterMemory.GetBowEquipped());

			cloth_thmbnail1.GetComponent<tk2dSprite>().spriteId = 9;
			cloth_thmbnail2.GetComponent<tk2dSprite>().spriteId = 5;
			cloth_thmbnail3.GetComponent<tk2dSprite>().spriteId = 7;
			cloth_thmbnail4.GetComponent<tk2dSprite>().spriteId = 8;
			cloth_thmbnail5.GetComponent<tk2dSprite>().spriteId = 6;
			// The female branch turns the male model off before turning the female model on. The
			// male branch does the reverse, so only one character model is active at a time.
			Male_Char.SetActive (false);
			Female_Char.SetActive(true);
		}
	}

}
