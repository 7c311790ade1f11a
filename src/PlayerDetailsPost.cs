using System.Collections.Generic;
using UnityEngine;

public class PlayerDetailsPost : MonoBehaviour {

	public static bool postPlayerDetails;
}
