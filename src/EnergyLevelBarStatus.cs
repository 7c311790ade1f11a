using UnityEngine;

public class EnergyLevelBarStatus : MonoBehaviour {

	public int[] spriteID;
    public int currentEnergy;
   
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Energy indexes spriteID directly, so energy 3 shows spriteID[3]. Negative values are
        // skipped, and a value at or above spriteID.Length throws.
        currentEnergy = ProShopManager.PlayerEnergyLevel;
        if (currentEnergy >= 0)
        {
            GetComponent<tk2dSprite>().spriteId = spriteID[currentEnergy];
        }
	}
}
