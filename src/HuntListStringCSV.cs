/*
 * Parses one CSV text asset into a string grid indexed [column, row]. It copies chosen columns of
 * three row bands into static string lists: rows 1 to 30 for progression hunts, 31 to 45 for cash
 * hunts and 46 to 49 for invitational hunts. Start does all the work once, calling CreateItemList
 * for whole cells and CreateItemListForDeerAlert for the last character of column 34. Entry i of a
 * list comes from row start_row + i, so index 0 of a cash list is row 31. Every list stays null
 * until Start has run.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class HuntListStringCSV : MonoBehaviour {

    
	public static List<string> LevelObjective;
	public static List<string> ProgressionHuntLevelName;
	public static List<string> ProgressionHuntDesc;
	public static List<string> ProgressionHuntDifficulty;
	/// <summary>
	/// Filled by CSVReader.SplitCsvGrid. The first index is the column and the second the row, and
	/// each Start replaces it.
	/// </summary>
	public static string[,] grid;
	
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
	/// Appends grid[column, row] for each row from start_row up to but not including end_row, so
	/// rows 31 to 46 give 15 entries. The inner loop stops before grid.GetUpperBound(0), so a
	/// column_number at or above that bound adds nothing. Rows are not bounds-checked, and an
	/// end_row past the grid's row count throws IndexOutOfRangeException.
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
		// Level Unlock
		
		grid =  CSVReader.SplitCsvGrid(csvFile.text);
		
		LevelObjective = new List<string>();
		// Row 0 is never read by any call. Each progression list takes rows 1 to 30 and holds 30
		// entries.
		CreateItemList(LevelObjective,5,1,31);
		
		// TO populate PROGRESSION LEVEL NAME FROM CSV
		ProgressionHuntLevelName = new List<string>();
		CreateItemList(ProgressionHuntLevelName,1,1,31);
		
		ProgressionHuntDesc = new List<string>();
		CreateItemList(ProgressionHuntDesc,9,1,31);
		
		ProgressionHuntDifficulty = new List<string>();
		CreateItemList(ProgressionHuntDifficulty,7,1,31);
		
		
		// To populate Cash Hunt Values From CSV
		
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
		
		CashHuntObjectiveVal = new List<string>();
		// Column 25 is also the one CashHuntMoney reads, so both lists hold the same values.
		CreateItemList(CashHuntObjectiveVal,25,31,46);
		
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
		// Column 26 is read only for the invitational band.
		CreateItemList(InvitationalHuntXPReward,26,46,50);


        //To Populate Deer Alert List

        ProgressionHuntDeerAlert = new List<string>();
        // All three alert lists read column 34, which must lie below grid.GetUpperBound(0), or
        // they stay empty.
        CreateItemListForDeerAlert(ProgressionHuntDeerAlert, 34, 1, 31);

        CashHuntDeerAlert = new List<string>();
        CreateItemListForDeerAlert(CashHuntDeerAlert, 34, 31, 46);

        InvitationHuntDeerAlert = new List<string>();
        CreateItemListForDeerAlert(InvitationHuntDeerAlert, 34, 46, 50);
		
		
	}

    /// <summary>
    /// Walks rows and columns like CreateItemList, but keeps only each cell's final character as a
    /// one-character string: a cell "ab7" adds "7". An empty cell makes Length - 1 equal -1 and the
    /// indexer throws, and a null cell throws before that.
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
                    tempStr = tempStr[tempStr.Length - 1] +"";
                    ItemList.Add(tempStr);
                }
            }

        }


    }


}
