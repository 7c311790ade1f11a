using System.Collections.Generic;
using UnityEngine;

public class LevelEndPosters : MonoBehaviour {

	public static bool postLevelEndDetails;
	public static string levelEndDetailsUrl = "";
}
