using UnityEngine;

/// <summary>
/// The binoculars overlay: showBinoculars is on while the optics are up.
/// </summary>
public class TextureEdit : MonoBehaviour {

	public static bool showBinoculars;
}
