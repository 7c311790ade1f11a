// The hunt scenes (SouthEastScene for area 1, PacificScene for area 2).
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static void HuntScene(int area)
        {
        }
    }
}
