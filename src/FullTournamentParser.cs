using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the tournament that the game's server sends, one row per hunt: day (1 to 3), bow
/// suggestion, arrow suggestion, difficulty (1 Easy, 2 Medium, 3 Hard), kill quantity, kill type,
/// short description and position ("treestand" or "stalk"). A day's hunts keep the sheet's order,
/// so hunt k of a day is index k - 1 of that day's lists.
/// </summary>
public class FullTournamentParser : MonoBehaviour {

	public static List<int> day1BowSuggestions = new List<int>(), day2BowSuggestions = new List<int>(), day3BowSuggestions = new List<int>();
	public static List<int> day1ArrowSuggestions = new List<int>(), day2ArrowSuggestions = new List<int>(), day3ArrowSuggestions = new List<int>();
	public static List<int> day1DifficultyLevels = new List<int>(), day2DifficultyLevels = new List<int>(), day3DifficultyLevels = new List<int>();
	public static List<int> day1KillQuantity = new List<int>(), day2KillQuantity = new List<int>(), day3KillQuantity = new List<int>();
	public static List<string> day1KillTypes = new List<string>(), day2KillTypes = new List<string>(), day3KillTypes = new List<string>();
	public static List<string> day1ShortDescriptions = new List<string>(), day2ShortDescriptions = new List<string>(), day3ShortDescriptions = new List<string>();
	public static List<string> day1Positions = new List<string>(), day2Positions = new List<string>(), day3Positions = new List<string>();

	public TextAsset csvFile;

	/// <summary>
	/// Appends the hunt in row a of the grid to one day's lists.
	/// </summary>
	void AddHunt(string[,] grid, int a, List<int> bows, List<int> arrows, List<int> difficulties, List<int> quantities, List<string> killTypes, List<string> descriptions, List<string> positions)
	{
		bows.Add(int.Parse(grid[1, a]));
		arrows.Add(int.Parse(grid[2, a]));
		difficulties.Add(int.Parse(grid[3, a]));
		quantities.Add(int.Parse(grid[4, a]));
		killTypes.Add(grid[5, a]);
		descriptions.Add(grid[6, a]);
		positions.Add(grid[7, a]);
	}

	void Start () {
		string[,] grid = CSVReader.SplitCsvGrid(csvFile.text);

		// Each Start replaces the lists, so loading the shop again does not add the hunts twice.
		day1BowSuggestions = new List<int>(); day2BowSuggestions = new List<int>(); day3BowSuggestions = new List<int>();
		day1ArrowSuggestions = new List<int>(); day2ArrowSuggestions = new List<int>(); day3ArrowSuggestions = new List<int>();
		day1DifficultyLevels = new List<int>(); day2DifficultyLevels = new List<int>(); day3DifficultyLevels = new List<int>();
		day1KillQuantity = new List<int>(); day2KillQuantity = new List<int>(); day3KillQuantity = new List<int>();
		day1KillTypes = new List<string>(); day2KillTypes = new List<string>(); day3KillTypes = new List<string>();
		day1ShortDescriptions = new List<string>(); day2ShortDescriptions = new List<string>(); day3ShortDescriptions = new List<string>();
		day1Positions = new List<string>(); day2Positions = new List<string>(); day3Positions = new List<string>();

		// Row 0 is the header, and the grid's last row is the spare one past the sheet.
		for (int a = 1; a < grid.GetUpperBound(1); ++a)
		{
			string day = grid[0, a].Trim();
			if (day == "1")
				AddHunt(grid, a, day1BowSuggestions, day1ArrowSuggestions, day1DifficultyLevels, day1KillQuantity, day1KillTypes, day1ShortDescriptions, day1Positions);
			else if (day == "2")
				AddHunt(grid, a, day2BowSuggestions, day2ArrowSuggestions, day2DifficultyLevels, day2KillQuantity, day2KillTypes, day2ShortDescriptions, day2Positions);
			else if (day == "3")
				AddHunt(grid, a, day3BowSuggestions, day3ArrowSuggestions, day3DifficultyLevels, day3KillQuantity, day3KillTypes, day3ShortDescriptions, day3Positions);
		}
	}
}
