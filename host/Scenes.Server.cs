// The game's server pieces: a scene builder that calls ServerObjects() gets the connection check,
// the hunt-report sender and the player-details sender (the server is the stand-in in
// stubs/GameServer, which BOWHUNTER_SERVER names).
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static void ServerObjects()
        {
            Add<CheckInternetConnection>("GameServer");
            Add<LevelEndPosters>("GameServer");
            Add<PlayerDetailsPost>("GameServer");
        }
    }
}
