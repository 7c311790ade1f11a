using System.Collections.Generic;
using UnityEngine;

public class BowDecay : MonoBehaviour {

	public static bool showBowDecay;

	public static void SetBowDecayLevelEnd(int bow) { }
}
