/*
 * Starts the game from a title screen. A primary mouse button press on startButton plays a sound
 * and sets isLoading; after half a second the game unloads unused assets and loads StartScene.
 * While isLoading is set, further presses are blocked and the button is hidden.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour {
	
	public Texture2D loadingScreen;
	public GUITexture startButton;

	public AudioClip audio_clip;	
	
	private bool isLoading;	
	
	// Use this for initialization
	void Start () {
		Resources.UnloadUnusedAssets();
		isLoading = false;
	}
	
	void Update() {
		if(Input.GetMouseButtonDown(0) && startButton.HitTest(Input.mousePosition) && !isLoading)
		{
			
			GetComponent<AudioSource>().PlayOneShot(audio_clip);
			
			isLoading = true;
			StartCoroutine(LoadGamePlay(0.5f));
		}// end if
		if(isLoading)
		{
			startButton.enabled	= false;
		}
	}
	
	IEnumerator LoadGamePlay(float time){
		yield return new WaitForSeconds(time);
		Resources.UnloadUnusedAssets();
		Application.LoadLevel("StartScene");
	}
		
	void OnGUI () {		
		
	}
}
