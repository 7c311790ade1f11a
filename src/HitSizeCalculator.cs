using UnityEngine;

/// <summary>
/// The hunt's kill records: the largest kill and the longest range of a kill, in yards.
/// </summary>
public class HitSizeCalculator : MonoBehaviour {

	public static int largestKill;
	public static int longestRangeKill;
}
