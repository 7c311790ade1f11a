using System.Collections.Generic;

/// <summary>
/// The sheet that ProgressionHuntManager reads: a [column, row] grid from CSVReader whose row 0
/// holds the headers.
/// </summary>
public class LevelCSV
{
	public static string[,] grid;

	/// <summary>
	/// The column whose header (row 0) is the given text, ignoring case and surrounding spaces;
	/// -1 when no header matches.
	/// </summary>
	public static int FindColoumnNumber(string header)
	{
		for (int i = 0; i <= grid.GetUpperBound(0); i++)
		{
			if (grid[i, 0].Trim().ToLower() == header.Trim().ToLower())
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Adds the column's cells from row 1 to the last row that holds any data.
	/// </summary>
	public static void CreateItemList(List<string> ItemList, int coloumn_number)
	{
		int lastRow = 0;
		for (int j = 1; j <= grid.GetUpperBound(1); j++)
		{
			for (int i = 0; i <= grid.GetUpperBound(0); i++)
			{
				if (grid[i, j].Trim() != "") lastRow = j;
			}
		}
		for (int j = 1; j <= lastRow; j++)
		{
			ItemList.Add(grid[coloumn_number, j]);
		}
	}
}
