/*
 * Drives the tournament briefing in the shop, tournament hunts in SouthEastScene and the
 * tournament end screens, checking text, sprites and static state. Pick stands in for the
 * tournament screens: once the shop has opened, it switches MissionManager from a progression hunt
 * to a tournament hunt. Hunt chains that into a loaded hunt scene. Day and hunt are chosen by
 * writing the saved tournament hunt number and day flags before the shop opens.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class TournamentTests
    {
        // What the tournament screens (not in this code) would do: the shop opens on a progression
        // hunt, then the tournament hunt is picked.
        static readonly string[] Pick = { "wait 0.1", "set MissionManager.ProgreassionHunt false", "set MissionManager.TournamentHunt true", "set MissionManager.Hunt_type 4", "wait 0.1" };

        static string Text(string name) => Game.Get<tk2dTextMesh>(name).text;
        static int Sprite(string name) => Game.Get<tk2dSprite>(name).spriteId;
        /// <summary>
        /// True only when both the recommended thermal gear and its alert are shown.
        /// </summary>
        static bool Thermal => Game.Obj("recomendedGearThermal").activeSelf && Game.Obj("thermalAlert").activeSelf;

        [Fact]
        public void BriefingShowsTheDaysHuntItsGearAlertsAndNoRewards()
        {
            var game = new Game();
            game.Run("set SnapToCenter.currentArea 1", "set BowHunterMemory.TournamentHuntNum 2", "scene ProShop");
            game.Run(Pick);
            Assert.Equal(("Day 1 Hunt 2 of 3", "Kill 2 deer with a heart shot", "Medium"), (Text("HuntName"), Text("objective"), Text("difficultyLevel")));
            // Tournament hunts show blank cash and gold rewards and cost one energy.
            Assert.Equal(("", "", "1"), (Text("rewardCash"), Text("rewardGold"), Text("requiredEnergy")));
            Assert.Equal((6, 6), (Sprite("bowAlert"), Sprite("arrowAlert")));
            // The recommended bow 2 and arrow 12 come with upgrade costs of 40 and 60.
            Assert.Equal((2, 40, 12, 60), (ProShopManager.recomendedBow, MissionManager.bowUpgradeCost, ProShopManager.recomendedArrow, MissionManager.arrowUpgradeCost));
            Assert.True(Thermal);
        }

        [Fact]
        public void TheLatestStartedDayIsBriefedWithItsOwnKillType()
        {
            var game = new Game();
            game.Run("set SnapToCenter.currentArea 1", "set BowHunterMemory.TournamentHuntNum 1", "scene ProShop");
            game.Run(Pick);
            Assert.Equal(("Day 1 Hunt 1 of 3", "Easy"), (Text("HuntName"), Text("difficultyLevel")));
            // Day 1 hunt 1 shows no thermal gear, unlike day 1 hunt 2 in the previous test.
            Assert.False(Thermal);

            // Setting a later day's flag on top of the earlier ones switches the briefing to that
            // day; days 1, 2 and 3 hold 3, 4 and 5 hunts.
            game.Run("set BowHunterMemory.TournamentDay2Now 1", "scene ProShop", "wait 0.1");
            Assert.Equal(("Day 2 Hunt 1 of 4", "Kill 1 deer with a lung shot"), (Text("HuntName"), Text("objective")));
            Assert.True(Thermal);

            game.Run("set BowHunterMemory.TournamentDay3Now 1", "scene ProShop", "wait 0.1");
            Assert.Equal(("Day 3 Hunt 1 of 5", "Hard"), (Text("HuntName"), Text("difficultyLevel")));
            Assert.True(Thermal);
        }

        // A tournament hunt of that day and number, played by a player at that progression hunt
        // (5 is a stampede).
        static Game Hunt(string day, int hunt, int progression = 5)
        {
            var game = new Game();
            game.Run("set SnapToCenter.currentArea 1", "set BowHunterMemory.TournamentHuntNum " + hunt, "set BowHunterMemory.Tournament" + day + "Now 1", "scene ProShop");
            game.Run(Pick);
            // Loading Mission1 through the loading scene is expected to land in SouthEastScene.
            game.Run("set ProShopManager.ProgressionHuntNumber " + progression, "set LoadingScene.levelName Mission1", "scene LoadingScene", "wait 1");
            Assert.Equal("SouthEastScene", PlayerLoop.CurrentScene);
            return game;
        }

        [Fact]
        public void HuntTakesTheDaysKillAndObjectiveAndATimeAndTargetFromProgressionRows11To20()
        {
            Hunt("Day1", 2);
            Assert.Equal(("heart", 2), (MissionControl.kill_type, MissionControl.kill_quantity));
            Assert.Equal("Kill 2 deer with a heart shot", Game.Get<TextMesh>("objectiveText").text);
            // The mission time is one of four values from 90 to 180 in steps of 30, and the level
            // target lies between 150 and 240.
            Assert.Contains(MissionControl.missionTime, new[] { 90, 120, 150, 180 });
            Assert.InRange(Game.Get<MissionControl>("MissionControl").levelTarget, 150, 240);
            // Even at progression 5, a stampede for a progression hunt, the tournament hunt sets
            // neither the stampede flag nor the tree stand flag.
            Assert.False(DeerAIScript.isPlayerOnTreestand || DeerAIScript.isStampedeHunt);
            Assert.Contains(Game.Obj("Player").transform.position, Game.Get<LevelManager>("LevelManager").playerPos);
        }

        [Fact]
        public void TreeStandHuntPutsThePlayerOnAStandWithItsJumpButton()
        {
            // Progression 0 with day 2 hunt 2 is expected to give a tree stand hunt.
            Hunt("Day2", 2, 0);
            Assert.True(DeerAIScript.isPlayerOnTreestand);
            var stands = ProgressionHuntManager.Treestand1PlayerPos.Concat(ProgressionHuntManager.Treestand2PlayerPos)
                .Concat(ProgressionHuntManager.Treestand3PlayerPos).Concat(ProgressionHuntManager.Treestand4PlayerPos);
            Assert.Contains(Game.Obj("Player").transform.position, stands);
            Assert.True(Game.Obj("jumpButton").activeSelf);
        }

        [Fact]
        public void EndScreensFollowGameManagersOrderAndTheScorePageShowsEachDaysOwnScore()
        {
            var game = Hunt("Day1", 1);
            // With both win and failed set, the win screen shows and the fail screen stays hidden.
            game.Run("set GameManager.isSceneStart false", "set GameManager.isTournamentWin true", "set GameManager.isTournamentFailed true", "wait 0.1");
            Assert.Equal((true, false), (Game.Obj("TournamentWinScreen").activeSelf, Game.Obj("TournamentFailScreen").activeSelf));
            game.Run("set GameManager.isEncouragement true", "wait 0.1");
            // Encouragement takes over from the win screen while its flag is set.
            Assert.Equal((false, true), (Game.Obj("TournamentWinScreen").activeSelf, Game.Obj("EncouragementScreen").activeSelf));

            game.Run("set GameManager.isEncouragement false", "set GameManager.isTournamentWin false", "wait 0.1");
            // Once win and encouragement are cleared, the still-set failed flag brings up the fail
            // screen.
            Assert.Equal((true, false), (Game.Obj("TournamentFailScreen").activeSelf, Game.Obj("OverAllTournamentScorePage").activeSelf));

            // Saved running totals 40, 90, 80: the days scored 40, 50 and (less than before) 0.
            game.Run("set BowHunterMemory.PresentTournamentScoreDay1 40", "set BowHunterMemory.PresentTournamentScoreDay2 90",
                "set BowHunterMemory.PresentTournamentScoreDay3 80", "set GameManager.showOverAllHuntScorePage true", "wait 0.1");
            Assert.Equal((false, true), (Game.Obj("TournamentFailScreen").activeSelf, Game.Obj("OverAllTournamentScorePage").activeSelf));
            // The total shown, 90, equals the sum of the three day scores, 40 + 50 + 0.
            Assert.Equal(("40", "50", "0", "90"), (Text("FirstDayScoreTextMesh"), Text("SecondDayScoreTextMesh"), Text("ThirdDayScoreTextMesh"), Text("TotalScoreTextMesh")));
        }
    }
}
