/*
 * Checks the loading screen and the analytics logger. The loading tests set levelName and area,
 * enter LoadingScene and read three things: which scene the host reports loaded, what the screen
 * drew, and what prefs were saved on leaving. The analytics test enters MainMenu and reads the
 * session key and events FlurryAgent recorded.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class LoadingTests
    {
        /// <summary>
        /// Mission1 in area 2 loads PacificScene; the other names load as given.
        /// </summary>
        [Theory]
        [InlineData("TrophyRoom", 1, "TrophyRoom")]
        [InlineData("MainMenu", 2, "MainMenu")]
        [InlineData("Mission1", 2, "PacificScene")]
        public void LoadingScreenShowsItsProgressBarThenLoadsTheScene(string levelName, int area, string expected)
        {
            var game = new Game();
            game.Run("scene ProShop", "wait 0.1", "set LoadingScene.levelName " + levelName, "set SnapToCenter.currentArea " + area, "scene LoadingScene", "wait 0.04");
            // 0.04 s in, the background is sprite 3, 4 or 5 and both progress-bar boxes are drawn;
            // the scene loads within another 0.04 s.
            Assert.Contains(Game.Get<tk2dSprite>("Background").spriteId, new[] { 3, 4, 5 });
            string shown = game.Run("show");
            Assert.Contains("gui box progressBarEmpty", shown);
            Assert.Contains("gui box progressBarFull", shown);
            Assert.Contains("scene " + expected + " loaded", game.Run("wait 0.04"));
        }

        [Fact]
        public void FirstHuntFromTheStartSceneBecomesProgressionHuntOneInTheSouthEast()
        {
            var game = new Game();
            // Coming from StartScene with hunt 0 becomes progression hunt 1, both in the static
            // and in saved memory.
            game.Run("scene ProShop", "wait 0.1", "set GamePlayTutorial.FromScene StartScene", "set ProShopManager.ProgressionHuntNumber 0", "set LoadingScene.levelName Mission1",
                "set SnapToCenter.currentArea 1", "scene LoadingScene");
            Assert.Contains("scene SouthEastScene loaded", game.Run("wait 0.08"));
            Assert.Equal(1, ProShopManager.ProgressionHuntNumber);
            Assert.Equal(1, BowHunterMemory.GetProgressionHuntNumber());
        }

        [Fact]
        public void AHuntWithNoAreaPickedLoadsNothing()
        {
            var game = new Game();
            // With area 0 nothing loads and the loading screen stays.
            game.Run("set LoadingScene.levelName Mission1", "set SnapToCenter.currentArea 0", "scene LoadingScene", "wait 0.1");
            Assert.Equal("LoadingScene", PlayerLoop.CurrentScene);
        }

        [Fact]
        public void LeavingTheLoadingScreenSavesTheEnergyEndTime()
        {
            var game = new Game();
            // Quitting with energy 10 saves no time, while losing focus with energy 6 saves the
            // time and the level. After DeleteAll the static level is still 6, so quitting saves
            // the time and the interval again.
            game.Run("set LoadingScene.levelName TrophyRoom", "scene LoadingScene", "set ProShopManager.PlayerEnergyLevel 10", "quit");
            Assert.False(PlayerPrefs.HasKey("BowHunter_PrevTime"));

            game.Run("scene LoadingScene", "set ProShopManager.PlayerEnergyLevel 6");
            PlayerLoop.Focus(false);
            Assert.True(PlayerPrefs.HasKey("BowHunter_PrevTime"));
            Assert.Equal(6, PlayerPrefs.GetInt("BowHunter_EnergyLevel"));

            PlayerPrefs.DeleteAll();
            game.Run("scene LoadingScene", "quit");
            Assert.True(PlayerPrefs.HasKey("BowHunter_PrevTime"));
            Assert.True(PlayerPrefs.HasKey("BowHunter_TotalInterval"));
        }
    }

    public class AnalyticsTests
    {
        [Fact]
        public void FlurryEventLoggerOpensTheSessionAndSendsItsEvents()
        {
            var game = new Game();
            game.Run("scene MainMenu", "wait 0.04");
            // Opening MainMenu starts the session with this key.
            Assert.Equal("YOUR_FLURRY_API_KEY", FlurryAgent.Instance.SessionKey);

            // Events keep call order and store their numbers as strings; the first Monetizing flag
            // gives goldBuyers when true and obuckBuyers when false.
            FlurryEventLogger.P_Player_Wealth_Per_Session(500, 100);
            FlurryEventLogger.P_Monetizing_Players(true, true);
            FlurryEventLogger.P_Monetizing_Players(false, true);
            var events = FlurryAgent.Instance.Events;
            Assert.Equal(new[] { "P_Player_Wealth_Per_Session", "P_Monetizing_Players", "P_Monetizing_Players" }, events.Select(e => e.name));
            Assert.Equal("500", events[0].parameters["OBucks"]);
            Assert.Equal("100", events[0].parameters["Gold"]);
            Assert.Equal("goldBuyers", events[1].parameters["BuyerType"]);
            Assert.Equal("obuckBuyers", events[2].parameters["BuyerType"]);
        }
    }
}
