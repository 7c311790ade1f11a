/*
 * Calls SetEndTime on quit or pause when PlayerEnergyLevel is under 10, and on any focus loss
 * regardless of energy.
 */
using UnityEngine;

public partial class ProShopManager : MonoBehaviour {

    public void OnApplicationQuit()
    {
        if (PlayerEnergyLevel < 10)
        {
            SetEndTime();
        }
    }
    
    public void OnApplicationPause(bool pauseStatus)
    {
        // Resuming passes false, so only the pausing call records a time.
        if (pauseStatus && PlayerEnergyLevel < 10)
        {
            SetEndTime();
        }
    }

    public void OnApplicationFocus(bool focusStatus)
    {
        if (!focusStatus)
        {
            SetEndTime();
        }
    }
}
