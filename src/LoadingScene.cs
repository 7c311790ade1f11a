/*
 * Runs a loading screen that picks a scene to load asynchronously, shows a random background
 * sprite and draws a progress bar while the load runs. Start chooses the scene and calls
 * LoadALevel, whose Load coroutine sets async; OnGUI and FixedUpdate only act once async is set.
 * Pausing, quitting or losing focus calls ProShopManager.SetEndTime under the conditions in each
 * handler.
 */
using UnityEngine;
using System.Collections;
using System;

public class LoadingScene : MonoBehaviour
{		
		
   /// <summary>
   /// Static, so it keeps its value across scene loads; Start reads it to decide what to load.
   /// </summary>
   public static String levelName = "SouthEastScene";
		
   public GameObject Background;
   private float barDisplay;
   private Vector2 pos = new Vector2(20,40);
   private Vector2 size = new Vector2(616,39);
   public Texture2D progressBarEmpty;
   public Texture2D progressBarFull;
   private AsyncOperation async;
	
   void Start(){
		
       useGUILayout = false;
       Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
       // Integer division centres the bar, e.g. a 1280 screen and 616 texture give x = 640 - 308 =
       // 332.
       pos.x = Screen.width / 2 - progressBarEmpty.width / 2;
       pos.y = Screen.height - progressBarEmpty.width / 10;
		
		// Other names load by area; if currentArea is neither 1 nor 2, no load starts, async stays
		// null and no bar is drawn.
		if(levelName != "MainMenu" && levelName != "ProShop" && levelName != "TrophyRoom" && levelName != "Logo&SponsorPage"){
			if(SnapToCenter.currentArea == 1) {
				if(GamePlayTutorial.FromScene == "StartScene" && ProShopManager.ProgressionHuntNumber == 0) {
					ProShopManager.ProgressionHuntNumber = 1;
					BowHunterMemory.SetProgressionHuntNumber(1);
				}
                Resources.UnloadUnusedAssets();
				LoadALevel("SouthEastScene");
			}
			else if(SnapToCenter.currentArea == 2) {
                Resources.UnloadUnusedAssets();
				LoadALevel("PacificScene");
			}
		}
		else{
            Resources.UnloadUnusedAssets();
			LoadALevel(levelName);
		}
		
		// The int overload excludes the maximum, so this gives 1 to 4, and sprite 3 comes up for
		// two of those four values.
		int randomMenu = UnityEngine.Random.Range(1, 5);	
		int theBackground = 5;
		
		switch(randomMenu){
		case 1: theBackground = 3; break;
		case 2: theBackground = 5; break;	
		case 3: theBackground = 4; break;	
		case 4: theBackground = 3; break;
		default: theBackground = 6; break;
		}
		
		Background.GetComponent<tk2dSprite>().spriteId = 	theBackground;
    }
	
    void FixedUpdate () {
        // async is only set once a load starts; if none began, there is nothing to check.
        if(async != null && async.progress == 1){ Resources.UnloadUnusedAssets(); }

		
    }
	
	
	void Update(){

		
	}
	
	
    void LoadALevel (string sceneName)
    {
        Resources.UnloadUnusedAssets();
        
        StartCoroutine(Load(sceneName));
    }
	
    IEnumerator Load (string sceneName)
    {
        Resources.UnloadUnusedAssets();
        
        async = Application.LoadLevelAsync(sceneName);
        async.allowSceneActivation = true;
        yield return async;
    }
	
    void OnGUI(){
		
        if(async != null)
        {
		
            GUI.BeginGroup (new Rect (pos.x , pos.y, size.x, size.y));
            GUI.Box (new Rect (0,0, size.x, size.y),  progressBarEmpty, "");
		
            // The inner group clips the full texture to the loaded share, e.g. progress 0.5 shows
            // about 308 of 616 pixels.
            GUI.BeginGroup (new Rect (0,0, size.x * async.progress + Time.deltaTime * 10, size.y));
		
            GUI.Box (new Rect (0,0, size.x, size.y),  progressBarFull, "");
            GUI.EndGroup ();
            GUI.EndGroup ();
        }
		
		
    }

    public void OnApplicationQuit(){
        if(ProShopManager.PlayerEnergyLevel < 10)
        {
            ProShopManager.SetEndTime();
        }
    }

    public void OnApplicationPause(bool pauseStatus){
        if(pauseStatus && ProShopManager.PlayerEnergyLevel < 10) {
            ProShopManager.SetEndTime();
        }
    }

    public void OnApplicationFocus( bool focusStatus ) 
    { 
        // Unlike pause and quit, losing focus calls SetEndTime whatever the energy level.
        if(!focusStatus){
            ProShopManager.SetEndTime();
        }
    }

}
