/*
 * Holds the shop screen's shared state and a few static helpers that change the saved currency and
 * progress. Most fields are static, so panel flags, item counters, equipped indices and hunt
 * open/played flags live with the type rather than with one ProShopManager object, and any code
 * can read or set them. The helpers that credit cash, deduct gold or save progression numbers are
 * one-shot gates: a static flag must be set to true first, the method clears it before acting, and
 * it then writes the new value through BowHunterMemory. SetEndTime saves the current time, the
 * accumulated interval and the energy level to PlayerPrefs so they can be restored later.
 */
using UnityEngine;
using System;

public partial class ProShopManager : MonoBehaviour
{
	public GameObject SoundCamera;
	
	// OverlayCameras
	public GameObject TutorialOverlay_Proshop, TutorialOverlay_BowSelection, TutorialOverlay_BowUpgrade, TutorialOverlay_ArrowSelection, TutorialOverlay_AreaSelection, TutorialOverlay_LevelSelection;

	// Outer Clicks
	public GameObject bowClicked, hunterClicked, clothingClicked, accessoriesClicked, opticsClicked;	
	public GameObject mainProShop, bowUpgrade, arrowSelection, quiverSelection, rearsightSelection, stabilizerSelection, areaSelection, inAppPurchase, levelSelection, proShopPopup, 
			FullEnergyPrompt, EquipPrompt, RatePrompt, UpgradePrompt, BowDecayPrompt;
	public GameObject UpgradeItemName, UpgradeItemBow, UpgradeItemArrow, UpgradeItemAccessories, 
		UpgradeGoldPrice, UpgradeCashPrice, UpgradeCashButton;
	public GameObject BowDecayBowName, BowDecayImage, BowDecayReapir20, BowDecayReapirFull, BowDecayReapir20Price, BowDecayReapirFullPrice, BowDecayText, BowDecayDescription;
		
	/// <summary>
	/// Static, so a recommended bow or arrow set here keeps its value for all instances and
	/// survives the shop object being destroyed and recreated while the app runs.
	/// </summary>
	public static int recomendedBow;
	public static int recomendedArrow;
	public bool ProshopPageEnabled;
	
	// Bool sfor OuterClicks
	public static bool isBowClicked, isHunterClicked, isClothingClicked, isAccessoriesClicked, isOpticsClicked,
		isBowUpgrade, isArrowSelection, isQuiverSelection, isRearSightSelection, isStabilizerSelection, 
		isAreaSelection, isAdPopup, isInAppPurchase, isLevelSelection, isProShopPopup, 
		fromLevelCompleteScreen, show_full_energy;
	public static bool show_equip_prompt, show_upgrade_prompt, show_bowDecay_prompt, isRatePrompt;
	
	/// <summary>
	/// Initialised to true, unlike every other panel flag here, which makes the main shop the
	/// default state.
	/// </summary>
	public static bool isMainProShop = true;
	// Clothes
	public GameObject character;
	public GameObject Male_Char;
	public GameObject Female_Char;
	
	public GameObject[] allBows_male, allBows_female;
	public GameObject[] AllCloths;
	
	/// <summary>
	/// The cloth index starts at 1, not 0, and unlockedCloth starts at 5. Both are static, so a
	/// change made on one screen is seen on every other.
	/// </summary>
	public static int currentCloth = 1;
	public static int unlockedCloth = 5;
	
	public GameObject CurrentCloth, ClothEquipButton, ClothText;
	public GameObject cloth_thmbnail1, cloth_thmbnail2, cloth_thmbnail3, cloth_thmbnail4, cloth_thmbnail5;
	public GameObject[] ClothButtons;
	
	public GameObject clothBuyCash, clothBuyGold, clothCashText, clothGoldText;
	
	/// <summary>
	/// Static equipped value that defaults to 0, the same as the bow and arrow equipped values
	/// further down.
	/// </summary>
	public static int camouflageEquipped;
		
	
	// Accessories
	public GameObject[] AccessoriesButtons;
	
	public static int currentAccessory = 1;
	
	public GameObject CurrentAccessory, AccesoryCounterText, AccesoryCounterBase, AccessoryText, 
		AccessoryCashButton, AccessoryGoldButton, AccessoryDescText, AccessoryCashText, AccessoryGoldText;
	
	/// <summary>
	/// Battery counts for three accessories. Being static ints, they all start at 0 until something
	/// assigns them.
	/// </summary>
	public static int thermalBatteryCount;
	public static int infraredBatteryCount;
	public static int rangeFinderBatteryCount;
	
	public static bool FromRecomendedThermal;
	public static bool FromRecomendedInfrared;
		
	// Optics
	public GameObject[] OpticsButtons;
	
	public static int currentOptics = 1;
	/// <summary>
	/// The optics equipped index defaults to 1, while each Optics count below starts at 0.
	/// </summary>
	public static int OpticsEquiped = 1;
	
	public GameObject CurrentOptics, OpticsText, OpticsEquipButton, OpticsCashButton, OpticsGoldButton, 
		OpticsDescText, OpticsCashText, OpticsGoldText;
	
	public static int Optics1Count;
	public static int Optics2Count;
	public static int Optics3Count;
	public static int Optics4Count;
	
	
	// Bows
	public static int bowEquipped;
	public static int currentBow;
	/// <summary>
	/// currentBowNumber and SelectedBow both start at 1, and currentBow starts at 0.
	/// </summary>
	public static int currentBowNumber = 1;
	public static int SelectedBow = 1;
	
	public GameObject[] BowSelectionBows;
	public int[] BowSpriteId;
	public GameObject selectedBowImage, BowTitle, BowIBOSpeed, BowDrawWeight, BowHitPower, BowRange, CurrentArrow, BowDesc,
		BowCashButton, BowGoldButton, BowEquipButton, BowUpgradeButton, BowPriceCash, BowPriceGold;
		
	/// <summary>
	/// Only the first bow counter starts at 1. The other thirty-four bow counters start at 0, so on
	/// a fresh start bow 1 is the only one with a non-zero count.
	/// </summary>
	public static int bow1Counter = 1; 
	public static int bow2Counter;
	public static int bow3Counter;
	public static int bow4Counter;
	public static int bow5Counter;
	public static int bow6Counter;
	public static int bow7Counter;
	public static int bow8Counter;	
	public static int bow9Counter;
	
	public static int bow10Counter;
	public static int bow11Counter;
	public static int bow12Counter;
	public static int bow13Counter;
	public static int bow14Counter;
	public static int bow15Counter;	
	public static int bow16Counter;
	public static int bow17Counter;
	public static int bow18Counter;
	
	public static int bow19Counter;
	public static int bow20Counter;
	public static int bow21Counter;
	public static int bow22Counter;
	public static int bow23Counter;
	public static int bow24Counter;	
	public static int bow25Counter;
	public static int bow26Counter;
	public static int bow27Counter;
	
	public static int bow28Counter;
	public static int bow29Counter;
	public static int bow30Counter;
	public static int bow31Counter;
	public static int bow32Counter;
	public static int bow33Counter;	
	public static int bow34Counter;
	public static int bow35Counter;
	
	/// <summary>
	/// One of several static flags that record a recommendation being followed; the arrow, thermal
	/// and infrared versions work the same way.
	/// </summary>
	public static bool FromRecomendedBow;
		
	
	// Arrows
	public static int currentArrow = 1;
	public static int arrowEquipped;
	
	public GameObject[] ArrowSelectionArrows;
	public GameObject ArrowSelectionTitle;
	public GameObject SelectedArrow, ArrowDescRow1;
	public GameObject ArrowPrice_cash, ArrowPrice_gold, ArrowEquiprButton, ArrowCashButton;
	
	public GameObject Arrow5cashButton, Arrow5Price_cash, Arrow5Price_gold;
	public GameObject ArrowCounterText, ArrowEquipButton;
	
	/// <summary>
	/// Four separate purchase flags, one for each pairing of single or five-pack arrows with cash
	/// or gold.
	/// </summary>
	public static bool ArrowPurchased_cash, ArrowPurchased_gold, Arrow5Purchased_cash, Arrow5Purchased_gold;
	
	/// <summary>
	/// Arrow 1 starts with a count of 5 and the other seventeen arrow counts start at 0.
	/// </summary>
	public static int Arrow1Count = 5;
	public static int Arrow2Count;
	public static int Arrow3Count;
	public static int Arrow4Count;
	public static int Arrow5Count;
	public static int Arrow6Count;
	public static int Arrow7Count;
	public static int Arrow8Count;	
	public static int Arrow9Count;
	
	public static int Arrow10Count;
	public static int Arrow11Count;
	public static int Arrow12Count;
	public static int Arrow13Count;
	public static int Arrow14Count;
	public static int Arrow15Count;	
	public static int Arrow16Count;
	public static int Arrow17Count;
	public static int Arrow18Count;
	
	public int[] ArrowSpriteId;	
	public static bool FromRecomendedArrow;
	
	
	// Quivers	
	public static int currentQuiver = 1;	
	/// <summary>
	/// Equipped quiver defaults to 1. All seven quiver counts start at 0, so quiver 1 is marked
	/// equipped while its count is still 0.
	/// </summary>
	public static int quiverEquiped = 1;
	
	public GameObject[] QuiverSelectionQuivers;
	public GameObject QuiverSelectionTitle;
	public GameObject SelectedQuiver, QuiverDescRow1;
		
	public GameObject QuiverPrice_cash, QuiverPrice_gold, QuiverEquipButton, QuiverCashButton, QuiverGoldButton;
		
	public static int Quiver1count;
	public static int Quiver2count;
	public static int Quiver3count;
	public static int Quiver4count;
	public static int Quiver5count;
	public static int Quiver6count;
	public static int Quiver7count;
	
	
	// Rearsights
	public static int currentRearsight = 1;
	/// <summary>
	/// Equipped sight defaults to 1, and Sight1Count below also starts at 1, so the first sight
	/// begins both owned and equipped.
	/// </summary>
	public static int sightEquiped = 1;
	public GameObject[] RearSightSelectionRearsights;
	public GameObject RearsightSelectionTitle;
	public GameObject SelectedRearsight;
	public GameObject RearsightPrice_cash, RearsightPrice_gold, RearsightReqLevel, RearsightDesc1;
	public GameObject SightEquipButton, SightCashButton, SightGoldButton;
	
	/// <summary>
	/// Sight 1 starts at 1 and the other thirteen sight counts start at 0.
	/// </summary>
	public static int Sight1Count = 1;
	public static int Sight2Count;
	public static int Sight3Count;
	public static int Sight4Count;
	public static int Sight5Count;
	public static int Sight6Count;
	public static int Sight7Count;
	public static int Sight8Count;
	public static int Sight9Count;
	
	public static int Sight10Count;
	public static int Sight11Count;
	public static int Sight12Count;
	public static int Sight13Count;
	public static int Sight14Count;
	
	
	// Stabilizers
	public static int currentStabilizer = 1;
	/// <summary>
	/// Equipped stabilizer defaults to 1, but all six stabilizer counts start at 0.
	/// </summary>
	public static int stabilizerEquiped = 1;
	public GameObject[] StabilizerSelectionStabilizers;
	public GameObject StabilizerSelectionTitle;
	public GameObject SelectedStabilizer;
	public GameObject StabilizerPrice_cash, StabilizerPrice_gold, StabilizerDesc1;
	public GameObject StabilizerEquipButton, StabilizerCashButton, StabilizerGoldButton;
	
	public static int Stabilizer1Count;
	public static int Stabilizer2Count;
	public static int Stabilizer3Count;
	public static int Stabilizer4Count;
	public static int Stabilizer5Count;
	public static int Stabilizer6Count;
	
	
	// General
	public GameObject HunterButton, Bank_Button, HuntClub_Button, HuntButton, adPopup, NotRecomendedGearPrompt, ContinueHuntPrompt;
	
	// Progression Hunts
	public static int PlayerEnergyLevel=10;
		
	public static bool RecomendedGearNotSelected;
	public static bool RecomendedGearNotSelectedOnce;
	public static bool AskContinueHunt;
		
	/// <summary>
	/// tk2dTextMesh references for showing the money and gold balances.
	/// </summary>
	public tk2dTextMesh totalMoney;
	public tk2dTextMesh totalGold;
	
	public GameObject GoldPrompt;
	public GameObject MoneyPrompt;
	public static bool showGoldPrompt, showMoneyPrompt;
	
	public int AreaUnlocked;
	
	public GameObject SouthEast, Pacific, Texas, MiddleWest;
	
	public DateTime currentTime, startTime;
	/// <summary>
	/// Static, unlike currentTime and startTime above, so SetEndTime can set it without an
	/// instance.
	/// </summary>
	public static DateTime prevTime;
	public double interval, interval_prevtime;
	
	/// <summary>
	/// total_interval_store grows by total_interval on every SetEndTime call and is the value
	/// written to PlayerPrefs.
	/// </summary>
	public static double total_interval, total_interval_store;
	public GameObject timertext;
	
	public GameObject EnergyPrompt;	
	public static bool showEnergyPrompt;
	public GameObject EnergyParticle;
	public static bool ShowEnergyParticle;
	
	
	//Progression Hunts
	public static int ProgressionHuntNumber = 1;
	public static int PrevProgressionHuntNumber = 1;
	/// <summary>
	/// The R2 progression number and its saved copy are separate from the first set; each has its
	/// own store flag and store method below.
	/// </summary>
	public static int ProgressionHuntNumberR2 = 1;
	public static int PrevProgressionHuntNumberR2 = 1;
	public static bool store_progressionHuntNumber;
	public static bool store_progressionHuntNumberR2;
	public GameObject ProgressBar;
	public GameObject ProgressBarBase;
	public int gender;

	/// <summary>
	/// Static flag with no shown writer in this class.
	/// </summary>
	public static bool huntStarted;

	public static bool increaseProgressionCash;

	/// <summary>
	/// Credits cash only while increaseProgressionCash is true. Each time the flag is set, it lets
	/// through just one credit.
	/// </summary>
	public static void	IncreaseProgressionCash(int cash)
	{
		if(increaseProgressionCash == true) 
		{				
			// The flag is cleared before the money changes, so repeated calls, for example one per
			// frame, add the amount only once until the flag is set again.
			increaseProgressionCash = false;
			// Example: with totalMoney at 100 and cash at 50, the balance becomes 150 and 150 is
			// saved on the next line.
			Storage.totalMoney += cash;
			// The new total is saved at once, so the credited amount is kept even if the scene
			// changes straight afterwards.
			BowHunterMemory.SetOBuck(Storage.totalMoney);
		}
	}	
	
	/// <summary>
	/// Same one-shot pattern as IncreaseProgressionCash, but it is gated by the separate
	/// increaseCash flag. Setting one flag does not allow the other method to credit.
	/// </summary>
	public static void	IncreaseCash(int cash)
	{
		if(increaseCash == true) 
		{				
			increaseCash = false;
			Storage.totalMoney += cash;
			BowHunterMemory.SetOBuck(Storage.totalMoney);
		}
	}		
	
	// SetEndTime	
	public static void SetEndTime()
	{
		// What is the current time?	
		prevTime = DateTime.Now;		
		
		// Keep an exact interval
		total_interval_store += total_interval;
		
		// prevTime was just set to DateTime.Now. ToBinary encodes the DateTime Kind along with the
		// ticks as a long. To read it back, the string must be parsed to a long and passed to
		// DateTime.FromBinary.
		PlayerPrefs.SetString("BowHunter_PrevTime", prevTime.ToBinary().ToString()); // Saving prevtime to Player Prefs
		// By this point total_interval has already been added to the store. Example: with a store
		// of 30 and total_interval of 12, 42 is written. A second call without changing
		// total_interval would add 12 again.
		PlayerPrefs.SetString("BowHunter_TotalInterval", total_interval_store.ToString());								
		
		// The energy level is saved in the same call, so the stored time, interval and energy all
		// describe the same moment.
		PlayerPrefs.SetInt("BowHunter_EnergyLevel", PlayerEnergyLevel);
	}
	
	/// <summary>
	/// The progress value is saved only when store_progressionHuntNumber is true. The flag is
	/// cleared first, so only the first call after it is set writes to BowHunterMemory.
	/// </summary>
	public static void StoreProgressionHuntNumber(int progress)
	{
		if(store_progressionHuntNumber == true)
		{
			store_progressionHuntNumber = false;	
			BowHunterMemory.SetProgressionHuntNumber(progress);
		}
	}
	
	/// <summary>
	/// The R2 counterpart uses its own flag and its own BowHunterMemory setter. Setting
	/// store_progressionHuntNumber does not make this method save.
	/// </summary>
	public static void StoreProgressionHuntNumberR2(int progress)
	{
		if(store_progressionHuntNumberR2 == true)
		{
			store_progressionHuntNumberR2 = false;	
			BowHunterMemory.SetProgressionHuntNumberR2(progress);
		}
	}
		
	private DateTime lastArrowAward;
	/// <summary>
	/// Private fields with fixed initial values. No shown method reads them.
	/// </summary>
	private int mintuesBetweenAward = 180;
	
	private bool arrowAwardCheck = false;
	
	/// <summary>
	/// The gold prompt and text mesh for the upgrade flow, with a static flag to show it.
	/// </summary>
	public GameObject goldPromptForUpgrade;
	public GameObject UpgradeGoldTextMesh;
	public static bool isShowGoldPrompt;
	public static bool tryBuyingAllWithGold; // this variable set to true when you want to make purchase and make sure you have enough cash
	
	
	// InvititaionalHunt
	public GameObject InvitationalHuntButton;
	
	/// <summary>
	/// Four invitational hunts per set, each with an opened flag and a played flag. The R2 set
	/// below has its own eight flags.
	/// </summary>
	public static bool InvitationalHunt1Opened; 
	public static bool InvitationalHunt2Opened;
	public static bool InvitationalHunt3Opened;
	public static bool InvitationalHunt4Opened;
	
	public static bool InvitationalHunt1Played; 
	public static bool InvitationalHunt2Played;
	public static bool InvitationalHunt3Played;
	public static bool InvitationalHunt4Played;
	
	public static bool InvitationalHunt1OpenedR2; 
	public static bool InvitationalHunt2OpenedR2;
	public static bool InvitationalHunt3OpenedR2;
	public static bool InvitationalHunt4OpenedR2;
	
	public static bool InvitationalHunt1PlayedR2; 
	public static bool InvitationalHunt2PlayedR2;
	public static bool InvitationalHunt3PlayedR2;
	public static bool InvitationalHunt4PlayedR2;
	
	/// <summary>
	/// Separate invitational hunt numbers for the first set and the R2 set, both starting at 0.
	/// </summary>
	public static int Invitational_Hunt_Number;
	public static int Invitational_Hunt_NumberR2;
	
	
	// Cash Hunts		
	public GameObject CashHuntButton;
	
	/// <summary>
	/// Ten cash hunts per set. There are opened and played flags for the R2 set and the first set,
	/// which makes forty flags in all.
	/// </summary>
	public static bool CashHunt1OpenedR2; 
	public static bool CashHunt2OpenedR2;
	public static bool CashHunt3OpenedR2;
	public static bool CashHunt4OpenedR2;
	public static bool CashHunt5OpenedR2;
	public static bool CashHunt6OpenedR2;
	public static bool CashHunt7OpenedR2;
	public static bool CashHunt8OpenedR2;
	public static bool CashHunt9OpenedR2;
	public static bool CashHunt10OpenedR2; 
	
	public static bool CashHunt1PlayedR2; 
	public static bool CashHunt2PlayedR2;
	public static bool CashHunt3PlayedR2;
	public static bool CashHunt4PlayedR2;
	public static bool CashHunt5PlayedR2;
	public static bool CashHunt6PlayedR2;
	public static bool CashHunt7PlayedR2;
	public static bool CashHunt8PlayedR2;
	public static bool CashHunt9PlayedR2;
	public static bool CashHunt10PlayedR2;
	
	public static bool CashHunt1Opened; 
	public static bool CashHunt2Opened;
	public static bool CashHunt3Opened;
	public static bool CashHunt4Opened;
	public static bool CashHunt5Opened;
	public static bool CashHunt6Opened;
	public static bool CashHunt7Opened;
	public static bool CashHunt8Opened;
	public static bool CashHunt9Opened;
	public static bool CashHunt10Opened; 
	
	public static bool CashHunt1Played; 
	public static bool CashHunt2Played;
	public static bool CashHunt3Played;
	public static bool CashHunt4Played;
	public static bool CashHunt5Played;
	public static bool CashHunt6Played;
	public static bool CashHunt7Played;
	public static bool CashHunt8Played;
	public static bool CashHunt9Played;
	public static bool CashHunt10Played;
	
	/// <summary>
	/// Separate cash hunt numbers for each set, starting at 0.
	/// </summary>
	public static int cash_hunt_number;
	public static int cash_hunt_numberR2;
	
	/// <summary>
	/// This is the gate read by IncreaseCash. It must be set to true for that method to credit
	/// anything.
	/// </summary>
	public static bool increaseCash;
	
	public static bool counterCheckScroll;
	
	
	// TournamentHunt
	public static bool TournamentHunt1Opened; 
	/// <summary>
	/// Five tournament hunts per set, with separate opened flags for the first set and the R2 set.
	/// </summary>
	public static bool TournamentHunt2Opened; 
	public static bool TournamentHunt3Opened; 
	public static bool TournamentHunt4Opened; 
	public static bool TournamentHunt5Opened; 
	
	public static bool TournamentHunt1OpenedR2; 
	public static bool TournamentHunt2OpenedR2; 
	public static bool TournamentHunt3OpenedR2; 
	public static bool TournamentHunt4OpenedR2; 
	public static bool TournamentHunt5OpenedR2; 
	
	public static bool isTournamentHunt; 
	
	public GameObject TournamentHuntButton;	
	public GameObject TournamentHuntNumber;
	
	public GameObject TournamentPrompt;
	/// <summary>
	/// Each tournament prompt has a GameObject and a static show flag. The close and agree flags
	/// below are also static.
	/// </summary>
	public static bool isTournamentPrompt;
	
	public GameObject TournamentRulesPrompt;
	public static bool isTournamentRulesPrompt;		
	
	public static bool isTournamentPromptClose;
	public static bool isTournamentAgree;
	public static bool isTournamentRulesPromptClose;
	
	public static bool skiphunt;
	
	/// <summary>
	/// One-shot gate like the cash methods: the flag is cleared first, so only the first call after
	/// skiphunt is set takes the gold. skipPrice is the amount deducted, and the balance is saved
	/// right away.
	/// </summary>
	public static void SkipHunt (int skipPrice)
    {
		if(skiphunt == true)
		{		
			skiphunt = false;	
			// Example: with totalGold at 100 and skipPrice at 25, totalGold becomes 75 and 75 is
			// saved.
			Storage.totalGold -= skipPrice;
			BowHunterMemory.SetGold(Storage.totalGold);
		}
	}
}
