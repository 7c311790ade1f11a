using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    // The game's server is the stand-in (stubs/GameServer), started here and named by BOWHUNTER_SERVER.
    public sealed class ServerTests : IDisposable
    {
        readonly GameServer server = new GameServer();

        public ServerTests() => Environment.SetEnvironmentVariable(WWW.ServerVariable, server.Address);

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(WWW.ServerVariable, null);
            server.Dispose();
        }

        string[] Sent(string path) => server.Requests.Where(r => r.StartsWith("GET /admin/" + path + "?json=")).ToArray();

        [Fact]
        public void OpeningTheShopSendsTheSavedPlayerDetailsOnce()
        {
            var game = new Game();
            game.Run("set BowHunterMemory.PlayerID 42", "set BowHunterMemory.PlayerName Ann", "set BowHunterMemory.Gold 250",
                "set SnapToCenter.currentArea 1", "scene ProShop", "wait 1");
            Assert.True(CheckInternetConnection.connectedOnWeb);
            var sent = Assert.Single(Sent("api-player/create"));
            Assert.Contains("{\"data\":[{\"id\":\"42\",\"name\":\"Ann\",\"gender\":\"0\"", sent);
            Assert.Contains("\"premium_currency\":\"250\"", sent);
        }

        [Fact]
        public void AQueuedReportIsSentOnceToItsUrlAndTheFlagCleared()
        {
            var game = new Game();
            game.Run("set SnapToCenter.currentArea 1", "set LoadingScene.levelName ProShop", "scene LoadingScene",
                "set LevelEndPosters.levelEndDetailsUrl http://huntstats.example/admin/api-player-level-status/create?json={\"data\":[{\"id\":\"5\"}]}",
                "tap LevelEndPosters.postLevelEndDetails", "wait 1");
            Assert.Equal(new[] { "GET /admin/api-player-level-status/create?json={\"data\":[{\"id\":\"5\"}]}" }, Sent("api-player-level-status/create"));
            Assert.False(LevelEndPosters.postLevelEndDetails);
        }

        [Fact]
        public void WithTheServerStoppedNothingIsSentAndTheShopGoesOn()
        {
            server.Dispose();
            var game = new Game();
            game.Run("set BowHunterMemory.PlayerID 42", "set SnapToCenter.currentArea 1", "scene ProShop", "wait 1");
            Assert.False(CheckInternetConnection.connectedOnWeb);
            Assert.False(PlayerDetailsPost.postPlayerDetails);
            Assert.NotNull(Game.Get<ProShopManager>("ProShopManager"));
            Assert.Empty(server.Requests);
        }
    }
}
