using System.Collections.Generic;
using UnityEngine;

public class CheckInternetConnection : MonoBehaviour {

	public static bool connectedOnWeb;
}
