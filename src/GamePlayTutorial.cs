using UnityEngine;

/// <summary>
/// The gameplay tutorial of hunt 0, beside GameManager, which enables it for that hunt only.
/// While it runs, the controls it gates (aim, shoot, optics, infrared, thermal) are open, so the
/// tutorial hunt can be played to its three shots. The click flags and counts are set by the
/// controls as they are used; Deer is the tutorial's own deer. FromScene is the scene the player
/// came from.
/// </summary>
public class GamePlayTutorial : MonoBehaviour {

	public GameObject Deer;

	public static string FromScene = "";
	public static bool canClickAim, canClickInfrared, canClickOptics, canClickShoot, canClickThermal;
	public static bool aimClicked, infraredClicked, opticsClicked, thermalClicked, MultiplierClicked;
	public static int aimClickCount, infraredClickCount, opticsClickCount, thermalClickCount;

	void OnEnable () {
		SetControls(true);
	}

	void OnDisable () {
		SetControls(false);
	}

	void SetControls (bool open) {
		canClickAim = open;
		canClickShoot = open;
		canClickOptics = open;
		canClickInfrared = open;
		canClickThermal = open;
	}
}
