using UnityEngine;

public class HunterButtonStatus : MonoBehaviour {
	
	public bool isSelected;
	public GameObject BG;
	public int selectedId;
    public int unselectedId;
   
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// The sprite is set every frame from isSelected, so a toggle shows on the next frame. BG
		// needs a tk2dSprite.
		if (isSelected)
        {
            BG.GetComponent<tk2dSprite>().spriteId = selectedId;
        }
        else
        {
            BG.GetComponent<tk2dSprite>().spriteId = unselectedId;
        }
	}
}
