using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CheckInternetConnection : MonoBehaviour {

	public static bool connectedOnWeb;

	// Asks the game's server when the scene starts; connectedOnWeb tells whether it answered.
	IEnumerator Start () {
		WWW www = new WWW(Storage.serverLink);
		yield return www;
		connectedOnWeb = string.IsNullOrEmpty(www.error);
	}
}
