// The tournament data that the ProShop scene loads (read by the briefing and the hunt scenes).
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static void TournamentData()
        {
        }
    }
}
