using System.Collections.Generic;
using UnityEngine;

public class FullTournamentParser : MonoBehaviour {

	public static List<int> day1BowSuggestions = new List<int>(), day2BowSuggestions = new List<int>(), day3BowSuggestions = new List<int>();
	public static List<int> day1ArrowSuggestions = new List<int>(), day2ArrowSuggestions = new List<int>(), day3ArrowSuggestions = new List<int>();
	public static List<int> day1DifficultyLevels = new List<int>(), day2DifficultyLevels = new List<int>(), day3DifficultyLevels = new List<int>();
	public static List<int> day1KillQuantity = new List<int>(), day2KillQuantity = new List<int>(), day3KillQuantity = new List<int>();
	public static List<string> day1KillTypes = new List<string>(), day2KillTypes = new List<string>(), day3KillTypes = new List<string>();
	public static List<string> day1ShortDescriptions = new List<string>(), day2ShortDescriptions = new List<string>(), day3ShortDescriptions = new List<string>();
	public static List<string> day1Positions = new List<string>(), day2Positions = new List<string>(), day3Positions = new List<string>();
}
