// Stand-in for the NJG minimap drawn with OnGUI: holds the icon size that the game sets.
using UnityEngine;

public class NJGMapOnGUI : MonoBehaviour
{
    public int iconSize = 16;
}
