using System.Collections.Generic;
using UnityEngine;

public class GamePlayTutorial : MonoBehaviour {

	public GameObject Deer;

	public static string FromScene = "";
	public static bool canClickAim, canClickInfrared, canClickOptics, canClickShoot, canClickThermal;
	public static bool aimClicked, infraredClicked, opticsClicked, thermalClicked, MultiplierClicked;
	public static int aimClickCount, infraredClickCount, opticsClickCount, thermalClickCount;
}
