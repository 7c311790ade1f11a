// The tournament data that the ProShop scene loads (read by the briefing and the hunt scenes): the
// parser with the sheet the game's server would send, then the initializer that reads it.
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static void TournamentData()
        {
            Add<FullTournamentParser>("Tournament", p => p.csvFile = Text("Data/Tournament"));
            Add<FullTournamentInitializer>("Tournament");
        }
    }
}
