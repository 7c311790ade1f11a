using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The encouragement screen shown between the end of a hunt and its result. isLevelUp and
/// isLevelFailed tell that a result is pending; the screen shows the fitting message and, after
/// 150 fixed steps (about 3 s), hands on to the level-up or level-failed screen.
/// </summary>
public class EncouragementScreenScript : MonoBehaviour {

	public static bool isLevelUp;
	public static bool isLevelFailed;

	public tk2dTextMesh EncouragementText;
	private int encouragementCounter = 0;

	void Start()
	{
		encouragementCounter = 0;
		if (isLevelUp)
			EncouragementText.text = Storage.huntWinStrings[0];
		else
			EncouragementText.text = Storage.huntFailStrings[FailMessage(GameManager.deerKilled, MissionControl.kill_quantity)];
	}

	// Messages 1-5 tell how many of two or three deer were killed; 0 is the general one.
	int FailMessage(int killed, int needed)
	{
		if (needed == 2 && killed < 2)
			return 1 + killed;
		if (needed == 3 && killed < 3)
			return 3 + killed;
		return 0;
	}

	void FixedUpdate()
	{
		encouragementCounter++;
		if (encouragementCounter >= 150)
		{
			encouragementCounter = 0;
			if (isLevelUp)
				GameManager.isLevelUp = true;
			else if (isLevelFailed)
				GameManager.isLevelFailed = true;
			GameManager.isEncouragement = false;
		}
	}
}
