using System.Collections.Generic;
using UnityEngine;

public class DeerAIScript : MonoBehaviour {

	public static bool isPlayerOnTreestand;
	public static bool isStampedeHunt;
}
