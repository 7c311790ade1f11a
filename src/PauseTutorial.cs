/*
 * Shows the pause tutorial panel for a short time at scene start and hides every other tutorial
 * object. Start turns on the panel and arms a counter. FixedUpdate advances that counter once the
 * scene start phase is over. Update hides the panel when the game is paused or when the counter
 * reaches 150.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseTutorial : MonoBehaviour
{
	public GameObject saltLickTutorial;
	public GameObject tutorial1;
	public GameObject tutorial2;
	public GameObject aim;
	public GameObject tutorialCam;
	public GameObject MoveTutorial;
	public GameObject RotateTutorial;
	public GameObject ThermalTutorial;
	public GameObject InfraredTutorial;
	public GameObject OpticsTutorial;
	public GameObject AimTutorial;
	public GameObject ShootTutorial;
	public GameObject SkipTutorialButton;
	public GameObject RotateSpeedTutorial;
	public GameObject MapTutorial;
	public GameObject PauseTutorialObject;

    private bool tutorialStart = false;
    private int tutorialCounter = 0;

    // Use this for initialization
    void Start()
    {
		tutorialCam.SetActive(true);
		saltLickTutorial.SetActive(false);
		tutorial1.SetActive(false);
		tutorial2.SetActive(false);
		PauseTutorialObject.SetActive (true);
		aim.SetActive(false);
		MoveTutorial.SetActive(false);
		RotateTutorial.SetActive (false);
		ThermalTutorial.SetActive (false);
		InfraredTutorial.SetActive (false);
		OpticsTutorial.SetActive (false);
		AimTutorial.SetActive (false);
		ShootTutorial.SetActive (false);
		SkipTutorialButton.SetActive (false);
		RotateSpeedTutorial.SetActive (false);
		MapTutorial.SetActive (false);
		tutorialStart = true;
		tutorialCounter = 0;
    }

    // Update is called once per frame
    void Update()
    {			
		// 150 fixed steps is 3 seconds at Unity's default 0.02 s physics step. Clearing
		// tutorialStart stops the counter, so this script hides the panel once and never shows it
		// again.
		if(GameManager.isPaused || tutorialCounter >= 150)
		{
			PauseTutorialObject.SetActive (false);
			tutorialCounter = 0;
			tutorialStart = false;
		}
    }

    void FixedUpdate()
    {			
		if(GameManager.isSceneStart == false && tutorialStart == true)
        tutorialCounter ++;
    }
}
