/*
 * Drives the rangefinder binoculars on the camera this script sits on. FixedUpdate casts a ray
 * along the view and writes the distance to the hit, shifted by a random error whose range depends
 * on the current optics tier. Update turns the one-shot OpticsPressed request into opening or
 * closing the binoculars. It also runs down the battery meter while they are open in a hunt,
 * spends a battery when the meter empties and applies zoom requests to the field of view. Battery
 * state is shared through static fields, ProShopManager and BowHunterMemory.
 */
using UnityEngine;
using System.Collections;

public class OpticsScript : MonoBehaviour {

    private RaycastHit hit;
    public GUIText textToShow; //distance from target
    /// <summary>
    /// Error added to every reading, drawn once each time the binoculars open.
    /// </summary>
    private float randomDistanceDamp;

    /// <summary>
    /// Set once the error is drawn. Update clears it when the binoculars close, so the next opening
    /// draws a new error.
    /// </summary>
    public static bool isRandomDamp;

    public GameObject crosshair;
    public Texture2D crosshairImage;
    public GameObject distanceMeter;
    public GameObject binoculars;

    public static bool zoomin, zoomout;
    public static bool OpticsPressed;
    public bool showBinoculars;
    /// <summary>
    /// Index into zooms, kept in 0..2, so zooms needs at least three entries.
    /// </summary>
    public int zoomCt;
    public int[] zooms;


    public EasyButton OpticsBattery;
    public static int optics_battery_number;
    /// <summary>
    /// Seconds per meter step: 45 divided by 10 gives 4.5.
    /// </summary>
    private float optics_battery_step_time;
    public Texture2D[] opticsBatteryTexture;
    public static float opticsBatteryCounter;
    public bool opticsButtonClicked;
    /// <summary>
    /// Index into opticsBatteryTexture from 0 to 9, where 9 is the empty meter, so the array needs
    /// ten textures.
    /// </summary>
    public static int opticsBatteryFrameCounter;
    public bool decreaseOpticsBattery;

	// Use this for initialization
	void Start () {
        showBinoculars = false;
        zoomin = false; zoomout = false;
        OpticsPressed = false;

        // An inset of -32,-32 with size 64 centers the 64-pixel crosshair on the object's
        // position.
        crosshair.AddComponent<GUITexture>();
        crosshair.guiTexture.pixelInset = new Rect(-32, -32, 64, 64);
        crosshair.guiTexture.texture = crosshairImage;

		optics_battery_step_time = 45f; //45 seconds
        optics_battery_step_time = optics_battery_step_time/10;
        // Resumes the partial step saved from earlier use.
        opticsBatteryCounter = BowHunterMemory.GetRangeFinderTimeElapsed();
        opticsButtonClicked = false;

        optics_battery_number = ProShopManager.rangeFinderBatteryCount;
        // With no batteries the meter starts empty; otherwise the saved frame is restored.
        if (optics_battery_number == 0)
        {
            opticsBatteryFrameCounter = 9;
        }
        else
        {
            opticsBatteryFrameCounter = BowHunterMemory.GetRangeFinderTime();
        }
	}

    /// <summary>
    /// Opens the purchase prompt after a delay, setting the area and clearing the side flags before
    /// isPurchasePrompt is raised.
    /// </summary>
    private IEnumerator WaitForInGamePurchase(float time, int currentArea)
    {
        yield return new WaitForSeconds(time);

        InGamePurchaseSnapToCenter.currentArea = currentArea;
        InGamePurchaseSnapToCenter.isLeft = false;
        InGamePurchaseSnapToCenter.isRight = false;
        GameManager.isPurchasePrompt = true;
        
    }

	void FixedUpdate () 
    {
        // Readings show only during live play; any result, prompt or pause state blanks the text.
        if (!GameManager.isLevelUp && !GameManager.isLevelFailed && !GameManager.isEncouragement && !GameManager.isPurchasePrompt && !GameManager.isPaused && !GameManager.isPrompt)
        {
            Vector3 fwd = transform.TransformDirection(Vector3.forward);
            if (Physics.Raycast(transform.position, fwd, out hit, 1000f))
            {
                if (ProShopManager.currentOptics == 1) //variablized for distance
                {
                    // Tier 1 calls Random.Range with ints, which gives -5 to 4. Tiers 2 and 3 use
                    // float ranges of ±3 and ±2, and tier 4 shows the raw hit distance. The sum is
                    // floored, so a hit at 42.7 with an error of -3 shows 39.
                    if (!isRandomDamp)
                    {
                        randomDistanceDamp = Random.Range(-5, 5);
                        isRandomDamp = true;
                    }

                    textToShow.text = "Distance: " + (Mathf.FloorToInt(hit.distance + randomDistanceDamp)) + " yards";
                }
                else if (ProShopManager.currentOptics == 2)
                {
                    if (!isRandomDamp)
                    {
                        randomDistanceDamp = Random.Range(-3f, 3f);
                        isRandomDamp = true;
                    }

                    textToShow.text = "Distance: " + (Mathf.FloorToInt(hit.distance + randomDistanceDamp)) + " yards";
                }
                else if (ProShopManager.currentOptics == 3)
                {
                    if (!isRandomDamp)
                    {
                        randomDistanceDamp = Random.Range(-2f, 2f);
                        isRandomDamp = true;
                    }

                    textToShow.text = "Distance: " + (Mathf.FloorToInt(hit.distance + randomDistanceDamp)) + " yards";
                }
                else if (ProShopManager.currentOptics == 4)
                { 
                    textToShow.text = "Distance: " + (Mathf.FloorToInt(hit.distance)) + " yards";
                }
            }
            else
            {
                // Nothing was hit within 1000 units along the view.
                textToShow.text = "Out of Range";
            }
        }
        else
        {
            textToShow.text = string.Empty;
        }
        
	}

    void Update()
    {
        // The meter texture follows opticsBatteryFrameCounter every frame.
        OpticsBattery.NormalTexture = opticsBatteryTexture[opticsBatteryFrameCounter];

        // Runs the frame after the meter empties. One battery is spent, and if any remain the
        // meter refills to frame 0; with none left it stays at 9. The new count is written to
        // ProShopManager and saved.
        if (decreaseOpticsBattery)
        {
            decreaseOpticsBattery = false;
            if (optics_battery_number > 0)
            {
                optics_battery_number--;

                if (optics_battery_number > 0)
                    opticsBatteryFrameCounter = 0;

                ProShopManager.rangeFinderBatteryCount = optics_battery_number;
                BowHunterMemory.SetRangefinderEquipped(ProShopManager.rangeFinderBatteryCount);
            }
        }

        // While the binoculars are open in a hunt, the meter advances one frame per step. Nine
        // steps from frame 0 reach 9, which closes the binoculars and spends a battery.
        if (opticsButtonClicked)
        {
            showBinoculars = true;
            if (ProShopManager.ProgressionHuntNumber > 0)
            {
                // The counter gains deltaTime each frame and resets at 4.5, so one frame step
                // takes 4.5 seconds of use.
                opticsBatteryCounter += Time.deltaTime;
                if (opticsBatteryCounter >= optics_battery_step_time)
                {
                    if (opticsBatteryFrameCounter < 9)
                    {
                        opticsBatteryFrameCounter++;
                    }
                    opticsBatteryCounter = 0;
                    if (opticsBatteryFrameCounter >= 9)
                    {
                        decreaseOpticsBattery = true;
                        opticsButtonClicked = false;
                    }
                }
            }
            else if (ProShopManager.ProgressionHuntNumber == 0)
            {
                showBinoculars = true; //needs to be here
                GamePlayTutorial.opticsClicked = true;
            }
        }
        else if (!opticsButtonClicked)
        {
            showBinoculars = false;
            if (ProShopManager.ProgressionHuntNumber == 0)
            {
                GamePlayTutorial.opticsClicked = false;
            }

        }

       
        // OpticsPressed is a one-shot request set elsewhere and changes only opticsButtonClicked.
        // showBinoculars follows in the block above on the next frame, so opening and closing
        // appear one frame late.
        if (OpticsPressed)
        {
            OpticsPressed = false;
            if (!showBinoculars)
            {
                if (ProShopManager.ProgressionHuntNumber > 0)
                {
                    // In a hunt, an empty meter opens the purchase prompt after half a second
                    // instead of the binoculars.
                    if (opticsBatteryFrameCounter < 9)
                    {
                        opticsButtonClicked = true;
                    }
                    else
                    {
                        StartCoroutine(WaitForInGamePurchase(0.5f, 4));
                    }
                }
                else if (ProShopManager.ProgressionHuntNumber == 0 && GamePlayTutorial.canClickOptics)
                {
                    opticsButtonClicked = true;
                }
            }
            else if (showBinoculars)
            {
                opticsButtonClicked = false;
            }
        }

        if (showBinoculars)
        {
            // Opening the binoculars also dismisses any general prompt.
            if (GameManager.isPrompt)
                GameManager.isPrompt = false;
            distanceMeter.SetActive(true);
            crosshair.SetActive(true);
            binoculars.SetActive(true);
            TextureEdit.showBinoculars = true;
        }
        else
        {
            distanceMeter.SetActive(false);
            crosshair.SetActive(false);
            binoculars.SetActive(false);
            TextureEdit.showBinoculars = false;
            OpticsScript.isRandomDamp = false;
        }

        if (zoomin)
        {
            zoomin = false;
            // Zoom requests are one-shot and clamp at both ends, so extra presses reapply the same
            // field of view.
            if (zoomCt < 2)
            {
                zoomCt = zoomCt + 1;
            }
            transform.camera.fieldOfView = zooms[zoomCt];
        }
        if (zoomout)
        {
            zoomout = false;
            if (zoomCt > 0)
            {
                zoomCt = zoomCt - 1;
            }
            transform.camera.fieldOfView = zooms[zoomCt];
        }

    }
}
