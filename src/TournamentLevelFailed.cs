using UnityEngine;

/// <summary>
/// The tournament result screen: showOverAllHuntScorePage brings up the overall score page.
/// </summary>
public class TournamentLevelFailed : MonoBehaviour {

	public static bool showOverAllHuntScorePage;
}
