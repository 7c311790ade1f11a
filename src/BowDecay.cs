using UnityEngine;

/// <summary>
/// Bow wear. SetBowDecayLevelEnd wears the bow used in a hunt: its hunt count (BowNDecayHuntNumber)
/// rises by one and its decay (BowNDecay, the percent of efficiency lost) by decayPerHunt, to at
/// most 100. showBowDecay is raised when a hunt is left for the shop's hunt list (the results'
/// Hunt and Skip, the pause menu's Hunts and Skip); the component in the shop then brings up the
/// shop's decay prompt for the equipped bow.
/// </summary>
public class BowDecay : MonoBehaviour {

	public static bool showBowDecay;
	public const int decayPerHunt = 2;

	public static void SetBowDecayLevelEnd(int bow)
	{
		if (bow < 1 || bow > 35) return;
		Call("SetBow" + bow + "DecayHuntNumber", (int)Call("GetBow" + bow + "DecayHuntNumber") + 1);
		Call("SetBow" + bow + "Decay", Mathf.Clamp((int)Call("GetBow" + bow + "Decay") + decayPerHunt, 0, 100));
	}

	/// <summary>BowHunterMemory keeps one getter and setter per bow; this calls one by name.</summary>
	static object Call(string method, params object[] args)
	{
		return typeof(BowHunterMemory).GetMethod(method).Invoke(null, args);
	}

	void Update () {
		if (showBowDecay)
		{
			showBowDecay = false;
			ProShopManager.show_bowDecay_prompt = true;
		}
	}
}
