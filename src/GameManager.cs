/*
 * Runs the hunt scene's on-screen state from static flags that other scripts set. Awake resets
 * counters, flags and screens, and picks which tutorial component to enable from the progression
 * hunt number, the hunt type and the current area. Start allocates a screen-sized texture for
 * captures. Each FixedUpdate first handles one-shot requests (a deer kill, an XP grant) and
 * refreshes the tutorial components and cameras. It then walks an if/else chain over the flags, so
 * one screen layout is applied per call; Update serves screenshot requests, and the application
 * callbacks call ProShopManager.SetEndTime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
	/// <summary>
	/// Request flags: any script sets one, and the next Update clears it and either starts a
	/// capture or closes the share view.
	/// </summary>
	public static bool TakeScreenShot, CloseScreeShot;
	
	/// <summary>
	/// Allocated once in Start at the screen size of that moment; each capture overwrites its
	/// pixels rather than allocating a new texture.
	/// </summary>
	Texture2D tex;
	int width;
	int height;
	
	public GameObject PhotoFrame;
	public GameObject FBImageShareCamera;
	
	/// <summary>
	/// When both this and showOverAllHuntScorePage are true, the overall score page wins, because
	/// its block runs later and hides the fail screen again.
	/// </summary>
	public static bool showFailedPage = true;
	/// <summary>
	/// Static, so the value survives scene loads; Awake and Start zero it for each new hunt.
	/// </summary>
	public static int deerKilled;
	public static int actualDeerKilled;
	public static int numDeersPresent;
	/// <summary>
	/// One-shot request: FixedUpdate adds one kill and clears it, so setting it twice before the
	/// next FixedUpdate counts a single kill.
	/// </summary>
	public static bool increase_deer_kill_count = false;
	/// <summary>
	/// Read by FixedUpdate's if/else chain. When several are true, the earlier test wins, in this
	/// order: isPaused, isPurchasePrompt, isSceneStart, isLevelUp, isLevelFailed, isGameEnd,
	/// isEncouragement, isTournamentWin, isTournamentFailed.
	/// </summary>
	public static bool isLevelUp;
	public static bool isLevelFailed;
	public static bool isPaused;
	public static bool isSceneStart;
	public static bool isGameEnd;
	public static bool isPurchasePrompt;
	public static bool isEncouragement;
	public static bool isTournamentWin, isTournamentFailed;
	/// <summary>
	/// Sprite index passed to Prompt; a value of 0 is replaced by 5 before use.
	/// </summary>
	public static int promptNum = 5;
	public static bool showOverAllHuntScorePage = false;
	
	/// <summary>
	/// When true, the gameplay branch keeps OpticsButton and OpticsBattery hidden whatever the
	/// camera state.
	/// </summary>
	public static bool hideOpticsButton = false;
	
	public GameObject ActionCamera;
	public GameObject FPSCamera;
	
	public GameObject OpticsButton;
	public GameObject OpticsBattery;
	public GameObject ZoominButton;
	public GameObject ZoomoutButton;
	public GameObject TouchControl;
	public GameObject LevelFailedScreen;
	public GameObject LevelUpScreen;
	public GameObject TutorialCompleteScreen;
	public GameObject PauseScreen;
	public GameObject StartScene;
	public GameObject GameEndScreen;
	public GameObject InGamePurchaseScreen;
	public GameObject EncouragementScreen;
	public GameObject TournamentWinScreen;
	public GameObject TournamentFailScreen;
	
	public GameObject joystickLeft;
	public GameObject joystickRight;
	public GameObject gunView;
	public GameObject miniMap;
	public GameObject Timer;
	public GameObject OpticsGroup;
	public GameObject KillPopup;
	public tk2dSprite Prompt;

	[Space(3)]
	[Header("Overall Hunt Page")]
	public GameObject OverAllTournamentScorePage;
	public tk2dTextMesh FirstDayScoreTextMesh;
	public tk2dTextMesh SecondDayScoreTextMesh;
	public tk2dTextMesh ThirdDayScoreTextMesh;
	public tk2dTextMesh TotalScoreTextMesh;

	/// <summary>
	/// isPrompt asks for the kill popup; isPromptActive marks it as showing; promptCounter counts
	/// FixedUpdate calls while it shows and hides it at 100, about 2 s with the default 0.02 s
	/// fixed step.
	/// </summary>
	public static bool isPrompt = false;
	private static bool isPromptActive = false;
	private int promptCounter = 0;
	
	void Awake()
	{
		// Static fields outlive a scene load, so every flag and counter used in this scene is
		// reset here before any FixedUpdate reads it.
		Resources.UnloadUnusedAssets();
		PlayerPrefs.Save();
		deerKilled = 0;
		actualDeerKilled = 0;
		numDeersPresent = 0;
		
		isLevelUp = false;
		isLevelFailed = false;
		isPaused = false;
		isGameEnd = false;
		isEncouragement = false;
		// Every overlay screen starts hidden, while the gun view and timer start shown.
		LevelFailedScreen.SetActive(false);
		LevelUpScreen.SetActive(false);
		PauseScreen.SetActive(false);
		TutorialCompleteScreen.SetActive(false);
		InGamePurchaseScreen.SetActive(false);
		TouchControl.SetActive(false);
		gunView.SetActive(true);
		GameEndScreen.SetActive(false);

		KillPopup.SetActive(false);

		EncouragementScreen.SetActive(false);
		
		TournamentWinScreen.SetActive(false);
		TournamentFailScreen.SetActive(false);
		
		Timer.SetActive(true);

		LevelEndCamera.SetActive(false);
		
		// Per-level earnings start at zero for each hunt.
		Storage.levelGold=0;
		Storage.levelMoney=0;
		
		// Keeps the start screen up in FixedUpdate, and the gameplay controls hidden, until
		// another script clears this flag.
		isSceneStart=true;
		
		alreadyPaused=false;
		notPaused=true;
		tutorialCounter = 0;
		
		increase_deer_kill_count=false;
		
		EncouragementScreenScript.isLevelFailed = false;
		EncouragementScreenScript.isLevelUp = false;
		
		isTournamentWin = false;
		isTournamentFailed = false;
		
		// In area 1: hunt 0 enables GamePlayTutorial, hunt 1 of type 1 enables PauseTutorial, hunt
		// 3 of type 1 enables SaltLickCornTutorial, and any other hunt disables all three. The
		// last three cases also hide the tutorial deer and the skip button. Outside area 1 nothing
		// is changed; for example, hunt 1 of type 2 in area 1 reaches the final branch.
		if(ProShopManager.ProgressionHuntNumber == 0)
		{
			if(SnapToCenter.currentArea==1)
			{
				GetComponent<GamePlayTutorial>().enabled=true;
				GetComponent<SaltLickCornTutorial>().enabled = false;
				GetComponent<PauseTutorial>().enabled=false;
			}
		}
		else if(ProShopManager.ProgressionHuntNumber == 1 && MissionManager.Hunt_type == 1)
		{
			if(SnapToCenter.currentArea==1)
			{
				GetComponent<GamePlayTutorial>().Deer.SetActive(false);
				GetComponent<GamePlayTutorial>().enabled=false;
				GetComponent<SaltLickCornTutorial>().enabled = false;
				// The flags tested were all set false earlier in Awake, so at this point
				// PauseTutorial ends up enabled.
				if(!isLevelUp && !isLevelFailed && !isPaused && !EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed)
					GetComponent<PauseTutorial>().enabled=true;
				else
					GetComponent<PauseTutorial>().enabled=false;
				SkipTutorilaButton.SetActive(false);
			}
		}
		else if(ProShopManager.ProgressionHuntNumber == 3 && MissionManager.Hunt_type == 1)
		{
			if(SnapToCenter.currentArea==1)
			{
				GetComponent<GamePlayTutorial>().Deer.SetActive(false);
				GetComponent<GamePlayTutorial>().enabled=false;
				GetComponent<SaltLickCornTutorial>().enabled = true;
				GetComponent<PauseTutorial>().enabled=false;
				SkipTutorilaButton.SetActive(false);
			}
		}
		else if(SnapToCenter.currentArea==1)
		{
			GetComponent<GamePlayTutorial>().Deer.SetActive(false);
			GetComponent<GamePlayTutorial>().enabled=false;
			GetComponent<SaltLickCornTutorial>().enabled = false;
			GetComponent<PauseTutorial>().enabled=false;
			SkipTutorilaButton.SetActive(false);
		}
	}
	
	// Use this for initialization
	void Start () 
	{
		// Skips the GUILayout pass for this behaviour's OnGUI.
		base.useGUILayout = false;
		// -1 is SleepTimeout.NeverSleep, which keeps the device screen on during the hunt.
		Screen.sleepTimeout = -1;
		
		width = Screen.width;
		height = Screen.height;
		// RGB24 without mipmaps, sized to match the full-screen ReadPixels in TakeScreenshot.
		tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		
		// Zeroed again here, after every Awake in the scene has run.
		actualDeerKilled = 0;
		deerKilled = 0;
		
		// Shown only by the tournament-failed branch when showOverAllHuntScorePage is set.
		OverAllTournamentScorePage.SetActive(false);
	}
	
	/// <summary>
	/// Freezes the game, captures the finished frame into tex, then opens the share view. Time
	/// stays frozen until CloseScreeShot is handled in Update.
	/// </summary>
	IEnumerator TakeScreenshot()
	{
			Time.timeScale = 0;
			// ReadPixels reads the current render target, so it has to wait until the frame is
			// fully drawn.
			yield return new WaitForEndOfFrame();
			tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
			// Uploads the read pixels to the GPU; without it the photo frame would show stale
			// texture contents.
			tex.Apply();
			
			StartCoroutine(ShowSharePrompt(0.1f));
	}

	IEnumerator ShowSharePrompt(float time)
	{
		// The hunt is frozen (timeScale 0), so the wait counts unscaled time.
		for(float end = Time.realtimeSinceStartup + time; Time.realtimeSinceStartup < end;) yield return null;
		// The share view stays up, with the captured frame on PhotoFrame's material, until
		// CloseScreeShot hides it.
		FBImageShareCamera.SetActive(true);
		PhotoFrame.renderer.material.mainTexture = tex;
	}
	
	void Update()
	{
		// Forces a full garbage collection on every 30th frame, for example frames 30, 60 and 90.
		if(Time.frameCount % 30 == 0)   System.GC.Collect();
		// The flag is cleared before the coroutine starts, so each request yields one capture.
		if(TakeScreenShot) { TakeScreenShot = false; StartCoroutine(TakeScreenshot()); }
		// Restores timeScale 1, undoing the freeze set in TakeScreenshot.
		if(CloseScreeShot) { CloseScreeShot = false; FBImageShareCamera.SetActive(false); Time.timeScale = 1; }
	}
	
	/// <summary>
	/// Unity skips FixedUpdate while timeScale is 0, so during a screenshot freeze this layout
	/// logic does not run.
	/// </summary>
	void FixedUpdate()
	{
		if(increase_deer_kill_count)
		{
			increase_deer_kill_count=false;
			
			deerKilled++;
			Debug.Log("Deer Killed");
		}
		
		// Setting increaseXPP stops the level-up branch from requesting XP again, so XP is granted
		// once per scene instance. The grant happens on the call after the one in which the
		// level-up branch set increaseXP.
		if(increaseXP)
		{
			increaseXPP=true;
			increaseXP = false;
			
			XPLevelManager.setMaxXPLevel(XPLevelManager.level);
			XPLevelManager.increaseXp = true;
			XPLevelManager.increaseXP();
			
		}
		
		// While the scene start is up, optics are enabled and the tutorial and level-end cameras
		// are off. Otherwise, for hunts 0, 1 and 3 in area 1, the tutorial chosen in Awake is
		// re-applied and TutorialCamera is switched on, on each call.
		if(isSceneStart)
		{
			FPSCamera.GetComponent<OpticsScript>().enabled=true;
			LevelEndCamera.SetActive(false);
			TutorialCamera.SetActive(false);
		}
                 else if(ProShopManager.ProgressionHuntNumber == 0 || ProShopManager.ProgressionHuntNumber == 1 || ProShopManager.ProgressionHuntNumber == 3)
		{
			if(SnapToCenter.currentArea==1)
			{
				if(ProShopManager.ProgressionHuntNumber == 0)
				{
					GetComponent<GamePlayTutorial>().enabled=true;
					GetComponent<SaltLickCornTutorial>().enabled = false;
					GetComponent<PauseTutorial>().enabled=false;
				
					TutorialCamera.SetActive(true);
				}
				else if(ProShopManager.ProgressionHuntNumber == 1 && MissionManager.Hunt_type == 1)
				{
					GetComponent<GamePlayTutorial>().enabled=false;
					GetComponent<SaltLickCornTutorial>().enabled = false;
					GetComponent<PauseTutorial>().enabled= true;
				
					TutorialCamera.SetActive(true);
				}
				else if(ProShopManager.ProgressionHuntNumber == 3 && MissionManager.Hunt_type == 1)
				{
					GetComponent<GamePlayTutorial>().enabled=false;
					GetComponent<SaltLickCornTutorial>().enabled = true;
					GetComponent<PauseTutorial>().enabled=false;
				
					TutorialCamera.SetActive(true);
				}
				else
				{
					GetComponent<GamePlayTutorial>().enabled=false;
					GetComponent<SaltLickCornTutorial>().enabled = false;
					GetComponent<PauseTutorial>().enabled=false;
				
					TutorialCamera.SetActive(false);
				}
			}
		}
		else if(SnapToCenter.currentArea==1)
		{
			GetComponent<GamePlayTutorial>().enabled=false;
			GetComponent<SaltLickCornTutorial>().enabled = false;
			GetComponent<PauseTutorial>().enabled=false;
			
			TutorialCamera.SetActive(false);
		}
		
		if(increaseXP)
		{
			increaseXPP=true;
			increaseXP = false;
			
			XPLevelManager.setMaxXPLevel(XPLevelManager.level);
			XPLevelManager.increaseXP();
		}

		// Each branch re-applies a whole visibility set, so the layout on screen is rebuilt from
		// the flags on every call.
		if(isPaused)
		{
			notPaused=true;
			TouchControl.SetActive(false);
			PauseScreen.SetActive(true);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			// The stored touch vector is zeroed before the joysticks are hidden, so a direction
			// held at that moment is not left in JoystickTouch.
			joystickLeft.GetComponent<EasyJoystick>().JoystickTouch = new Vector2(0, 0);
			joystickRight.GetComponent<EasyJoystick>().JoystickTouch = new Vector2(0, 0);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
			
			if(TutorialCamera.active)
			{
				TutorialCamera.SetActive(false);
			}
		}
		else if(isPurchasePrompt && !EncouragementScreenScript.isLevelUp && !EncouragementScreenScript.isLevelFailed)
		{
			InGamePurchaseScreen.SetActive(true);
			TouchControl.SetActive(false);
			PauseScreen.SetActive(false);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			joystickLeft.GetComponent<EasyJoystick>().JoystickTouch = new Vector2(0, 0);
			joystickRight.GetComponent<EasyJoystick>().JoystickTouch = new Vector2(0, 0);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
			
			if(TutorialCamera.active)
			{
				TutorialCamera.SetActive(false);
			}
		}
		 else if(isSceneStart)
		{
			TouchControl.SetActive(false);
			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			Timer.SetActive(false);
			StartScene.SetActive(true);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
			
			if(TutorialCamera.active)
			{
				TutorialCamera.SetActive(false);
			}
		}
		else if(isLevelUp)
		{
			// isPurchasePrompt is tested earlier in the chain, so clearing it keeps this branch
			// selected on later calls.
			isPurchasePrompt=false;
			
			// XP is requested only for hunts after the tutorial and only while no grant has
			// happened yet.
			if(!increaseXPP)
			{
				if(ProShopManager.ProgressionHuntNumber>0)
					increaseXP=true;
			}
			notPaused=true;
			TouchControl.SetActive(false);
			// Hunt 0 shows TutorialCompleteScreen. Hunt 30 in a progression hunt shows
			// LevelUpScreen, and hunt 30 outside one falls to the third branch, which also hides
			// GameEndScreen.
			if(ProShopManager.ProgressionHuntNumber==0)
			{
				TutorialCompleteScreen.SetActive(true);
				// The block above switches TutorialCamera on each call for hunt 0 in area 1, so
				// this test can pass again on every call.
				if(TutorialCamera.active)
				{
					TutorialCamera.SetActive(false);
					if(Time.timeScale != 1)
					{
						Time.timeScale = 1.0f;
					}
					tutorialCounter++;
					// After 200 passes, about 4 s at the default fixed step, the ScreenCamera's
					// camera takes over and ActionCamera is switched off.
					if(tutorialCounter >= 200)
					{
						GameObject.Find("ScreenCamera").GetComponent<tk2dCamera>().camera.enabled = true;
						tutorialCounter = 0;
						
						ActionCamera.SetActive(false);
					}
				}
			}
			else if(ProShopManager.ProgressionHuntNumber == 30 && MissionManager.ProgreassionHunt)
			{
				LevelUpScreen.SetActive(true);
			}
			else if(ProShopManager.ProgressionHuntNumber!=0)
			{
				LevelUpScreen.SetActive(true);
				GameEndScreen.SetActive(false);
			}
			
			FPSCamera.SetActive(false);
			// For hunt 0, ActionCamera stays active until the tutorial counter switches it off.
			if(ProShopManager.ProgressionHuntNumber!=0)
				ActionCamera.SetActive(false);
			TutorialCamera.SetActive(false);
			OpticsGroup.SetActive(false);
			LevelFailedScreen.SetActive(false);
			PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
		}
		else if(isLevelFailed)
		{
			isPurchasePrompt=false;
			FPSCamera.SetActive(false);
			ActionCamera.SetActive(false);
			TutorialCamera.SetActive(false);
			OpticsGroup.SetActive(false);
			notPaused=true;
			TouchControl.SetActive(false);

			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(true);
			LevelUpScreen.SetActive(false);
			PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
			
			if(TutorialCamera.active)
			{
				TutorialCamera.SetActive(false);
			}
		   	}
		else if(isGameEnd)
		{
			notPaused=true;
			TouchControl.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(true);
			PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			EncouragementScreen.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
		}
		else if(isEncouragement)
		{
			notPaused=true;
			TouchControl.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			EncouragementScreen.SetActive(true);
			miniMap.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			TournamentWinScreen.SetActive(false);
			TournamentFailScreen.SetActive(false);
			Timer.SetActive(false);
			
		}
		else if(isTournamentWin)
		{
			isPurchasePrompt=false;
			FPSCamera.SetActive(false);
			ActionCamera.SetActive(false);
			TutorialCamera.SetActive(false);
			OpticsGroup.SetActive(false);
			notPaused=true;
			TouchControl.SetActive(false);

			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(true);
			TournamentWinScreen.SetActive(true);
			TournamentFailScreen.SetActive(false);
			
			if(TutorialCamera.active)
			{
				TutorialCamera.SetActive(false);
			}
		}
		else if(isTournamentFailed)
		{
			isPurchasePrompt=false;
			FPSCamera.SetActive(false);
			ActionCamera.SetActive(false);
			TutorialCamera.SetActive(false);
			OpticsGroup.SetActive(false);
			notPaused=true;
			TouchControl.SetActive(false);

			TutorialCompleteScreen.SetActive(false);
			LevelFailedScreen.SetActive(false);
			LevelUpScreen.SetActive(false);
			PauseScreen.SetActive(false);
			joystickLeft.SetActive(false);
			joystickRight.SetActive(false);
			gunView.SetActive(false);
			GameEndScreen.SetActive(false);
			miniMap.SetActive(false);
			Timer.SetActive(false);
			OpticsButton.SetActive(false);
			OpticsBattery.SetActive(false);
			EncouragementScreen.SetActive(false);
			InGamePurchaseScreen.SetActive(false);
			LevelEndCamera.SetActive(true);
			TournamentWinScreen.SetActive(false);
			if(showFailedPage)
			{
				TournamentFailScreen.SetActive(true);
				OverAllTournamentScorePage.SetActive(false);
			}
			// Runs after the showFailedPage block and hides the fail screen, so the overall page
			// is what remains.
			if(showOverAllHuntScorePage)
			{
				// The day values are treated as running totals: a day's own score is its total
				// minus the previous one, clamped at 0. For example, totals 120, 300 and 280 give
				// 120, 180 and 0, for a sum of 300.
				FirstDayScoreTextMesh.text = BowHunterMemory.GetPresentTournamentScoreDay1().ToString();
				int secondDayScore = BowHunterMemory.GetPresentTournamentScoreDay2() - BowHunterMemory.GetPresentTournamentScoreDay1();
				secondDayScore = secondDayScore >= 0 ? secondDayScore : 0;
				SecondDayScoreTextMesh.text = secondDayScore.ToString();
				int thirdDayScore = BowHunterMemory.GetPresentTournamentScoreDay3() - BowHunterMemory.GetPresentTournamentScoreDay2();
				thirdDayScore = thirdDayScore >= 0 ? thirdDayScore : 0;
				ThirdDayScoreTextMesh.text = thirdDayScore.ToString();
				TotalScoreTextMesh.text = (BowHunterMemory.GetPresentTournamentScoreDay1() + secondDayScore + thirdDayScore).ToString();
				TournamentLevelFailed.showOverAllHuntScorePage = true;
				TournamentFailScreen.SetActive(false);
				OverAllTournamentScorePage.SetActive(true);
			}
			if(TutorialCamera.active)
			{
				TutorialCamera.SetActive(false);
			}
		}
		else
		{
			if(!TextureEdit.showBinoculars)
			{
				if(isPurchasePrompt)
				{
					InGamePurchaseScreen.SetActive(true);
					TouchControl.SetActive(false);
					joystickLeft.GetComponent<EasyJoystick>().JoystickTouch = new Vector2(0, 0);
					joystickRight.GetComponent<EasyJoystick>().JoystickTouch = new Vector2(0, 0);
					joystickLeft.SetActive(false);
					joystickRight.SetActive(false);
					gunView.SetActive(false);
					miniMap.SetActive(false);
					Timer.SetActive(false);
					EncouragementScreen.SetActive(false);
					TournamentWinScreen.SetActive(false);
					TournamentFailScreen.SetActive(false);
				}
				else if(!isPurchasePrompt)
				{
				
					InGamePurchaseScreen.SetActive(false);
					TouchControl.SetActive(true);
					joystickLeft.SetActive(true);
					joystickRight.SetActive(true);
					gunView.SetActive(true);
					miniMap.SetActive(true);
					Timer.SetActive(true);
					TournamentWinScreen.SetActive(false);
					TournamentFailScreen.SetActive(false);
				}
			}
			
			// The else-if test is the exact complement of this one, so one of the two always
			// applies.
			if(!ActionCamera.camera.enabled && !isPurchasePrompt && !hideOpticsButton)
			{
				OpticsButton.SetActive(true);
				OpticsBattery.SetActive(true);
			}
			else if((ActionCamera.camera.enabled || isPurchasePrompt) || hideOpticsButton)
			{
				OpticsButton.SetActive(false);
				OpticsBattery.SetActive(false);
			}
			
			if(!isPurchasePrompt && !GameManager.isPaused)
			{
				// Binocular mode keeps the joysticks but hides the gun, map and timer, and shows
				// the zoom buttons.
				if(TextureEdit.showBinoculars)
				{
					
					TouchControl.SetActive(false);
					joystickLeft.SetActive(true);
					joystickRight.SetActive(true);
					gunView.SetActive(false);
					miniMap.SetActive(false);
					Timer.SetActive(false);
					ZoominButton.SetActive(true);
					ZoomoutButton.SetActive(true);
					TournamentWinScreen.SetActive(false);
					TournamentFailScreen.SetActive(false);
				}
				else if(!TextureEdit.showBinoculars)
				{
					TouchControl.SetActive(true);
					joystickLeft.SetActive(true);
					joystickRight.SetActive(true);
					gunView.SetActive(true);
					PauseScreen.SetActive(false);
					LevelFailedScreen.SetActive(false);
					LevelUpScreen.SetActive(false);
					GameEndScreen.SetActive(false);
					miniMap.SetActive(true);
					ZoominButton.SetActive(false);
					ZoomoutButton.SetActive(false);
					EncouragementScreen.SetActive(false);
					InGamePurchaseScreen.SetActive(false);
					TournamentWinScreen.SetActive(false);
					TournamentFailScreen.SetActive(false);
					Timer.SetActive(true);

					// Fires once per request: it needs a pending isPrompt, no popup already
					// showing, AS_ActionCamera.clearTargetOn, normal time speed and a non-tutorial
					// hunt. It then clears both isPrompt and clearTargetOn.
					if(isPrompt && !isPromptActive && AS_ActionCamera.clearTargetOn &&  Time.timeScale == 1 && ProShopManager.ProgressionHuntNumber != 0 )
					{
						KillPopup.SetActive(true);
						
						if(promptNum == 0)
							promptNum = 5;
						Prompt.SetSprite(promptNum);
						isPrompt = false;
						isPromptActive = true;
						AS_ActionCamera.clearTargetOn = false;
					}
					
					if(isPromptActive)
					{
						promptCounter++;
						// Counts only while this branch runs, so a pause or a prompt stops the
						// count and it resumes afterwards.
						if(promptCounter == 100)
						{
							isPromptActive = false;
							KillPopup.SetActive(false);
							promptCounter = 0;
						}
					}
				}	
				
			}
		}
			
	}
	
	public GameObject TutorialCamera;
	public GameObject LevelEndCamera;
	int tutorialCounter;
	
	/// <summary>
	/// Instance fields, so each scene load starts with both false. increaseXP requests a grant and
	/// increaseXPP marks that it has happened.
	/// </summary>
	public bool increaseXP, increaseXPP;
	
	public GameObject SkipTutorilaButton;
	
	bool alreadyPaused;
	bool notPaused;
	
	public void OnApplicationQuit()
	{
		// Calls SetEndTime only while PlayerEnergyLevel is below 10.
		if(ProShopManager.PlayerEnergyLevel < 10)
			ProShopManager.SetEndTime();
	}
	
	public void OnApplicationPause(bool pauseStatus)
	{
		// pauseStatus is true when the application is going into the background.
		if(pauseStatus && ProShopManager.PlayerEnergyLevel < 10)
			ProShopManager.SetEndTime();
	}
	
	public void OnApplicationFocus(bool focusStatus)
	{
		// On focus loss, SetEndTime is called whatever the energy level, unlike the quit and pause
		// callbacks.
		if(!focusStatus)
		{
			ProShopManager.SetEndTime();	
		}
	}
}
