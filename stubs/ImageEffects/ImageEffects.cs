// Stand-ins for the camera image effects (night vision and the black-and-white "sin city" look):
// nothing is rendered; they are only turned on and off.
using UnityEngine;

public class PP_NightVisionViewer : MonoBehaviour { }

public class PP_SinCity : MonoBehaviour { }
