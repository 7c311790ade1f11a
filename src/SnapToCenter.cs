using UnityEngine;

/// <summary>
/// The area screen (not in this code): currentArea is the area picked there, 1 south-east and
/// 2 pacific.
/// </summary>
public class SnapToCenter : MonoBehaviour {

	public static int currentArea;
}
