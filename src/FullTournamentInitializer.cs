using System.Collections.Generic;
using UnityEngine;

public class FullTournamentInitializer : MonoBehaviour {

	public static int tournament1IsLive;
	public static string isTournamentDay1 = "NO", isTournamentDay2 = "NO", isTournamentDay3 = "NO";
	public static int day1HuntNums, day2HuntNums, day3HuntNums;
}
