/*
 * Sends analytics events to Flurry through the FlurryAgent singleton. When the component starts it
 * opens a session with the key in FLURRY_API. Gameplay code can call the static methods without an
 * instance: each builds a fresh string-to-string dictionary of parameters and passes it, with a
 * fixed event name, to FlurryAgent.Instance.logEvent. None of the static methods checks that Start
 * has run, so they call the agent whether or not this component has opened a session. The methods
 * share no state, since every parameter dictionary is local to its call.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlurryEventLogger : MonoBehaviour
{
	public string eventLogString = string.Empty;
	
	/// <summary>
	/// Passed to onStartSession in Start as the session key; as a private field without
	/// SerializeField it is not shown in the Inspector, so it can only be changed here in code.
	/// </summary>
	string FLURRY_API = "YOUR_FLURRY_API_KEY";
	
	void Start () {
	// Runs once, when the component is first enabled and before its first Update; none of the
	// static logging methods below calls it.
	FlurryAgent.Instance.onStartSession(FLURRY_API);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	//Call this function when player's OBucks and Gold is checked by player
	public static void P_Player_Wealth_Per_Session(int oBucks, int gold)
	{
		Dictionary<string,string> playerWealth= new Dictionary<string, string>();
		// Both counts become decimal strings because the dictionary holds string values, so 250
		// OBucks and 1200 Gold are sent as OBucks=250 and Gold=1200.
		playerWealth.Add("OBucks", oBucks.ToString());
		playerWealth.Add("Gold", gold.ToString());
		FlurryAgent.Instance.logEvent("P_Player_Wealth_Per_Session", playerWealth);
	}

	//Call this function when player checks profile page i.e. where his level is displayed 
	public static void P_Player_Level_Per_Session(int level)
	{
		Dictionary<string,string> level_Player= new Dictionary<string, string>();
        // The level is sent under the key XPLevel, so level 7 is logged as XPLevel=7; this event
        // is separate from the per-level P_Player_Level_N events further down.
        level_Player.Add("XPLevel", level.ToString());
		FlurryAgent.Instance.logEvent("P_Player_Level_Per_Session", level_Player);
	}

	//Call this function at the end of a session of hunting when you are determining potential monetizing players
	public static void P_Monetizing_Players(bool goldBuyer, bool oBucksBuyer)
	{
		Dictionary<string,string> monetizing= new Dictionary<string, string>();
        // At most one buyer type is recorded and goldBuyer is checked first: (true, true) logs
        // BuyerType=goldBuyers, and (false, false) leaves the dictionary empty, so the event is
        // still logged but with no parameters.
        if(goldBuyer){ monetizing.Add("BuyerType", "goldBuyers"); }
        else if(oBucksBuyer){ monetizing.Add("BuyerType", "obuckBuyers"); }
		FlurryAgent.Instance.logEvent("P_Monetizing_Players", monetizing);
	}

	//Call this function when player is on compine gold page
	public static void P_Gold_Package_Sales(string packageName)
	{
		Dictionary<string,string> goldPackSales= new Dictionary<string, string>();
        // The package name is stored as given, with no check on its value.
        goldPackSales.Add("Gold Pack Sales", packageName);
		FlurryAgent.Instance.logEvent("P_Gold_Package_Sales", goldPackSales);
	}

    //Call this function when player is on compine OBucks page
    public static void P_OBuck_Package_Sales(string packageName)
    {
        Dictionary<string, string> oBuckPackSales = new Dictionary<string, string>();
        // Uses the same Gold Pack Sales key as P_Gold_Package_Sales, so the two purchases are told
        // apart only by the event name passed to logEvent.
        oBuckPackSales.Add("Gold Pack Sales", packageName);
        FlurryAgent.Instance.logEvent("P_OBuck_Package_Sales", oBuckPackSales);
    }

    #region P_Player_Level_# get called when player enters that level
    //Call this function when you do not have IAP and he plays through the tutorial
    public static void P_Player_Level_1(int oBucks, int gold ){
		// Each level method from here on builds three entries: a fixed marker pair naming the
		// level, then OBucks and Gold as strings, so P_Player_Level_3(40, 900) sends Player on
		// level 3=Player On Level3, OBucks=40 and Gold=900 under the event P_Player_Level_3.
		Dictionary<string,string> _Player_Level_1= new Dictionary<string, string>();
		// Level 1 uses the key Playing Tutorial for its marker, unlike the Player on level pattern
		// used from level 2 through 21 plus.
		_Player_Level_1.Add("Playing Tutorial", "Player On Level1"); 
		// The three keys are distinct, so none of the Add calls can throw for a duplicate key.
		_Player_Level_1.Add("OBucks", oBucks.ToString()); 
		_Player_Level_1.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_1",_Player_Level_1);
	}

    /// <summary>
    /// Levels 2 through 20 differ only in the number inside the marker key, the marker value and
    /// the event name; the OBucks and Gold entries are built the same way each time.
    /// </summary>
    public static void P_Player_Level_2(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_2= new Dictionary<string, string>();
		_Player_Level_2.Add("Player on level 2", "Player On Level2");
		_Player_Level_2.Add("OBucks", oBucks.ToString()); 
		_Player_Level_2.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_2",_Player_Level_2);
	}

    public static void P_Player_Level_3(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_3= new Dictionary<string,string>();
		_Player_Level_3.Add("Player on level 3", "Player On Level3");
		_Player_Level_3.Add("OBucks", oBucks.ToString()); 
		_Player_Level_3.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_3",_Player_Level_3);
	}

    public static void P_Player_Level_4(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_4= new Dictionary<string, string>();
		_Player_Level_4.Add("Player on level 4", "Player On Level4");
		_Player_Level_4.Add("OBucks", oBucks.ToString()); 
		_Player_Level_4.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_4",_Player_Level_4);
	}

    public static void P_Player_Level_5(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_5= new Dictionary<string, string>();
		_Player_Level_5.Add("Player on level 5", "Player On Level5"); 
		_Player_Level_5.Add("OBucks", oBucks.ToString()); 
		_Player_Level_5.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_5",_Player_Level_5);
	}

    public static void P_Player_Level_6(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_6= new Dictionary<string, string>();
		_Player_Level_6.Add("Player on level 6", "Player On Level6"); 
		_Player_Level_6.Add("OBucks", oBucks.ToString()); 
		_Player_Level_6.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_6",_Player_Level_6);
	}

    public static void P_Player_Level_7(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_7= new Dictionary<string, string>();
		_Player_Level_7.Add("Player on level 7", "Player On Level7"); 
		_Player_Level_7.Add("OBucks", oBucks.ToString()); 
		_Player_Level_7.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_7",_Player_Level_7);
	}

    public static void P_Player_Level_8(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_8= new Dictionary<string, string>();
		_Player_Level_8.Add("Player on level 8", "Player On Level8"); 
		_Player_Level_8.Add("OBucks", oBucks.ToString()); 
		_Player_Level_8.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_8",_Player_Level_8);
	}

    public static void P_Player_Level_9(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_9= new Dictionary<string, string>();
		_Player_Level_9.Add("Player on level 9", "Player On Level9"); 
		_Player_Level_9.Add("OBucks", oBucks.ToString()); 
		_Player_Level_9.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_9",_Player_Level_9);
	}

    /// <summary>
    /// Passing the player's current totals gives a snapshot on entering the level, for example
    /// OBucks=0 and Gold=5000 for a player who has spent no OBucks yet.
    /// </summary>
    public static void P_Player_Level_10(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_10= new Dictionary<string, string>();
		_Player_Level_10.Add("Player on level 10", "Player On Level10"); 
		_Player_Level_10.Add("OBucks", oBucks.ToString()); 
		_Player_Level_10.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_10",_Player_Level_10);
	}

    public static void P_Player_Level_11(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_11= new Dictionary<string, string>();
		_Player_Level_11.Add("Player on level 11", "Player On Level11"); 
		_Player_Level_11.Add("OBucks", oBucks.ToString()); 
		_Player_Level_11.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_11",_Player_Level_11);
	}

    public static void P_Player_Level_12(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_12= new Dictionary<string, string>();
		_Player_Level_12.Add("Player on level 12", "Player On Level12"); 
		_Player_Level_12.Add("OBucks", oBucks.ToString()); 
		_Player_Level_12.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_12",_Player_Level_12);
	}

    public static void P_Player_Level_13(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_13= new Dictionary<string, string>();
		_Player_Level_13.Add("Player on level 13", "Player On Level13"); 
		_Player_Level_13.Add("OBucks", oBucks.ToString()); 
		_Player_Level_13.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_13",_Player_Level_13);
	}

    public static void P_Player_Level_14(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_14= new Dictionary<string, string>();
		_Player_Level_14.Add("Player on level 14", "Player On Level14"); 
		_Player_Level_14.Add("OBucks", oBucks.ToString()); 
		_Player_Level_14.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_14",_Player_Level_14);
	}

    public static void P_Player_Level_15(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_15= new Dictionary<string, string>();
		_Player_Level_15.Add("Player on level 15", "Player On Level15"); 
		_Player_Level_15.Add("OBucks", oBucks.ToString()); 
		_Player_Level_15.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_15",_Player_Level_15);
	}

    public static void P_Player_Level_16(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_16= new Dictionary<string, string>();
		_Player_Level_16.Add("Player on level 16", "Player On Level16"); 
		_Player_Level_16.Add("OBucks", oBucks.ToString()); 
		_Player_Level_16.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_16",_Player_Level_16);
	}

    public static void P_Player_Level_17(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_17= new Dictionary<string, string>();
		_Player_Level_17.Add("Player on level 17", "Player On Level17"); 
		_Player_Level_17.Add("OBucks", oBucks.ToString()); 
		_Player_Level_17.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_17",_Player_Level_17);		
	}

    public static void P_Player_Level_18(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_18= new Dictionary<string, string>();
		_Player_Level_18.Add("Player on level 18", "Player On Level18"); 
		_Player_Level_18.Add("OBucks", oBucks.ToString()); 
		_Player_Level_18.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_18",_Player_Level_18);
	}

    public static void P_Player_Level_19(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_19= new Dictionary<string, string>();
		_Player_Level_19.Add("Player on level 19", "Player On Level19"); 
		_Player_Level_19.Add("OBucks", oBucks.ToString()); 
		_Player_Level_19.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_19",_Player_Level_19);
	}

    public static void P_Player_Level_20(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_20= new Dictionary<string, string>();
		_Player_Level_20.Add("Player on level 20", "Player On Level20"); 
		_Player_Level_20.Add("OBucks", oBucks.ToString()); 
		_Player_Level_20.Add("Gold", gold.ToString()); 
		FlurryAgent.Instance.logEvent("P_Player_Level_20",_Player_Level_20);
	}

    /// <summary>
    /// One event covers every level from 21 upward, so the exact level number above 20 is not
    /// recorded.
    /// </summary>
    public static void P_Player_Level_21_plus(int oBucks, int gold){
		Dictionary<string,string> _Player_Level_21_plus= new Dictionary<string, string>();
		_Player_Level_21_plus.Add("Player on level 21plus", "Player On Level21plus"); 
		_Player_Level_21_plus.Add("OBucks", oBucks.ToString()); 
		_Player_Level_21_plus.Add("Gold", gold.ToString()); 
		// The event name and marker write 21plus with no underscore before plus, unlike the method
		// name, so reports list it as P_Player_Level_21plus.
		FlurryAgent.Instance.logEvent("P_Player_Level_21plus",_Player_Level_21_plus);
	}
    #endregion

	/// <summary>
	/// The ProShop purchase methods take no arguments and have empty bodies, so calling them
	/// returns without sending anything to FlurryAgent.
	/// </summary>
	public static void P_ProShop_Purchase_Any()
	{}

	public static void P_ProShop_Purchase_Bow()
	{}

	public static void P_ProShop_Purchase_Arrow()
	{}

	public static void P_ProShop_Purchase_Sight()
	{}

	public static void P_ProShop_Purchase_Stabilizer()
	{}

	public static void P_ProShop_Purchase_Quiver()
	{}

	public static void P_ProShop_Purchase_Optics()
	{}

	public static void P_ProShop_Purchase_Energy()
	{}

	public static void P_ProShop_Purchase_Battery()
	{}


	/// <summary>
	/// These pop-up methods likewise have empty bodies and log nothing when called.
	/// </summary>
	public static void P_PopUp_Purchase_Any() 
	{}
	public static void P_PopUp_Purchase_Bow() 
	{}
	public static void P_PopUp_Purchase_Arrow() 
	{}
	public static void P_PopUp_Bow_Repair() 
	{}
    
	public static void P_Hunt_Continuation_Arrow_Type()
	{}

	public static void P_Hunt_Continuation_Player_Level()
	{}

	public static void P_Bow_Type_Purchased_r1()
	{}
	
	public static void P_Bow_Type_Purchased_r2()
	{}
	
	public static void P_Bow_Type_Purchased_r3()
	{}
	
	public static void P_Bow_Type_Purchased_r4()
	{}
	
	public static void P_Arrow_Type_Purchased_Basic()
	{}

	public static void P_Arrow_Type_Purchased_Broadhead()
	{}
	
	public static void P_Day_Sight_Type_Purchased()
	{}
	
	public static void P_Lighted_Sight_Type_Purchased()
	{}
	
	public static void P_Stabilizer_Type_Purchased()
	{}
	
	public static void P_Quiver_Type_Purchased()
	{}
	
	public static void P_Optics_Type_Purchased()
	{}
	
	public static void P_Battery_Type_Purchased()
	{}

	/// <summary>
	/// The hunt selection and completion methods take no arguments and do nothing when called.
	/// </summary>
	public static void P_Progression_Hunt_Selected()
	{}

	public static void P_Cash_Hunt_Selected()
	{}

	public static void P_Invitational_Hunt_Selected()
	{}
	
	public static void P_Hunt_Completed()
	{}
	
	public static void Hunt_Tutorial_Begun()
	{}
	public static void Hunt_Tutorial_Done()
	{}
	public static void Pro_Shop_Tutorial_Done()
	{}
    
	/// <summary>
	/// The page selection methods from here to P_Trophy_Room_Exit have empty bodies, so a call
	/// records nothing.
	/// </summary>
	public static void P_Profile_Page_Select()
	{}
	public static void P_Main_Menu_Page_Select()
	{}
	public static void P_Pro_Shop_Select()
	{}	
	public static void Pro_Shop_Weapon_Select()
	{}
	public static void P_Pro_Shop_Add_On_Select()
	{}
	public static void P_Region_Select()
	{}
	public static void P_Hunt_Select()
	{}
	public static void P_Hunt_Briefing_Select()
	{}
	public static void P_Hunt_Results_Done()
	{}
	public static void P_Bank_Select()
	{}
	public static void P_Bank_Purchase()
	{}
	public static void P_Trophy_Room_Select()
	{}
	public static void P_Trophy_Room_Exit()
	{}

	/// <summary>
	/// The pop-up message methods, including the bank and ad ones, also have empty bodies.
	/// </summary>
	public static void P_PopUp_Purchase_Bow_Message() 
	{}
	public static void P_PopUp_Purchase_Arrow_Message() 
	{}
	public static void P_PopUp_Bow_Repair_Message() 
	{}
	public static void P_PopUp_Hunt_Extension_Message() 
	{}
    
    public static void P_PopUp_Bank_Message()
    {}

    public static void P_PopUp_Ad_Message()
    { }

	/// <summary>
	/// There are thirty P_Hunt_r1_pNN_Completed methods, numbered 01 through 30, and each has an
	/// empty body, so calling one logs nothing.
	/// </summary>
	public static void P_Hunt_r1_p01_Completed(){}
	public static void P_Hunt_r1_p02_Completed(){}
	public static void P_Hunt_r1_p03_Completed(){}
	public static void P_Hunt_r1_p04_Completed(){}
	public static void P_Hunt_r1_p05_Completed(){}
	public static void P_Hunt_r1_p06_Completed(){}
	public static void P_Hunt_r1_p07_Completed(){}
	public static void P_Hunt_r1_p08_Completed(){}
	public static void P_Hunt_r1_p09_Completed(){}
	public static void P_Hunt_r1_p10_Completed(){}
	public static void P_Hunt_r1_p11_Completed(){}
	public static void P_Hunt_r1_p12_Completed(){}
	public static void P_Hunt_r1_p13_Completed(){}
	public static void P_Hunt_r1_p14_Completed(){}
	public static void P_Hunt_r1_p15_Completed(){}
	public static void P_Hunt_r1_p16_Completed(){}
	public static void P_Hunt_r1_p17_Completed(){}
	public static void P_Hunt_r1_p18_Completed(){}
	public static void P_Hunt_r1_p19_Completed(){}
	public static void P_Hunt_r1_p20_Completed(){}
	public static void P_Hunt_r1_p21_Completed(){}
	public static void P_Hunt_r1_p22_Completed(){}
	public static void P_Hunt_r1_p23_Completed(){}
	public static void P_Hunt_r1_p24_Completed(){}
	public static void P_Hunt_r1_p25_Completed(){}
	public static void P_Hunt_r1_p26_Completed(){}
	public static void P_Hunt_r1_p27_Completed(){}
	public static void P_Hunt_r1_p28_Completed(){}
	public static void P_Hunt_r1_p29_Completed(){}
	public static void P_Hunt_r1_p30_Completed(){}
}
