using UnityEngine;

/// <summary>
/// The hunt's kill records: the largest kill and the longest range of a kill, in yards. The
/// component sits on each deer with that deer's size.
/// </summary>
public class HitSizeCalculator : MonoBehaviour {

	public static int largestKill;
	public static int longestRangeKill;

	public int size;

	public void RecordKill(float distance)
	{
		if (size > largestKill)
			largestKill = size;
		if (Mathf.FloorToInt(distance) > longestRangeKill)
			longestRangeKill = Mathf.FloorToInt(distance);
	}
}
