using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LevelEndPosters : MonoBehaviour {

	public static bool postLevelEndDetails;
	public static string levelEndDetailsUrl = "";

	// The results screen queues the hunt report (flag and URL); it is sent once from here.
	void Update () {
		if (postLevelEndDetails) {
			postLevelEndDetails = false;
			StartCoroutine(PostLevelEndDetails(levelEndDetailsUrl));
		}
	}

	IEnumerator PostLevelEndDetails (string url) {
		WWW www = new WWW(url);
		yield return www;
		Debug.Log(string.IsNullOrEmpty(www.error) ? "hunt report sent" : "hunt report not sent: " + www.error);
	}
}
