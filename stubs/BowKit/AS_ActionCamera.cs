// Stand-in for the bow kit's action camera, which follows an arrow to its target. After a killing
// shot the camera on its object shows a short replay, turns off again, and clearTargetOn is set.
using UnityEngine;

public class AS_ActionCamera : MonoBehaviour
{
    public static bool clearTargetOn;
}
