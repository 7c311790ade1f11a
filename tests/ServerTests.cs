/*
 * Runs whole hunts and shop visits against a local GameServer, then reads back the GET requests it
 * received. xUnit builds a new ServerTests instance for each test, so the constructor starts a
 * fresh server and points the game at it through the environment variable. Dispose clears the
 * variable before it stops the server. Sent filters the server's request log by admin path, and
 * FinishCashHunt drives one full cash hunt from the shop to the results screen.
 */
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

        /// <summary>
        /// Matches only requests whose query starts with json=, so the count covers reports sent to
        /// that exact endpoint.
        /// </summary>
        string[] Sent(string path) => server.Requests.Where(r => r.StartsWith("GET /admin/" + path + "?json=")).ToArray();

        /// <summary>From the shop into cash hunt 1 (tree stand), one deer shot, the hunt over, Hunt pressed on the results screen.</summary>
        static void FinishCashHunt(int playerId)
        {
            var game = new Game();
            game.Run("set BowHunterMemory.PlayerID " + playerId);
            game.Hunt("ProShopManager.ProgressionHuntNumber 3", "MissionManager.Hunt_type 2", "ProShopManager.cash_hunt_number 1");
            game.Run(Game.Play, "wait 2");
            game.Run(Game.ShootAhead);
            // Forcing isLevelFailed ends the hunt as lost, which is why the report carries
            // levelwin false even though a deer was shot.
            game.Run("wait 10", "set GameManager.isLevelFailed true", "wait 10", "tap LevelFailed.isHuntButton", "wait 2");
        }

        [Fact]
        public void PressingHuntAfterACashHuntSendsOneReportWithTheHuntsFigures()
        {
            FinishCashHunt(42);
            Assert.Equal("ProShop", PlayerLoop.CurrentScene);
            var sent = Assert.Single(Sent("api-player-level-status/create"));
            // Hunt_type 2 is reported as the text cash, and each figure checked here is sent as a
            // quoted string.
            Assert.Contains("{\"id\":\"42\",\"levelwin\":\"false\",\"region\":\"1\",\"hunt_type\":\"cash\",\"progression_hunt_num\":\"3\",\"cash_hunt_num\":\"1\"", sent);
            Assert.Contains("\"normal_currency_won\":\"10\",\"xp_earned\":\"0\"", sent);
            Assert.Contains("\"valid_kills\":\"1\",\"arrows_fired\":\"1\",\"arrows_broken\":\"0\"", sent);
            Assert.False(LevelEndPosters.postLevelEndDetails);
        }

        [Fact]
        public void OpeningTheShopSendsTheSavedPlayerDetailsOnce()
        {
            new Game().Run("set BowHunterMemory.PlayerID 42", "set BowHunterMemory.PlayerName Ann", "set BowHunterMemory.Gold 250",
                "set SnapToCenter.currentArea 1", "scene ProShop", "wait 1");
            Assert.True(CheckInternetConnection.connectedOnWeb);
            var sent = Assert.Single(Sent("api-player/create"));
            Assert.Contains("{\"data\":[{\"id\":\"42\",\"name\":\"Ann\",\"gender\":\"0\"", sent);
            // The saved Gold value is sent as premium_currency.
            Assert.Contains("\"premium_currency\":\"250\"", sent);
        }

        // Offline (the server stopped) or without a saved player ID, the results screen queues no
        // report; the hunt and the shop go on.
        [Theory]
        [InlineData(false, 42)]
        [InlineData(true, 0)]
        public void NoReportIsQueuedOfflineOrWithoutAPlayerId(bool serverUp, int playerId)
        {
            // Stopping the server before the hunt leaves connectedOnWeb false for the whole run.
            if (!serverUp) server.Dispose();
            FinishCashHunt(playerId);
            Assert.Equal(serverUp, CheckInternetConnection.connectedOnWeb);
            Assert.Equal("ProShop", PlayerLoop.CurrentScene);
            Assert.Equal("", LevelEndPosters.levelEndDetailsUrl);
            Assert.Empty(Sent("api-player-level-status/create"));
            // Two player reports still go out with player ID 0, matching the two shop openings on
            // FinishCashHunt's path.
            Assert.Equal(serverUp ? 2 : 0, Sent("api-player/create").Length);
        }
    }
}
