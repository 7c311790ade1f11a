using System.Collections.Generic;
using UnityEngine;

public class stampade : MonoBehaviour {

	public static int deer_destroyed;
}
