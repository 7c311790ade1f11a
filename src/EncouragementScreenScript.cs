using System.Collections.Generic;
using UnityEngine;

public class EncouragementScreenScript : MonoBehaviour {

	public static bool isLevelUp;
	public static bool isLevelFailed;
}
