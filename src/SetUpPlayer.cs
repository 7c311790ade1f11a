/*
 * Moves this object to the start position of the loaded mission, taken from LevelManager.playerPos
 * on the object assigned to LevelManagerObj. This happens once, in Start, and only the local
 * position is set.
 */
using UnityEngine;

public class SetUpPlayer : MonoBehaviour {

    private LevelManager levelManager;
    public GameObject LevelManagerObj;

	// Use this for initialization
	void Start () {
        // LevelManagerObj must carry a LevelManager component; otherwise levelManager is null and
        // reading playerPos throws.
        levelManager = LevelManagerObj.GetComponent<LevelManager>();
        // "MissionN" uses playerPos[N-1]; for example, "Mission7" reads index 6. playerPos
        // therefore needs ten entries to cover Mission10. Any other name leaves the position
        // unchanged.
        switch (LoadingScene.levelName)
        {
            case "Mission1":
                transform.localPosition = levelManager.playerPos[0];
                break;
            case "Mission2":
                transform.localPosition = levelManager.playerPos[1];
                break;
            case "Mission3":
                transform.localPosition = levelManager.playerPos[2];
                break;
            case "Mission4":
                transform.localPosition = levelManager.playerPos[3];
                break;
            case "Mission5":
                transform.localPosition = levelManager.playerPos[4];
                break;
            case "Mission6":
                transform.localPosition = levelManager.playerPos[5];
                break;
            case "Mission7":
                transform.localPosition = levelManager.playerPos[6];
                break;
            case "Mission8":
                transform.localPosition = levelManager.playerPos[7];
                break;
            case "Mission9":
                transform.localPosition = levelManager.playerPos[8];
                break;
            case "Mission10":
                transform.localPosition = levelManager.playerPos[9];
                break;
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
