using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Blinks the minimap icons by changing the icon size of the map component.
/// </summary>
public class MapBlink : MonoBehaviour {

	public GameObject[] mapIcons;
    public GameObject mapArrows;
    private int i;
    private bool blinkStarted;
    public GameObject actionCamera;
    public GameObject minimap;
    public GameObject playerIcon;
    private bool iconSizeChanged;

	// Use this for initialization
	void Start () {
        blinkStarted = false;
        mapIcons = GameObject.FindGameObjectsWithTag("mapIcon");
        mapArrows = GameObject.Find("_MapArrows");
        playerIcon = GameObject.Find("Icon0");
        iconSizeChanged = false;
	}
	
	// Update is called once per frame
	void Update () {
        // Nothing runs while the start screen is showing.
        if (!GameManager.isSceneStart)
        {
            // When the icon count differs from the deer count, icons were added or removed, so
            // they are found again by tag. This is done only with the action camera off, and the
            // blink loop is started if it is not running yet.
            if (mapIcons.Length != ThrowFood.deers.Count && !actionCamera.camera.enabled)
            {
                mapIcons = GameObject.FindGameObjectsWithTag("mapIcon");
                mapArrows = GameObject.Find("_MapArrows");
                playerIcon = GameObject.Find("Icon0");

                if (!blinkStarted) StartCoroutine(StartBlink());
                blinkStarted = true;
            } else if (!blinkStarted)
            {
                mapArrows = GameObject.Find("_MapArrows");
                playerIcon = GameObject.Find("Icon0");
                StartCoroutine(StartBlink());
                blinkStarted = true;
            }
        }
	}

    /// <summary>
    /// After 2 s the icons alternate: 4 s at size 20, then 4 s at size 0. The loop never ends, so
    /// it is started once.
    /// </summary>
    IEnumerator StartBlink()
    {
        yield return new WaitForSeconds(2);
        while (true)
        {
            minimap.GetComponent<NJGMapOnGUI>().iconSize = 20;
            yield return new WaitForSeconds(4);
            if (iconSizeChanged == false)
            {
                minimap.GetComponent<NJGMapOnGUI>().iconSize = 0;
                iconSizeChanged = true;
            }
            yield return new WaitForSeconds(4);
            if (iconSizeChanged == true) iconSizeChanged = false;
        }
    }
}
