// Stand-in for the bow kit's action camera, which follows an arrow to its target. After a killing
// shot the camera on its object shows a short replay (ReplaySteps fixed steps), turns off again,
// and clearTargetOn is set - and held, as the kit holds its cleared-target state, until the next
// replay (a script that takes the flag finds it set again on the next step).
using UnityEngine;

public class AS_ActionCamera : MonoBehaviour
{
    public static bool clearTargetOn;
    public int ReplaySteps = 75;
    int stepsLeft;
    bool targetCleared;

    void Awake()
    {
        clearTargetOn = false;
    }

    /// <summary>Shows the replay of the shot that killed the target.</summary>
    public void Replay()
    {
        clearTargetOn = false;
        targetCleared = false;
        stepsLeft = ReplaySteps;
        GetComponent<Camera>().enabled = true;
    }

    void FixedUpdate()
    {
        if (stepsLeft > 0 && --stepsLeft == 0)
        {
            GetComponent<Camera>().enabled = false;
            targetCleared = true;
        }
        if (targetCleared) clearTargetOn = true;
    }
}
