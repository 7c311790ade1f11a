using UnityEngine;

/// <summary>
/// The in-game purchase screen (not in this code): the page it opens on, and its scroll flags.
/// </summary>
public class InGamePurchaseSnapToCenter : MonoBehaviour {

	public static int currentArea;
	public static bool isLeft;
	public static bool isRight;
}
