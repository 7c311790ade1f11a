/*
 * Runs the salt lick and corn tutorial. Start shows the first prompt and hides every other
 * tutorial object. Update switches to the second prompt the first time ThrowFood reports any salt
 * lick or corn. After that switch, FixedUpdate counts fixed steps, and the tutorial panel is
 * hidden as soon as throwing is no longer allowed or 120 steps have passed.
 */
using UnityEngine;

public class SaltLickCornTutorial : MonoBehaviour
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
    public GameObject PauseTutorial;

    private bool tutorialStart = false;
    private int tutorialCounter = 0;

    // Use this for initialization
    void Start()
    {
        tutorialCam.SetActive(true);
        saltLickTutorial.SetActive(true);
        tutorial1.SetActive(true);
        tutorial2.SetActive(false);
        PauseTutorial.SetActive(false);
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
		tutorialStart = false;
		tutorialCounter = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // This switch happens only once, because nothing in this script sets tutorialStart back to
        // false.
        if (ThrowFood.saltlickNumber > 0 || ThrowFood.cornNumber > 0)
        {
            if (tutorialStart == false)
            {
                tutorial1.SetActive(false);
                tutorial2.SetActive(true);
                tutorialStart = true;
            }
        }
            // && binds tighter than ||, so this reads as (canThrow is false and the tutorial has
            // started) or the counter has reached 120. The counter only moves after the start, so
            // neither side can hide the panel before the second prompt appears.
            if (ThrowFood.canThrow == false && tutorialStart == true || tutorialCounter >= 120)
            {
                saltLickTutorial.SetActive(false);
                tutorial2.SetActive(false);
            }
        
    }

    void FixedUpdate()
    {			
		if(GameManager.isSceneStart == false && tutorialStart == true)
        tutorialCounter ++;
    }
}
