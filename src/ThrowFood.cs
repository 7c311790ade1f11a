using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Bait thrown from the player's camera while on a tree stand. The component is enabled for the
/// stands that allow it, and canThrow follows it. A throw request (throw_food, with food_name
/// "saltlick" or "corn") uses one bait of that kind and saves the count; after it no more can be
/// thrown from this stand. deers lists the deer of the hunt.
/// </summary>
public class ThrowFood : MonoBehaviour {

	public static bool canThrow;
	public static bool throw_food;
	public static string food_name = "";
	public static int saltlickNumber;
	public static int cornNumber;
	public static List<GameObject> deers = new List<GameObject>();

	void OnEnable () {
		canThrow = true;
	}

	void OnDisable () {
		canThrow = false;
	}

	void Update () {
		if (throw_food && canThrow)
		{
			throw_food = false;
			if (food_name == "saltlick" && saltlickNumber > 0)
			{
				saltlickNumber--;
				BowHunterMemory.SetSaltLickEquipped(saltlickNumber);
			}
			else if (food_name == "corn" && cornNumber > 0)
			{
				cornNumber--;
				BowHunterMemory.SetCornEquipped(cornNumber);
			}
			canThrow = false;
		}
	}
}
