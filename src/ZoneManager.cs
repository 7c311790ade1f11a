/*
 * Turns on the zone object for the loaded mission and turns off the other three, once, in Start.
 * Missions 1-2 use Zone1, 3-4 use Zone2, 5-8 use Zone3 and 9-10 use Zone4. All four fields must be
 * assigned, because every case touches all of them.
 */
using UnityEngine;

public class ZoneManager : MonoBehaviour
{
    public GameObject Zone1;
    public GameObject Zone2;
    public GameObject Zone3;
    public GameObject Zone4;

	void Start () 
    {      
        // Matching is exact and case-sensitive. Any other level name leaves all four zones as they
        // were in the scene.
        switch(LoadingScene.levelName)
        {
            case "Mission1":
				// Setting active to true or false shows or hides the GameObject itself, as
				// SetActive does.
				Zone1.active = true;
                Zone2.active = false;
                Zone3.active = false;
                Zone4.active = false;
                break;
            case "Mission2":
				Zone1.active = true;
                Zone2.active = false;
                Zone3.active = false;
                Zone4.active = false;
                break;
            case "Mission3":
				Zone1.active = false;
                Zone2.active = true;
                Zone3.active = false;
                Zone4.active = false;
                break;
            case "Mission4":
				Zone1.active = false;
                Zone2.active = true;
                Zone3.active = false;
                Zone4.active = false;
                break;
            // Zone3 covers four missions, more than any other zone.
            case "Mission5":
				Zone1.active = false;
                Zone2.active = false;
                Zone3.active = true;
                Zone4.active = false;
                break;
            case "Mission6":
				Zone1.active = false;
                Zone2.active = false;
                Zone3.active = true;
                Zone4.active = false;
                break;
            case "Mission7":
				Zone1.active = false;
                Zone2.active = false;
                Zone3.active = true;
                Zone4.active = false;
                break;
            case "Mission8":
				Zone1.active = false;
                Zone2.active = false;
                Zone3.active = true;
                Zone4.active = false;
                break;
            // The last two missions share Zone4, so adding a Mission11 needs its own case here.
            case "Mission9":
                Zone1.active = false;
                Zone2.active = false;
                Zone3.active = false;
                Zone4.active = true;
                break;
            case "Mission10":
                Zone1.active = false;
                Zone2.active = false;
                Zone3.active = false;
                Zone4.active = true;
                break;

        }      
	}
	
	void Update () 
    {
		
	}
}
