using UnityEngine;

/// <summary>
/// The menu options: the music volume, full by default.
/// </summary>
public class MainMenuScript : MonoBehaviour {

	public static float music_volume = 1.0f;
}
