using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's experience: level, the XP gathered in it (curXp) and the XP that level needs
/// (maxXp). A won progression hunt adds its XP reward; reaching maxXp raises the level. Level and
/// XP are kept in PlayerPrefs.
/// </summary>
public class XPLevelManager : MonoBehaviour {

	public static int level;
	public static int curXp;
	public static int maxXp;
	public static bool increaseXp;

	void Awake()
	{
		level = PlayerPrefs.GetInt("BowHunter_XPLevel", 1);
		curXp = PlayerPrefs.GetInt("BowHunter_XPCurrent");
		setMaxXPLevel(level);
	}

	public static void setMaxXPLevel(int level)
	{
		maxXp = level * 500;
	}

	/// <summary>Adds the won progression hunt's XP reward, once per request (increaseXp).</summary>
	public static void increaseXP()
	{
		if (!increaseXp || MissionManager.Hunt_type != 1)
			return;
		increaseXp = false;

		if (SnapToCenter.currentArea == 2)
			curXp += int.Parse(ProgressionHuntManagerR2.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumberR2 - 1]);
		else
			curXp += int.Parse(ProgressionHuntManager.ProgressionHuntReward_XP[ProShopManager.ProgressionHuntNumber - 1]);

		while (curXp >= maxXp)
		{
			curXp -= maxXp;
			level++;
			setMaxXPLevel(level);
		}
		PlayerPrefs.SetInt("BowHunter_XPLevel", level);
		PlayerPrefs.SetInt("BowHunter_XPCurrent", curXp);
	}
}
