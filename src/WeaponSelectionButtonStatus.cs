using UnityEngine;

/// <summary>
/// A weapon button's state, in the manner of ClothingButtonStatus: the BG sprite shows it
/// selected or not, and the lock shows while it is locked.
/// </summary>
public class WeaponSelectionButtonStatus : MonoBehaviour {

	public bool locked;
	public bool selected;
	public GameObject BG;
	public GameObject Lock;
	public int selectedId;
	public int unselectedId;

	void Update () {
		if (BG != null)
		{
			BG.GetComponent<tk2dSprite>().spriteId = selected ? selectedId : unselectedId;
		}
		if (Lock != null)
		{
			Lock.SetActive(locked);
		}
	}
}
