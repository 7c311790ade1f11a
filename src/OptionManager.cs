using UnityEngine;

/// <summary>
/// Static flags are shared by every OptionManager instance and keep their values across scene
/// loads, defaulting to false.
/// </summary>
public class OptionManager : MonoBehaviour {
	
	// Option manager variables static
	public static bool music;
	public static bool sound;
	public static bool alert;
	
	// Options button
	public GameObject Music_Button;
	public GameObject Sound_Button;
	public GameObject Alert_Button;
	
	void Start () {
	
	}
	
	void Update () {
		// Some code to change button sprite
		if(alert == false) {
		// Polled every frame, so any code may flip alert without notifying this object;
		// Alert_Button needs a tk2dSprite.
		Alert_Button.GetComponent<tk2dSprite>().spriteId = 1;
		}
		else {
		Alert_Button.GetComponent<tk2dSprite>().spriteId = 3;
		}
	}
}
