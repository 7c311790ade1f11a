using System.Collections.Generic;
using UnityEngine;

public class ThrowFood : MonoBehaviour {

	public static bool canThrow;
	public static bool throw_food;
	public static string food_name = "";
	public static int saltlickNumber;
	public static int cornNumber;
	public static List<GameObject> deers = new List<GameObject>();
}
