/*
 * Reads the same column layout as HuntListStringCSV from its own CSV asset and fills this class's
 * own static lists, which are separate from that class's lists of the same names. The row bands
 * are the same: 1 to 30 for progression, 31 to 45 for cash and 46 to 49 for invitational. Here the
 * grid is an instance field, so each component parses its own copy, while the lists are shared by
 * the type. A second instance's Start replaces every list with one built from its own asset.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class HuntListStringCSVR2 : MonoBehaviour {
	
	public static List<string> LevelObjective;
	public static List<string> ProgressionHuntLevelName;
	public static List<string> ProgressionHuntDesc;
	public static List<string> ProgressionHuntDifficulty;
	/// <summary>
	/// Per-instance grid. Both list builders read it, so they can run only after Start has assigned
	/// it.
	/// </summary>
	public string[,] grid;
	
	public static List<string> CashHuntCashTime;
	public static List<string> CashHuntMoney;
	public static List<string> CashHuntDeerBehaviour;
	public static List<string> CashHuntDeerType;
	public static List<string> CashHuntPlayerPosition;
	public static List<string> CashHuntGamePlayTime;
	public static List<string> CashHuntObjective;
	public static List<string> CashHuntDesc;
	public static List<string> CashHuntKillQuantity;
	public static List<string> CashHuntKillType;
	public static List<string> CashHuntName;
	public static List<string> CashHuntDifficultyLevel;
	public static List<string> CashHuntObjectiveVal;
	
	
	public static List<string> InvitationalHuntTime;
	public static List<string> InvitationalHuntMoney;
	public static List<string> InvitationalHuntDeerBehaviour;
	public static List<string> InvitationalHuntDeerType;
	public static List<string> InvitationalHuntPlayerPosition;
	public static List<string> InvitationalHuntGamePlayTime;
	public static List<string> InvitationalHuntObjective;
	public static List<string> InvitationalHuntDesc;
	public static List<string> InvitationalHuntKillQuantity;
	public static List<string> InvitationalKillType;
	public static List<string> InvitationalHuntName;
	public static List<string> InvitationalHuntDifficultyLevel;
	public static List<string> InvitationalHuntXPReward;
	
    public static List<string> ProgressionHuntDeerAlert;
    public static List<string> CashHuntDeerAlert;
    public static List<string> InvitationHuntDeerAlert;

	private int colNum;
	
	public TextAsset csvFile;

	
	/// <summary>
	/// Collects one column over rows [start_row, end_row). For example, 46 to 50 yields 4 strings,
	/// from rows 46, 47, 48 and 49. A column at or above GetUpperBound(0) is never reached by the
	/// loop, which leaves the list empty.
	/// </summary>
	public void CreateItemList(List<string> ItemList, int coloumn_number , int start_row, int end_row)
	{
		for(int a = start_row ; a < end_row ; ++a)
		{
			for(int b = 0 ; b < grid.GetUpperBound(0) ; ++b)
			{
				if( b == coloumn_number)
				{
					ItemList.Add(grid[b,a]);
				}
			}

		}


	}
	
	// Use this for initialization
	void Start () 
	{
		// Parsing must come first, because every later call reads grid, which is null before this
		// line.
		grid =  CSVReader.SplitCsvGrid(csvFile.text);
		
		// Progression Hunt Level Unlock
		LevelObjective = new List<string>();
		CreateItemList(LevelObjective,5,1,31);

		ProgressionHuntLevelName = new List<string>();
		CreateItemList(ProgressionHuntLevelName,1,1,31);

		ProgressionHuntDesc = new List<string>();
		CreateItemList(ProgressionHuntDesc,9,1,31);

		ProgressionHuntDifficulty = new List<string>();
		CreateItemList(ProgressionHuntDifficulty,7,1,31);
		
		
		// To populate Cash Hunt Values From CSV
		CashHuntObjectiveVal = new List<string>();
		// Built before the other cash lists. The order has no effect because each list depends
		// only on grid. Column 25 gives the same values as CashHuntMoney.
		CreateItemList(CashHuntObjectiveVal,25,31,46);

		CashHuntCashTime = new List<string>();
		CreateItemList(CashHuntCashTime,24,31,46);

		CashHuntMoney = new List<string>();
		CreateItemList(CashHuntMoney,25,31,46);

		CashHuntDeerBehaviour = new List<string>();
		CreateItemList(CashHuntDeerBehaviour,28,31,46);

		CashHuntDeerType = new List<string>();
		CreateItemList(CashHuntDeerType,22,31,46);

		CashHuntPlayerPosition = new List<string>();
		CreateItemList(CashHuntPlayerPosition,20,31,46);

		CashHuntGamePlayTime = new List<string>();
		CreateItemList(CashHuntGamePlayTime,15,31,46);

		// Column 5 also feeds LevelObjective and InvitationalHuntObjective, each for its own row
		// band.
		CashHuntObjective = new List<string>();
		CreateItemList(CashHuntObjective,5,31,46);

		CashHuntDesc = new List<string>();
		CreateItemList(CashHuntDesc,9,31,46);

		CashHuntKillQuantity = new List<string>();
		CreateItemList(CashHuntKillQuantity,21,31,46);

		CashHuntKillType = new List<string>();
		CreateItemList(CashHuntKillType,23,31,46);

		CashHuntName = new List<string>();
		CreateItemList(CashHuntName,1,31,46);

		CashHuntDifficultyLevel = new List<string>();
		CreateItemList(CashHuntDifficultyLevel,7,31,46);
		
		// To populate Invitational Hunt Values From CSV
		InvitationalHuntTime = new List<string>();
		CreateItemList(InvitationalHuntTime,24,46,50);

		InvitationalHuntMoney = new List<string>();
		CreateItemList(InvitationalHuntMoney,25,46,50);

		InvitationalHuntDeerBehaviour = new List<string>();
		CreateItemList(InvitationalHuntDeerBehaviour,28,46,50);

		InvitationalHuntDeerType = new List<string>();
		CreateItemList(InvitationalHuntDeerType,22,46,50);

		InvitationalHuntPlayerPosition = new List<string>();
		CreateItemList(InvitationalHuntPlayerPosition,20,46,50);

		InvitationalHuntGamePlayTime = new List<string>();
		CreateItemList(InvitationalHuntGamePlayTime,15,46,50);

		InvitationalHuntObjective = new List<string>();
		CreateItemList(InvitationalHuntObjective,5,46,50);

		InvitationalHuntDesc = new List<string>();
		CreateItemList(InvitationalHuntDesc,9,46,50);

		InvitationalHuntKillQuantity = new List<string>();
		CreateItemList(InvitationalHuntKillQuantity,21,46,50);

		InvitationalKillType = new List<string>();
		CreateItemList(InvitationalKillType,23,46,50);

		InvitationalHuntName = new List<string>();
		CreateItemList(InvitationalHuntName,1,46,50);

		InvitationalHuntDifficultyLevel = new List<string>();
		CreateItemList(InvitationalHuntDifficultyLevel,7,46,50);

		InvitationalHuntXPReward = new List<string>();
		// Column 26 is read only for invitational rows 46 to 49.
		CreateItemList(InvitationalHuntXPReward,26,46,50);


		//To Populate Deer Alert List

		ProgressionHuntDeerAlert = new List<string>();
		// Each alert list reads column 34, which must lie below grid.GetUpperBound(0), or the list
		// stays empty.
		CreateItemListForDeerAlert(ProgressionHuntDeerAlert,34,1,31);

		CashHuntDeerAlert = new List<string>();
		CreateItemListForDeerAlert(CashHuntDeerAlert,34,31,46);

		InvitationHuntDeerAlert = new List<string>();
		CreateItemListForDeerAlert(InvitationHuntDeerAlert,34,46,50);
		
		
	}

    /// <summary>
    /// Keeps only the last character of each cell, so "x12" becomes "2" and a multi-digit ending
    /// keeps just its final digit. An empty cell throws IndexOutOfRangeException at Length - 1.
    /// </summary>
    public void CreateItemListForDeerAlert(List<string> ItemList, int coloumn_number, int start_row, int end_row)
    {
        for (int a = start_row; a < end_row; ++a)
        {
            for (int b = 0; b < grid.GetUpperBound(0); ++b)
            {
                if (b == coloumn_number)
                {
                    String tempStr = grid[b, a];
                    // Adding a char to "" turns it into a one-character string for the list.
                    tempStr = tempStr[tempStr.Length - 1] +"";
                    ItemList.Add(tempStr);
                }
            }
			
        }
		
		
    }

	
}
