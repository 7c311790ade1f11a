/*
 * Checks the results screen after a failed hunt, its buttons, the pause menu's exits and skips,
 * and the shop the player returns to. Hunt enters a hunt with bow 4 and seven type-3 arrows and
 * presses Play. Failed and Paused build on it by firing one arrow and setting both gauge counters
 * before failing the hunt or opening pause. Saved then checks what leaving stored, which the exits
 * are expected to match.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static BowHunterTests.Game;

namespace BowHunterTests
{
    public class ResultsTests
    {

        /// <summary>Into a hunt from the shop with bow 4 and arrow type 3 (7 arrows) equipped, and playing.</summary>
        static Game Hunt(Game game, params string[] choice)
        {
            // The bow goes into memory before the shop loads; the arrow choices are set after
            // Game.Hunt's defaults.
            game.Run("set BowHunterMemory.BowEquipped 4");
            game.Hunt(new[] { "ProShopManager.arrowEquipped 3", "ProShopManager.Arrow3Count 7" }.Concat(choice).ToArray());
            game.Run(Play);
            return game;
        }

        /// <summary>One arrow fired, the gauges at 4 and 3, then the hunt failed and the results shown to the end.</summary>
        static Game Failed(params string[] choice)
        {
            var game = Hunt(new Game(), choice);
            // Eleven and a half seconds let the results screen show every figure and button, as
            // the first results test traces.
            game.Run("press zoom", "press shootButton", "set PlayerControlScript.thermalBatteryFrameCounter 4", "set OpticsScript.opticsBatteryFrameCounter 3",
                "set GameManager.isLevelFailed true", "wait 11.5");
            return game;
        }


        static string Text(string name) => Game.Get<tk2dTextMesh>(name).text;
        static bool Shown(string name) => Game.Obj(name).activeInHierarchy;

        /// <summary>The hunt's leaving saves: bow 4 worn once, arrows left (6) in type 3's own slot, the gauges.</summary>
        static void Saved()
        {
            // Bow decay 2 over 1 hunt; 7 - 1 = 6 arrows in type 3's counter, with type 2's at 0;
            // thermal 4 and rangefinder 3 from the gauges.
            Assert.Equal((2, 1), (BowHunterMemory.GetBow4Decay(), BowHunterMemory.GetBow4DecayHuntNumber()));
            Assert.Equal((6, 0), (BowHunterMemory.GetArrow3Counter(), BowHunterMemory.GetArrow2Counter()));
            Assert.Equal((4, 3), (BowHunterMemory.GetThermalTime(), BowHunterMemory.GetRangeFinderTime()));
        }

        // Results screen --------------------------------------------------------------------------

        [Fact]
        public void ResultsShowTheHuntsFiguresTwoAtATimeThenSkipTrophyAndRepeatWithHalfTheBowsPrice()
        {
            var game = new Game();
            // With 150 XP saved, the screen later shows 350 to the next level; 80 s left of hunt
            // 4's 90 makes 00:10 used.
            PlayerPrefs.SetInt("BowHunter_XPCurrent", 150);
            Hunt(game, "ProShopManager.ProgressionHuntNumber 4");
            game.Run("press zoom", "press shootButton");
            game.Until(80);
            // Figures appear in steps: the objective alone at 1.5 s, its value and the allowed
            // time 1 s later, the rest over the next 8 s, then the buttons.
            game.Run("set GameManager.isLevelFailed true", "wait 1.5");
            Assert.True(Shown("objective") && !Shown("objectiveVal") && !Shown("allowedTime"));
            game.Run("wait 1");
            Assert.True(Shown("objectiveVal") && Shown("allowedTime") && !Shown("timeUsed"));
            game.Run("wait 8");
            Assert.True(Shown("largestKill") && !Shown("Trophy_Button"));
            // The objective is row 3 of the sheet for hunt 4, with one arrow fired and no valid
            // kill.
            Assert.Equal(new[] { HuntListStringCSV.LevelObjective[3], "10", "10", "350", "1:30:00 AM", "00:10", GameManager.numDeersPresent.ToString(), "0", "1", "0", "0" },
                new[] { "objective", "objectiveVal", "totalRewardVal", "xpToNextLevel", "allowedTime", "timeUsed", "deerPresent", "validKills", "arrowsFired", "longestRangeKill", "largestKill" }.Select(Text));
            game.Run("wait 1");
            Assert.Equal(new[] { true, true, true, false }, new[] { "Trophy_Button", "Skip_Button", "Repeat_Button", "huntButton" }.Select(Shown));
            Assert.Equal("40", Text("SkipHuntPriceText"));
        }

        [Fact]
        public void AKillShowsAsValidWithItsRange()
        {
            // A kill with ShootAhead shows as one valid kill at 19 to 21 m.
            var game = Hunt(new Game(), "ProShopManager.ProgressionHuntNumber 1");
            game.Run(ShootAhead);
            game.Run("wait 1.6", "set GameManager.isLevelFailed true", "wait 11.5");
            Assert.Equal(("1", "1"), (Text("validKills"), Text("arrowsFired")));
            Assert.InRange(float.Parse(Text("longestRangeKill")), 19, 21);
        }

        [Theory]
        [InlineData(1, 2, "ProShopManager.cash_hunt_number 1", "Kill 2 deer with a heart shot", false)]
        [InlineData(2, 1, "ProShopManager.ProgressionHuntNumberR2 5", "Kill 3 deer with a lung shot", true)]
        public void ResultsShowTheAreasOwnHuntAndSkipOnlyForProgression(int area, int type, string hunt, string objective, bool skip)
        {
            // Area 1's cash hunt 1 and area 2's progression hunt 5 each show their own objective;
            // only the progression one offers skip with a price, the other a hunt button and empty
            // price text.
            Failed("SnapToCenter.currentArea " + area, "MissionManager.Hunt_type " + type, hunt);
            Assert.Equal(objective, Text("objective"));
            Assert.Equal((skip, !skip), (Shown("Skip_Button"), Shown("huntButton")));
            Assert.Equal(skip, Text("SkipHuntPriceText") != "");
        }

        // Results buttons -------------------------------------------------------------------------

        [Theory]
        [InlineData(2, "isHuntButton", "ProShop", true)]
        [InlineData(1, "isTrophyButton", "TrophyRoom", false)]
        [InlineData(1, "isRepeatHuntButton", "ProShop", false)]
        public void EachResultsButtonSavesTheHuntAddsTenAndGoesToItsPage(int type, string button, string scene, bool levelSelection)
        {
            // Both hunt numbers are set and the type picks which applies. Each button saves the
            // hunt and takes OBucks from 500 to 510; only the hunt button of a type 2 hunt opens
            // level selection instead of the main shop.
            var game = Failed("MissionManager.Hunt_type " + type, "ProShopManager.cash_hunt_number 1", "ProShopManager.ProgressionHuntNumber 4");
            game.Run("tap LevelFailed." + button, "wait 1");
            Assert.Equal(scene, PlayerLoop.CurrentScene);
            Saved();
            Assert.Equal(510, BowHunterMemory.GetOBuck());
            Assert.Equal((levelSelection, !levelSelection), (ProShopManager.isLevelSelection, ProShopManager.isMainProShop));
        }

        [Theory]
        [InlineData(4, 100, 60, 5, "ProShop")]
        [InlineData(30, 400, 100, 1, "ProShop")]
        [InlineData(4, 40, 40, 4, "SouthEastScene")]
        public void SkipChargesHalfTheBowOnceAndMovesOnOnlyWithMoreGoldThanThat(int hunt, int gold, int left, int next, string scene)
        {
            var game = Failed("ProShopManager.ProgressionHuntNumber " + hunt, "Storage.totalGold " + gold);
            // Two skip taps charge once, 100 - 40 = 60 with hunt 5 next; hunt 30 costs 300 of 400
            // and wraps to hunt 1. With 40 gold, not more than the price, nothing is charged and
            // the game stays in SouthEastScene.
            game.Run("tap LevelFailed.isSkipHuntButton", "wait 0.1", "tap LevelFailed.isSkipHuntButton", "wait 1");
            Assert.Equal(scene, PlayerLoop.CurrentScene);
            Assert.Equal((left, next), (Storage.totalGold, ProShopManager.ProgressionHuntNumber));
            bool paid = scene == "ProShop";
            // Only a paid skip saves: OBucks 510 and bow decay 2, otherwise 500 and 0.
            Assert.Equal((paid ? 510 : 500, paid ? 2 : 0), (BowHunterMemory.GetOBuck(), BowHunterMemory.GetBow4Decay()));
        }

        // Pause menu ------------------------------------------------------------------------------

        /// <summary>In hunt 4 with one arrow fired, the gauges at 4 and 3, and the pause menu open.</summary>
        static Game Paused(params string[] choice)
        {
            var game = Hunt(new Game(), new[] { "ProShopManager.ProgressionHuntNumber 4" }.Concat(choice).ToArray());
            game.Run("press zoom", "press shootButton", "set PlayerControlScript.thermalBatteryFrameCounter 4", "set OpticsScript.opticsBatteryFrameCounter 3", "press pauseButton", "wait 0.1");
            Assert.True(Shown("PauseScreen"));
            return game;
        }

        [Fact]
        public void PauseSkipPromptShowsThePriceAndClosesAndResumeUnpauses()
        {
            var game = Paused();
            // The skip prompt shows the same price of 40; closing it keeps the game paused until
            // Resume.
            game.Run("tap PauseScreen.isSkipHuntButton", "wait 0.02");
            Assert.True(Shown("skipHuntPrompt"));
            Assert.Equal("40", Text("skipValue"));
            game.Run("tap PauseScreen.isSkipCloseButton", "wait 0.02");
            Assert.False(Shown("skipHuntPrompt"));
            Assert.True(GameManager.isPaused);
            game.Run("tap PauseScreen.isResumeButton", "wait 0.1");
            Assert.False(GameManager.isPaused || Shown("PauseScreen"));
        }

        [Theory]
        [InlineData("isMenuButton", "MainMenu", false)]
        [InlineData("isHuntsButton", "ProShop", true)]
        [InlineData("isProshopButton", "ProShop", false)]
        public void PauseExitsSaveTheHuntAndGoThroughTheLoadingScreen(string button, string scene, bool levelSelection)
        {
            var game = Paused();
            // Each exit passes through LoadingScene and reaches its scene 1 s later, having saved
            // like the results buttons; only Hunts opens level selection.
            game.Run("tap PauseScreen." + button);
            Assert.Equal("LoadingScene", PlayerLoop.CurrentScene);
            game.Run("wait 1");
            Assert.Equal(scene, PlayerLoop.CurrentScene);
            Saved();
            Assert.Equal(levelSelection, ProShopManager.isLevelSelection);
        }

        [Theory]
        [InlineData(4, 100, 60, 5, "ProShop")]
        [InlineData(30, 400, 100, 1, "ProShop")]
        [InlineData(4, 40, 40, 4, "SouthEastScene")]
        public void PauseSkipNowChargesAndMovesOnOnlyWithMoreGoldThanThePrice(int hunt, int gold, int left, int next, string scene)
        {
            var game = Paused("ProShopManager.ProgressionHuntNumber " + hunt, "Storage.totalGold " + gold);
            // Skip now prices like the results skip; when the hunt number stays, the prompt
            // closes.
            game.Run("tap PauseScreen.isSkipHuntButton", "tap PauseScreen.isSkipNowButton", "wait 1");
            Assert.Equal(scene, PlayerLoop.CurrentScene);
            Assert.Equal((left, next), (Storage.totalGold, ProShopManager.ProgressionHuntNumber));
            if (next == hunt) Assert.False(Shown("skipHuntPrompt"));
        }

        // Back in the shop ------------------------------------------------------------------------

        [Fact]
        public void BackInTheShopTheBalanceTheWornBowAndTheLevelRaisedByAWonHuntShow()
        {
            // One Game throughout: from 400 XP a won hunt 3 raises the level, then a failed cash
            // hunt returns to the shop by the hunt button.
            var game = new Game();
            PlayerPrefs.SetInt("BowHunter_XPCurrent", 400);
            Hunt(game, "ProShopManager.ProgressionHuntNumber 3");
            game.Run(ShootAhead);
            game.Run("wait 5");
            Assert.True(Shown("LevelUpScreen"));
            Hunt(game, "MissionManager.Hunt_type 2", "ProShopManager.cash_hunt_number 1");
            game.Run("set GameManager.isLevelFailed true", "wait 11.5", "tap LevelFailed.isHuntButton", "wait 1");
            // The shop shows 510, bow 4 at 98% with its decay prompt, level 2 with 60 XP, and the
            // last level event reports level 2.
            Assert.Equal(("510", "Bow 4", "Efficiency   98%"), (Text("totalMoney"), Text("BowDecayBowName"), Text("BowDecayText")));
            Assert.True(Shown("BowDecayPrompt"));
            Assert.Equal((2, 60), (XPLevelManager.level, XPLevelManager.curXp));
            Assert.Equal("2", FlurryAgent.Instance.Events.Last(e => e.name == "P_Player_Level_Per_Session").parameters["XPLevel"]);
        }
    }
}
