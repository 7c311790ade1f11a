using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain stand-in for the deer's behaviour: the deer stands where it was placed, and an arrow
/// that hits it kills it once and reports the kill the way the hunt scripts read it.
/// </summary>
public class DeerAIScript : MonoBehaviour {

	public static bool isPlayerOnTreestand;
	public static bool isStampedeHunt;

	public bool isDead;

	// Sent by the bow kit's arrow with what it hit.
	void OnArrowHit(RaycastHit hit)
	{
		if (isDead)
			return;
		isDead = true;

		// A dead deer leaves the minimap and the bait list.
		tag = "Untagged";
		ThrowFood.deers.Remove(gameObject);

		GetComponent<HitSizeCalculator>().RecordKill(hit.distance);
		GameManager.increase_deer_kill_count = true;
		GameManager.isPrompt = true;
		GameObject.Find("ActionCamera").GetComponent<AS_ActionCamera>().Replay();
	}
}
