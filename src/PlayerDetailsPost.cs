using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerDetailsPost : MonoBehaviour {

	public static bool postPlayerDetails;

	// The shop raises the flag on opening; the saved player details are sent once to the game's
	// server, in the same query form as the hunt report.
	void Update () {
		if (postPlayerDetails) {
			postPlayerDetails = false;
			StartCoroutine(PostPlayerDetails(Storage.serverLink + "admin/api-player/create?json={\"data\":[{\"id\":\"" + BowHunterMemory.GetPlayerID ()
				+ "\",\"name\":\"" + BowHunterMemory.GetPlayerName () + "\",\"gender\":\"" + BowHunterMemory.GetPlayerGender ()
					+ "\",\"login\":\"" + BowHunterMemory.GetPlayerLogin () + "\",\"email\":\"" + BowHunterMemory.GetPlayerEmail ()
						+ "\",\"normal_currency\":\"" + BowHunterMemory.GetOBuck () + "\",\"premium_currency\":\"" + BowHunterMemory.GetGold ()
							+ "\",\"apikey\":\"" + "YOUR_API_KEY" + "\"}]}"));
		}
	}

	IEnumerator PostPlayerDetails (string url) {
		WWW www = new WWW(url);
		yield return www;
		Debug.Log(string.IsNullOrEmpty(www.error) ? "player details sent" : "player details not sent: " + www.error);
	}
}
