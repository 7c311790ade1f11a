using System.Collections.Generic;
using UnityEngine;

public class XPLevelManager : MonoBehaviour {

	public static int level;
	public static int curXp;
	public static int maxXp;
	public static bool increaseXp;

	public static void setMaxXPLevel(int level) { }
	public static void increaseXP() { }
}
