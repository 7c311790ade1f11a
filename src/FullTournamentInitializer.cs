using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sets up the tournament from the hunts that FullTournamentParser loaded (it sits after the parser
/// in the scene, so the parser's Start runs first) and the saved tournament state: the tournament
/// is live while its sheet holds hunts, each day counts its own hunts, and the day that is on is
/// the latest one the saved progress marks as started (TournamentDayNNow), day 1 before any.
/// </summary>
public class FullTournamentInitializer : MonoBehaviour {

	public static int tournament1IsLive;
	public static string isTournamentDay1 = "NO", isTournamentDay2 = "NO", isTournamentDay3 = "NO";
	public static int day1HuntNums, day2HuntNums, day3HuntNums;

	void Start () {
		day1HuntNums = FullTournamentParser.day1KillTypes.Count;
		day2HuntNums = FullTournamentParser.day2KillTypes.Count;
		day3HuntNums = FullTournamentParser.day3KillTypes.Count;
		tournament1IsLive = day1HuntNums + day2HuntNums + day3HuntNums > 0 ? 1 : 0;

		int day = 0;
		if (tournament1IsLive == 1)
			day = BowHunterMemory.GetTournamentDay3Now() == 1 ? 3 : BowHunterMemory.GetTournamentDay2Now() == 1 ? 2 : 1;
		isTournamentDay1 = day == 1 ? "YES" : "NO";
		isTournamentDay2 = day == 2 ? "YES" : "NO";
		isTournamentDay3 = day == 3 ? "YES" : "NO";
	}
}
