/*
 * Builds the shop scene's starting state when it loads, then offers small helpers that the shop's
 * UI code calls. Start copies saved progress flags, item counts, currencies and equipped gear from
 * PlayerPrefs and BowHunterMemory into static fields of ProShopManager, ThrowFood and Storage. On
 * a first run it fills in defaults and writes some of them back to storage. It also refills energy
 * from the time since the last saved timestamp, sets which panels and texts show, and records
 * whether the player qualifies for an arrow award. The helpers mark one button in an array as
 * selected, write a weapon's details into text and sprite components, and show one bow model with
 * a chosen texture variant while hiding the others.
 */
using System;
using UnityEngine;

public partial class ProShopManager : MonoBehaviour
{
	/// <summary>
	/// Runs once when the component starts. The order matters in a few places: the equipped bow and
	/// optics are read before their stored defaults are repaired, the energy level is loaded before
	/// the time-based refill adds to it, and the arrow counts must be loaded before the award check
	/// near the end reads them.
	/// </summary>
	private void Start()
	{
		// Saving first writes any preference changes made by the previous scene to disk. Unloading
		// then frees assets that nothing references any more before the shop builds its UI.
		PlayerPrefs.Save();
		Resources.UnloadUnusedAssets();
		base.useGUILayout = false;
		// Keeps the device screen from dimming or locking while the shop is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		ProShopManager.isTournamentHunt = false;
		ProShopManager.ShowEnergyParticle = false;
		// Each hunt flag depends only on whether its key exists; the stored value is never read. A
		// key saved with any value, even 0, counts as played. The same test is used for the ten
		// cash hunts, their R2 set, and both sets of four invitational hunts.
		if (PlayerPrefs.HasKey("BowHunter_CashHunt1Played"))
		{
			ProShopManager.CashHunt1Played = true;
		}
		else
		{
			ProShopManager.CashHunt1Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt2Played"))
		{
			ProShopManager.CashHunt2Played = true;
		}
		else
		{
			ProShopManager.CashHunt2Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt3Played"))
		{
			ProShopManager.CashHunt3Played = true;
		}
		else
		{
			ProShopManager.CashHunt3Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt4Played"))
		{
			ProShopManager.CashHunt4Played = true;
		}
		else
		{
			ProShopManager.CashHunt4Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt5Played"))
		{
			ProShopManager.CashHunt5Played = true;
		}
		else
		{
			ProShopManager.CashHunt5Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt6Played"))
		{
			ProShopManager.CashHunt6Played = true;
		}
		else
		{
			ProShopManager.CashHunt6Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt7Played"))
		{
			ProShopManager.CashHunt7Played = true;
		}
		else
		{
			ProShopManager.CashHunt7Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt8Played"))
		{
			ProShopManager.CashHunt8Played = true;
		}
		else
		{
			ProShopManager.CashHunt8Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt9Played"))
		{
			ProShopManager.CashHunt9Played = true;
		}
		else
		{
			ProShopManager.CashHunt9Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt10Played"))
		{
			ProShopManager.CashHunt10Played = true;
		}
		else
		{
			ProShopManager.CashHunt10Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt1PlayedR2"))
		{
			ProShopManager.CashHunt1PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt1PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt2PlayedR2"))
		{
			ProShopManager.CashHunt2PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt2PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt3PlayedR2"))
		{
			ProShopManager.CashHunt3PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt3PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt4PlayedR2"))
		{
			ProShopManager.CashHunt4PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt4PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt5PlayedR2"))
		{
			ProShopManager.CashHunt5PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt5PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt6PlayedR2"))
		{
			ProShopManager.CashHunt6PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt6PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt7PlayedR2"))
		{
			ProShopManager.CashHunt7PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt7PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt8PlayedR2"))
		{
			ProShopManager.CashHunt8PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt8PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt9PlayedR2"))
		{
			ProShopManager.CashHunt9PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt9PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_CashHunt10PlayedR2"))
		{
			ProShopManager.CashHunt10PlayedR2 = true;
		}
		else
		{
			ProShopManager.CashHunt10PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt1Played"))
		{
			ProShopManager.InvitationalHunt1Played = true;
		}
		else
		{
			ProShopManager.InvitationalHunt1Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt2Played"))
		{
			ProShopManager.InvitationalHunt2Played = true;
		}
		else
		{
			ProShopManager.InvitationalHunt2Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt3Played"))
		{
			ProShopManager.InvitationalHunt3Played = true;
		}
		else
		{
			ProShopManager.InvitationalHunt3Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt4Played"))
		{
			ProShopManager.InvitationalHunt4Played = true;
		}
		else
		{
			ProShopManager.InvitationalHunt4Played = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt1PlayedR2"))
		{
			ProShopManager.InvitationalHunt1PlayedR2 = true;
		}
		else
		{
			ProShopManager.InvitationalHunt1PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt2PlayedR2"))
		{
			ProShopManager.InvitationalHunt2PlayedR2 = true;
		}
		else
		{
			ProShopManager.InvitationalHunt2PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt3PlayedR2"))
		{
			ProShopManager.InvitationalHunt3PlayedR2 = true;
		}
		else
		{
			ProShopManager.InvitationalHunt3PlayedR2 = false;
		}
		if (PlayerPrefs.HasKey("BowHunter_InvitationalHunt4PlayedR2"))
		{
			ProShopManager.InvitationalHunt4PlayedR2 = true;
		}
		else
		{
			ProShopManager.InvitationalHunt4PlayedR2 = false;
		}
		// Arrow 1 is the only arrow type with a missing-key default, so a new player starts with
		// 10. Arrows 2 to 18 take whatever their getters return.
		if (PlayerPrefs.HasKey("BowHunter_Arrow1Number"))
		{
			ProShopManager.Arrow1Count = BowHunterMemory.GetArrow1Counter();
		}
		else
		{
			ProShopManager.Arrow1Count = 10;
		}
		// Each ternary returns the getter's value either way, so a stored 0 stays 0.
		ProShopManager.Arrow2Count = ((BowHunterMemory.GetArrow2Counter() == 0) ? 0 : BowHunterMemory.GetArrow2Counter());
		ProShopManager.Arrow3Count = ((BowHunterMemory.GetArrow3Counter() == 0) ? 0 : BowHunterMemory.GetArrow3Counter());
		ProShopManager.Arrow4Count = ((BowHunterMemory.GetArrow4Counter() == 0) ? 0 : BowHunterMemory.GetArrow4Counter());
		ProShopManager.Arrow5Count = ((BowHunterMemory.GetArrow5Counter() == 0) ? 0 : BowHunterMemory.GetArrow5Counter());
		ProShopManager.Arrow6Count = ((BowHunterMemory.GetArrow6Counter() == 0) ? 0 : BowHunterMemory.GetArrow6Counter());
		ProShopManager.Arrow7Count = ((BowHunterMemory.GetArrow7Counter() == 0) ? 0 : BowHunterMemory.GetArrow7Counter());
		ProShopManager.Arrow8Count = ((BowHunterMemory.GetArrow8Counter() == 0) ? 0 : BowHunterMemory.GetArrow8Counter());
		ProShopManager.Arrow9Count = ((BowHunterMemory.GetArrow9Counter() == 0) ? 0 : BowHunterMemory.GetArrow9Counter());
		ProShopManager.Arrow10Count = ((BowHunterMemory.GetArrow10Counter() == 0) ? 0 : BowHunterMemory.GetArrow10Counter());
		ProShopManager.Arrow11Count = ((BowHunterMemory.GetArrow11Counter() == 0) ? 0 : BowHunterMemory.GetArrow11Counter());
		ProShopManager.Arrow12Count = ((BowHunterMemory.GetArrow12Counter() == 0) ? 0 : BowHunterMemory.GetArrow12Counter());
		ProShopManager.Arrow13Count = ((BowHunterMemory.GetArrow13Counter() == 0) ? 0 : BowHunterMemory.GetArrow13Counter());
		ProShopManager.Arrow14Count = ((BowHunterMemory.GetArrow14Counter() == 0) ? 0 : BowHunterMemory.GetArrow14Counter());
		ProShopManager.Arrow15Count = ((BowHunterMemory.GetArrow15Counter() == 0) ? 0 : BowHunterMemory.GetArrow15Counter());
		ProShopManager.Arrow16Count = ((BowHunterMemory.GetArrow16Counter() == 0) ? 0 : BowHunterMemory.GetArrow16Counter());
		ProShopManager.Arrow17Count = ((BowHunterMemory.GetArrow17Counter() == 0) ? 0 : BowHunterMemory.GetArrow17Counter());
		ProShopManager.Arrow18Count = ((BowHunterMemory.GetArrow18Counter() == 0) ? 0 : BowHunterMemory.GetArrow18Counter());
		// Recommended gear and its prompt flags are cleared on every entry, so nothing carries
		// over from a previous visit.
		ProShopManager.recomendedBow = 0;
		ProShopManager.recomendedArrow = 0;
		ProShopManager.RecomendedGearNotSelectedOnce = false;
		ProShopManager.RecomendedGearNotSelected = false;
		// A player with no saved energy starts at 10. The time-based refill further down may add
		// to this value.
		if (PlayerPrefs.HasKey("BowHunter_EnergyLevel"))
		{
			ProShopManager.PlayerEnergyLevel = PlayerPrefs.GetInt("BowHunter_EnergyLevel");
		}
		else
		{
			ProShopManager.PlayerEnergyLevel = 10;
		}
		// A saved progression hunt number is used only when the previous scene was not "MainMenu".
		// Coming from "MainMenu", or having no saved key, both give 0. A 0 here is also one of the
		// conditions for the starter bait grant further down.
		if (PlayerPrefs.HasKey("BowHunter_ProgressionHuntNumber"))
		{
			if (GamePlayTutorial.FromScene != "MainMenu")
			{
				ProShopManager.ProgressionHuntNumber = BowHunterMemory.GetProgressionHuntNumber();
			}
			else
			{
				ProShopManager.ProgressionHuntNumber = 0;
			}
		}
		else
		{
			ProShopManager.ProgressionHuntNumber = 0;
		}
		// The R2 progression number starts at 1 when nothing is saved, while the first progression
		// number starts at 0.
		if (PlayerPrefs.HasKey("BowHunter_ProgressionHuntNumberR2"))
		{
			ProShopManager.ProgressionHuntNumberR2 = BowHunterMemory.GetProgressionhuntNumberR2();
		}
		else
		{
			ProShopManager.ProgressionHuntNumberR2 = 1;
		}
		// currentBow keeps the raw stored value, which can be 0. The repair just below only
		// changes storage, so reads of the equipped bow made after it return 1.
		ProShopManager.currentBow = BowHunterMemory.GetBowEquipped();
		// A stored optics value of 0 becomes 1 here but is not written back to storage.
		ProShopManager.currentOptics = ((BowHunterMemory.GetOpticsEquipped() == 0) ? 1 : BowHunterMemory.GetOpticsEquipped());
		if (BowHunterMemory.GetBowEquipped() == 0)
		{
			BowHunterMemory.SetBowEquipped(1);
		}
		// A missing cash key marks a first run. The starting amount is chosen, stored in
		// Storage.totalMoney and saved at once, so later launches take the else branch and load
		// the saved amount.
		if (!PlayerPrefs.HasKey("BowHunter_OBuck"))
		{
			// A player name containing any of the three listed substrings starts with 100000 cash
			// instead of 500. The same test is repeated for gold below.
			if (BowHunterMemory.GetPlayerName().Contains("tester_alpha") || BowHunterMemory.GetPlayerName().Contains("tester_bravo") || BowHunterMemory.GetPlayerName().Contains("tester_charlie"))
			{
				Storage.totalMoney = 100000;
			}
			else
			{
				Storage.totalMoney = 500;
			}
			BowHunterMemory.SetOBuck(Storage.totalMoney);
		}
		else
		{
			Storage.totalMoney = BowHunterMemory.GetOBuck();
		}
		// Starting gold is 10000 for the three listed names. Otherwise it is 200 when
		// BowHunterMemory returns a nonzero player ID and 100 when the ID is 0. The value is saved
		// right away, like the cash.
		if (!PlayerPrefs.HasKey("BowHunter_Gold"))
		{
			if (BowHunterMemory.GetPlayerName().Contains("tester_alpha") || BowHunterMemory.GetPlayerName().Contains("tester_bravo") || BowHunterMemory.GetPlayerName().Contains("tester_charlie"))
			{
				Storage.totalGold = 10000;
			}
			else if (BowHunterMemory.GetPlayerID() != 0)
			{
				Storage.totalGold = 200;
			}
			else
			{
				Storage.totalGold = 100;
			}
			BowHunterMemory.SetGold(Storage.totalGold);
		}
		else
		{
			Storage.totalGold = BowHunterMemory.GetGold();
		}
		// Unlocks the first unlockedCloth buttons in order. unlockedCloth must not exceed the
		// length of ClothButtons, and every entry needs a WeaponSelectionButtonStatus component,
		// or this loop throws.
		for (int i = 0; i < ProShopManager.unlockedCloth; i++)
		{
			this.ClothButtons[i].GetComponent<WeaponSelectionButtonStatus>().locked = false;
		}
		// When the scene is not entered from the level complete screen, the state flags select the
		// main shop and clear every sub-panel and popup.
		if (!ProShopManager.fromLevelCompleteScreen)
		{
			ProShopManager.isMainProShop = true;
			ProShopManager.isBowClicked = false;
			ProShopManager.isHunterClicked = false;
			ProShopManager.isClothingClicked = false;
			ProShopManager.isAccessoriesClicked = false;
			ProShopManager.isOpticsClicked = false;
			ProShopManager.isBowUpgrade = false;
			ProShopManager.isArrowSelection = false;
			ProShopManager.isQuiverSelection = false;
			ProShopManager.isRearSightSelection = false;
			ProShopManager.isStabilizerSelection = false;
			ProShopManager.isAreaSelection = false;
			ProShopManager.isAdPopup = false;
			ProShopManager.isLevelSelection = false;
			ProShopManager.isProShopPopup = false;
		}
		else
		{
			// The flag is cleared so that only one entry opens level selection. Later entries
			// return to the main shop unless the flag is set again. This branch also clears
			// isInAppPurchase, which the other branch leaves as it was.
			ProShopManager.fromLevelCompleteScreen = false;
			ProShopManager.isMainProShop = false;
			ProShopManager.isBowClicked = false;
			ProShopManager.isHunterClicked = false;
			ProShopManager.isClothingClicked = false;
			ProShopManager.isAccessoriesClicked = false;
			ProShopManager.isOpticsClicked = false;
			ProShopManager.isBowUpgrade = false;
			ProShopManager.isArrowSelection = false;
			ProShopManager.isQuiverSelection = false;
			ProShopManager.isRearSightSelection = false;
			ProShopManager.isStabilizerSelection = false;
			ProShopManager.isAreaSelection = false;
			ProShopManager.isAdPopup = false;
			ProShopManager.isInAppPurchase = false;
			ProShopManager.isLevelSelection = true;
			ProShopManager.isProShopPopup = false;
		}
		// startTime is the reference point for the energy refill, measured against the previous
		// time that was saved as a DateTime binary value in string form.
		this.startTime = System.DateTime.Now;
		long prevTimeBinary;
		if (PlayerPrefs.HasKey("BowHunter_PrevTime"))
		{
			// The stored string must parse as a 64-bit integer; if it does not, Convert.ToInt64
			// throws and the rest of Start does not run.
			prevTimeBinary = Convert.ToInt64(PlayerPrefs.GetString("BowHunter_PrevTime"));
		}
		else
		{
			prevTimeBinary = 0L;
		}
		// GetString returns an empty string for a missing key, so "0" is parsed in that case,
		// which gives a total of 0.0.
		ProShopManager.total_interval_store = double.Parse((!PlayerPrefs.GetString("BowHunter_TotalInterval").Equals(string.Empty)) ? PlayerPrefs.GetString("BowHunter_TotalInterval") : "0");
		ProShopManager.prevTime = System.DateTime.FromBinary(prevTimeBinary);
		// A missing previous time gives binary 0, so no energy is refilled on first launch.
		if (prevTimeBinary != 0L)
		{
			// Energy grows by one point for each whole 30 minutes since the previous time, up to
			// 10. For example, 95 minutes adds 95 / 30 = 3 points, so 4 becomes 7, while 8 becomes
			// 11 and is then capped at 10. The cast truncates, so 29.9 minutes adds nothing. A
			// negative interval, as when the clock is earlier than the saved time, also adds
			// nothing.
			this.interval_prevtime = (this.startTime - ProShopManager.prevTime).TotalMinutes;
			if ((int)this.interval_prevtime >= 30)
			{
				ProShopManager.PlayerEnergyLevel += (int)this.interval_prevtime / 30;
				if (ProShopManager.PlayerEnergyLevel >= 10)
				{
					ProShopManager.PlayerEnergyLevel = 10;
				}
			}
		}
		PlayerPrefs.SetInt("BowHunter_AreaUnlocked", 1);
		PlayerPrefs.SetInt("BowHunter_AreaUnlocked", 2);
		// The gender is read once here and stored on the instance for later use.
		this.gender = BowHunterMemory.GetPlayerGender();
		// A stored area value of 0 is treated as area 1.
		if (PlayerPrefs.GetInt("BowHunter_AreaUnlocked") == 0)
		{
			this.AreaUnlocked = 1;
		}
		else
		{
			this.AreaUnlocked = PlayerPrefs.GetInt("BowHunter_AreaUnlocked");
		}
		// These calls turn on only the main shop panel in the scene, even on the branch above
		// where the static flags point to level selection. The popups and the rate and tournament
		// prompts also start hidden.
		this.mainProShop.SetActive(true);
		this.bowClicked.SetActive(false);
		this.hunterClicked.SetActive(false);
		this.clothingClicked.SetActive(false);
		this.accessoriesClicked.SetActive(false);
		this.opticsClicked.SetActive(false);
		this.bowUpgrade.SetActive(false);
		this.arrowSelection.SetActive(false);
		this.quiverSelection.SetActive(false);
		this.rearsightSelection.SetActive(false);
		this.stabilizerSelection.SetActive(false);
		this.areaSelection.SetActive(false);
		this.inAppPurchase.SetActive(false);
		this.levelSelection.SetActive(false);
		this.proShopPopup.SetActive(false);
		this.adPopup.SetActive(false);
		this.RatePrompt.SetActive(false);
		this.TournamentPrompt.SetActive(false);
		this.TournamentRulesPrompt.SetActive(false);
		// The labels show the currency totals as they stand after the first-run defaults above.
		this.totalMoney.text = Storage.totalMoney.ToString();
		this.totalGold.text = Storage.totalGold.ToString();
		// Bow, arrow, sight and optics treat a stored 0 as item 1. Quiver and stabilizer keep 0,
		// so they can stay empty.
		ProShopManager.bowEquipped = ((BowHunterMemory.GetBowEquipped() == 0) ? 1 : BowHunterMemory.GetBowEquipped());
		ProShopManager.arrowEquipped = ((BowHunterMemory.GetArrowEquipped() == 0) ? 1 : BowHunterMemory.GetArrowEquipped());
		ProShopManager.sightEquiped = ((BowHunterMemory.GetSightEquipped() == 0) ? 1 : BowHunterMemory.GetSightEquipped());
		// Only the sight default is written back here. The bow default was saved earlier, and the
		// arrow and optics defaults are not saved.
		if (BowHunterMemory.GetSightEquipped() == 0)
		{
			BowHunterMemory.SetSightEquipped(1);
		}
		ProShopManager.quiverEquiped = ((BowHunterMemory.GetQuiverEquipped() == 0) ? 0 : BowHunterMemory.GetQuiverEquipped());
		ProShopManager.stabilizerEquiped = ((BowHunterMemory.GetStabilizerEquipped() == 0) ? 0 : BowHunterMemory.GetStabilizerEquipped());
		ProShopManager.OpticsEquiped = ((BowHunterMemory.GetOpticsEquipped() == 0) ? 1 : BowHunterMemory.GetOpticsEquipped());
		this.Bank_Button.active = false;
		this.HuntClub_Button.active = false;
		this.character.transform.localPosition = new Vector3(-800f, -135f, 700f);
		// The first sight count is set to 1 without reading storage, while sights 2 to 14 use
		// their stored numbers.
		ProShopManager.Sight1Count = 1;
		ProShopManager.Sight2Count = ((BowHunterMemory.GetSight2Number() == 0) ? 0 : BowHunterMemory.GetSight2Number());
		ProShopManager.Sight3Count = ((BowHunterMemory.GetSight3Number() == 0) ? 0 : BowHunterMemory.GetSight3Number());
		ProShopManager.Sight4Count = ((BowHunterMemory.GetSight4Number() == 0) ? 0 : BowHunterMemory.GetSight4Number());
		ProShopManager.Sight5Count = ((BowHunterMemory.GetSight5Number() == 0) ? 0 : BowHunterMemory.GetSight5Number());
		ProShopManager.Sight6Count = ((BowHunterMemory.GetSight6Number() == 0) ? 0 : BowHunterMemory.GetSight6Number());
		ProShopManager.Sight7Count = ((BowHunterMemory.GetSight7Number() == 0) ? 0 : BowHunterMemory.GetSight7Number());
		ProShopManager.Sight8Count = ((BowHunterMemory.GetSight8Number() == 0) ? 0 : BowHunterMemory.GetSight8Number());
		ProShopManager.Sight9Count = ((BowHunterMemory.GetSight9Number() == 0) ? 0 : BowHunterMemory.GetSight9Number());
		ProShopManager.Sight10Count = ((BowHunterMemory.GetSight10Number() == 0) ? 0 : BowHunterMemory.GetSight10Number());
		ProShopManager.Sight11Count = ((BowHunterMemory.GetSight11Number() == 0) ? 0 : BowHunterMemory.GetSight11Number());
		ProShopManager.Sight12Count = ((BowHunterMemory.GetSight12Number() == 0) ? 0 : BowHunterMemory.GetSight12Number());
		ProShopManager.Sight13Count = ((BowHunterMemory.GetSight13Number() == 0) ? 0 : BowHunterMemory.GetSight13Number());
		ProShopManager.Sight14Count = ((BowHunterMemory.GetSight14Number() == 0) ? 0 : BowHunterMemory.GetSight14Number());
		ProShopManager.Stabilizer1Count = ((BowHunterMemory.GetStabilizer1Number() == 0) ? 0 : BowHunterMemory.GetStabilizer1Number());
		ProShopManager.Stabilizer2Count = ((BowHunterMemory.GetStabilizer2Number() == 0) ? 0 : BowHunterMemory.GetStabilizer2Number());
		ProShopManager.Stabilizer3Count = ((BowHunterMemory.GetStabilizer3Number() == 0) ? 0 : BowHunterMemory.GetStabilizer3Number());
		ProShopManager.Stabilizer4Count = ((BowHunterMemory.GetStabilizer4Number() == 0) ? 0 : BowHunterMemory.GetStabilizer4Number());
		ProShopManager.Stabilizer5Count = ((BowHunterMemory.GetStabilizer5Number() == 0) ? 0 : BowHunterMemory.GetStabilizer5Number());
		ProShopManager.Stabilizer6Count = ((BowHunterMemory.GetStabilizer6Number() == 0) ? 0 : BowHunterMemory.GetStabilizer6Number());
		ProShopManager.Quiver1count = ((BowHunterMemory.GetQuiver1Number() == 0) ? 0 : BowHunterMemory.GetQuiver1Number());
		ProShopManager.Quiver2count = ((BowHunterMemory.GetQuiver2Number() == 0) ? 0 : BowHunterMemory.GetQuiver2Number());
		ProShopManager.Quiver3count = ((BowHunterMemory.GetQuiver3Number() == 0) ? 0 : BowHunterMemory.GetQuiver3Number());
		ProShopManager.Quiver4count = ((BowHunterMemory.GetQuiver4Number() == 0) ? 0 : BowHunterMemory.GetQuiver4Number());
		ProShopManager.Quiver5count = ((BowHunterMemory.GetQuiver5Number() == 0) ? 0 : BowHunterMemory.GetQuiver5Number());
		ProShopManager.Quiver6count = ((BowHunterMemory.GetQuiver6Number() == 0) ? 0 : BowHunterMemory.GetQuiver6Number());
		ProShopManager.Quiver7count = ((BowHunterMemory.GetQuiver7Number() == 0) ? 0 : BowHunterMemory.GetQuiver7Number());
		// The first optics count is likewise fixed at 1, while optics 2 to 4 come from storage.
		ProShopManager.Optics1Count = 1;
		ProShopManager.Optics2Count = ((BowHunterMemory.GetOptics2Number() == 0) ? 0 : BowHunterMemory.GetOptics2Number());
		ProShopManager.Optics3Count = ((BowHunterMemory.GetOptics3Number() == 0) ? 0 : BowHunterMemory.GetOptics3Number());
		ProShopManager.Optics4Count = ((BowHunterMemory.GetOptics4Number() == 0) ? 0 : BowHunterMemory.GetOptics4Number());
		// Salt lick and corn counts go into ThrowFood's static fields rather than into
		// ProShopManager.
		ThrowFood.saltlickNumber = ((BowHunterMemory.GetSaltLickEquipped() == 0) ? 0 : BowHunterMemory.GetSaltLickEquipped());
		ThrowFood.cornNumber = ((BowHunterMemory.GetCornEquipped() == 0) ? 0 : BowHunterMemory.GetCornEquipped());
		ProShopManager.camouflageEquipped = ((BowHunterMemory.GetCamouflageEquipped() == 0) ? 0 : BowHunterMemory.GetCamouflageEquipped());
		// The starter bait is granted only when all three values are 0: the progression hunt
		// number, the salt lick count and the corn count. It gives one of each and saves both.
		// Because the progression number is forced to 0 when coming from "MainMenu", having no
		// bait on that path also grants it again.
		if (ProShopManager.ProgressionHuntNumber == 0 && ThrowFood.saltlickNumber == 0 && ThrowFood.cornNumber == 0)
		{
			ThrowFood.saltlickNumber = 1;
			ThrowFood.cornNumber = 1;
			BowHunterMemory.SetSaltLickEquipped(1);
			BowHunterMemory.SetCornEquipped(1);
		}
		// As with the range finder below, the thermal and infrared battery counts default to 1
		// only when their keys have never been saved. A saved 0 stays 0.
		if (PlayerPrefs.HasKey("BowHunter_thermalBatteryEquipped"))
		{
			ProShopManager.thermalBatteryCount = BowHunterMemory.GetThermalEquipped();
		}
		else
		{
			ProShopManager.thermalBatteryCount = 1;
		}
		if (PlayerPrefs.HasKey("BowHunter_InfraredBatteryEquipped"))
		{
			ProShopManager.infraredBatteryCount = BowHunterMemory.GetInfraredEquipped();
		}
		else
		{
			ProShopManager.infraredBatteryCount = 1;
		}
		// The range finder battery count defaults to 1 only when no count was ever saved.
		if (PlayerPrefs.HasKey("BowHunter_rangefinderBatteryEquipped"))
		{
			ProShopManager.rangeFinderBatteryCount = BowHunterMemory.GetRangefinderEquipped();
		}
		else
		{
			ProShopManager.rangeFinderBatteryCount = 1;
		}
		// A stored 0 selects bow 1, the same rule used for bowEquipped above.
		ProShopManager.SelectedBow = ((BowHunterMemory.GetBowEquipped() == 0) ? 1 : BowHunterMemory.GetBowEquipped());
		PlayerDetailsPost.postPlayerDetails = true;
		ProShopManager.huntStarted = false;
		ProShopManager.show_upgrade_prompt = false;
		ProShopManager.show_bowDecay_prompt = false;
		// Logs the player's cash, gold and XP level to Flurry on each run of Start.
		FlurryEventLogger.P_Player_Wealth_Per_Session(Storage.totalMoney, Storage.totalGold);
		FlurryEventLogger.P_Player_Level_Per_Session(XPLevelManager.level);
		this.arrowAwardCheck = false;
		// The award check passes only when every arrow count from 1 to 18 is zero.
		if (ProShopManager.Arrow1Count == 0 && ProShopManager.Arrow2Count == 0 && ProShopManager.Arrow3Count == 0 && ProShopManager.Arrow4Count == 0 && ProShopManager.Arrow5Count == 0 && ProShopManager.Arrow6Count == 0 && ProShopManager.Arrow7Count == 0 && ProShopManager.Arrow8Count == 0 && ProShopManager.Arrow9Count == 0 && ProShopManager.Arrow10Count == 0 && ProShopManager.Arrow11Count == 0 && ProShopManager.Arrow12Count == 0 && ProShopManager.Arrow13Count == 0 && ProShopManager.Arrow14Count == 0 && ProShopManager.Arrow15Count == 0 && ProShopManager.Arrow15Count == 0 && ProShopManager.Arrow16Count == 0 && ProShopManager.Arrow17Count == 0 && ProShopManager.Arrow18Count == 0)
		{
			this.arrowAwardCheck = true;
			// An empty, null or "no" award state becomes "yes", and the current local time is
			// stored as a string for the last award. If the state is already "yes", the timestamp
			// saved earlier is kept.
			if (BowHunterMemory.GetArrowAwardNow() == string.Empty || BowHunterMemory.GetArrowAwardNow() == null)
			{
				BowHunterMemory.SetArrowAwardNow("yes");
				BowHunterMemory.SetLastArrowAward(System.DateTime.Now.ToString());
			}
			else if (BowHunterMemory.GetArrowAwardNow() == "no")
			{
				BowHunterMemory.SetArrowAwardNow("yes");
				BowHunterMemory.SetLastArrowAward(System.DateTime.Now.ToString());
			}
		}
		else
		{
			// Holding any arrow resets the award state to "no", so a later run of arrows to zero
			// records a new timestamp.
			this.arrowAwardCheck = false;
			BowHunterMemory.SetArrowAwardNow("no");
		}
		// Arrow purchase and tournament prompt flags are cleared on each entry.
		ProShopManager.ArrowPurchased_cash = false;
		ProShopManager.ArrowPurchased_gold = false;
		ProShopManager.Arrow5Purchased_cash = false;
		ProShopManager.Arrow5Purchased_gold = false;
		ProShopManager.isTournamentPrompt = false;
		ProShopManager.isTournamentRulesPrompt = false;
		ProShopManager.isTournamentPromptClose = false;
		ProShopManager.isTournamentAgree = false;
		ProShopManager.isTournamentRulesPromptClose = false;
		// The tournament hunt button starts hidden. While it stays hidden, resetHuntButton puts
		// MissionManager in progression hunt mode.
		this.TournamentHuntButton.SetActive(false);
	}

	/// <summary>
	/// Has effect only while the tournament hunt button is inactive. It then clears the tournament
	/// flag, turns on progression hunts and turns off the cash, invitation and tournament modes.
	/// activeSelf reads the button's own active flag and ignores whether its parents are active.
	/// </summary>
	private void resetHuntButton()
	{
		if (!this.TournamentHuntButton.activeSelf)
		{
			ProShopManager.isTournamentHunt = false;
			MissionManager.ProgreassionHunt = true;
			MissionManager.CashHunt = false;
			MissionManager.InvitationHunt = false;
			MissionManager.TournamentHunt = false;
		}
	}

	/// <summary>
	/// selectedObj is 1-based. For example, with max 5 and selectedObj 3, the button at index 2 is
	/// marked selected and indexes 0, 1, 3 and 4 are cleared. A selectedObj of 0 or greater than
	/// max clears every button. max must not exceed the array length.
	/// </summary>
	public void ButtonActive(int max, int selectedObj, GameObject[] ButtonArray, int script_type)
	{
		for (int i = 0; i < max; i++)
		{
			if (selectedObj == i + 1)
			{
				// Types 1 and 2 both use ClothingButtonStatus, and type 3 uses
				// WeaponSelectionButtonStatus. Any other type leaves the buttons unchanged.
				switch (script_type)
				{
				case 1:
					ButtonArray[i].GetComponent<ClothingButtonStatus>().isSelected = true;
					break;
				case 2:
					ButtonArray[i].GetComponent<ClothingButtonStatus>().isSelected = true;
					break;
				case 3:
					ButtonArray[i].GetComponent<WeaponSelectionButtonStatus>().selected = true;
					break;
				}
			}
			else
			{
				switch (script_type)
				{
				case 1:
					ButtonArray[i].GetComponent<ClothingButtonStatus>().isSelected = false;
					break;
				case 2:
					ButtonArray[i].GetComponent<ClothingButtonStatus>().isSelected = false;
					break;
				case 3:
					ButtonArray[i].GetComponent<WeaponSelectionButtonStatus>().selected = false;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Title, Cash, Gold and Req_L need a TextMesh component, desc1 needs a tk2dTextMesh, and
	/// Weapon needs a tk2dSprite whose spriteId is set to currentWeapon. If any of these components
	/// is missing, GetComponent returns null and the assignment throws.
	/// </summary>
	public void ViewSelectedWeaponDetails(GameObject Title, string title, GameObject Weapon, int currentWeapon, GameObject desc1, string desc, GameObject Cash, string cash, GameObject Gold, string gold, GameObject Req_L, string req_l)
	{
		Title.GetComponent<TextMesh>().text = title;
		Weapon.GetComponent<tk2dSprite>().spriteId = currentWeapon;
		desc1.GetComponent<tk2dTextMesh>().text = desc;
		Cash.GetComponent<TextMesh>().text = cash;
		Gold.GetComponent<TextMesh>().text = gold;
		Req_L.GetComponent<TextMesh>().text = req_l;
	}

	/// <summary>
	/// Turns off every entry except index activeBow. An index outside the array turns off all of
	/// them.
	/// </summary>
	public void SetOtherBowsInactive(int activeBow, GameObject[] allBows)
	{
		for (int i = 0; i < allBows.Length; i++)
		{
			if (activeBow != i)
			{
				allBows[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// bow_select is 1-based and chooses both a model slot in allBows and a texture variant in
	/// BowTextureStatus.BowTextureNumber. The chosen slot is turned on first, and
	/// SetOtherBowsInactive skips that slot, so it stays active. Values outside 1 to 35 change
	/// nothing. allBows needs at least 11 entries for the highest cases.
	/// </summary>
	public void ActiveBow(GameObject[] allBows, int bow_select)
	{
		switch (bow_select)
		{
		// Selections 1 to 4 use slot 0 with textures 0 to 3. Later groups do the same with their
		// own slots, and each group's texture number restarts at 0.
		case 1:
			allBows[0].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(0, allBows);
			break;
		case 2:
			allBows[0].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(0, allBows);
			break;
		case 3:
			allBows[0].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(0, allBows);
			break;
		case 4:
			allBows[0].SetActive(true);
			BowTextureStatus.BowTextureNumber = 3;
			this.SetOtherBowsInactive(0, allBows);
			break;
		case 5:
			allBows[1].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(1, allBows);
			break;
		case 6:
			allBows[1].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(1, allBows);
			break;
		case 7:
			allBows[2].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(2, allBows);
			break;
		case 8:
			allBows[2].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(2, allBows);
			break;
		case 9:
			allBows[2].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(2, allBows);
			break;
		case 10:
			allBows[2].SetActive(true);
			BowTextureStatus.BowTextureNumber = 3;
			this.SetOtherBowsInactive(2, allBows);
			break;
		case 11:
			allBows[3].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(3, allBows);
			break;
		case 12:
			allBows[3].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(3, allBows);
			break;
		case 13:
			allBows[3].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(3, allBows);
			break;
		case 14:
			allBows[4].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(4, allBows);
			break;
		case 15:
			allBows[4].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(4, allBows);
			break;
		case 16:
			allBows[5].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(5, allBows);
			break;
		// Selection 17 goes back to slot 4 with texture 2, between 16 and 18, which both use slot
		// 5. So slot 4 covers selections 14, 15 and 17, and slot 5 covers 16 and 18.
		case 17:
			allBows[4].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(4, allBows);
			break;
		case 18:
			allBows[5].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(5, allBows);
			break;
		case 19:
			allBows[6].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(6, allBows);
			break;
		case 20:
			allBows[6].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(6, allBows);
			break;
		case 21:
			allBows[6].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(6, allBows);
			break;
		case 22:
			allBows[6].SetActive(true);
			BowTextureStatus.BowTextureNumber = 3;
			this.SetOtherBowsInactive(6, allBows);
			break;
		case 23:
			allBows[7].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(7, allBows);
			break;
		case 24:
			allBows[7].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(7, allBows);
			break;
		case 25:
			allBows[7].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(7, allBows);
			break;
		case 26:
			allBows[7].SetActive(true);
			BowTextureStatus.BowTextureNumber = 3;
			this.SetOtherBowsInactive(7, allBows);
			break;
		case 27:
			allBows[8].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(8, allBows);
			break;
		case 28:
			allBows[8].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(8, allBows);
			break;
		case 29:
			allBows[8].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(8, allBows);
			break;
		case 30:
			allBows[8].SetActive(true);
			BowTextureStatus.BowTextureNumber = 3;
			this.SetOtherBowsInactive(8, allBows);
			break;
		case 31:
			allBows[9].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(9, allBows);
			break;
		case 32:
			allBows[9].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(9, allBows);
			break;
		case 33:
			allBows[9].SetActive(true);
			BowTextureStatus.BowTextureNumber = 2;
			this.SetOtherBowsInactive(9, allBows);
			break;
		case 34:
			allBows[10].SetActive(true);
			BowTextureStatus.BowTextureNumber = 0;
			this.SetOtherBowsInactive(10, allBows);
			break;
		case 35:
			allBows[10].SetActive(true);
			BowTextureStatus.BowTextureNumber = 1;
			this.SetOtherBowsInactive(10, allBows);
			break;
		}
	}
}
