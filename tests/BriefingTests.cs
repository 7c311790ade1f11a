/*
 * Checks the briefing that the shop shows for each kind of hunt and area, the recommended-gear and
 * upgrade prompts, and a few small button components. Each case builds a shop game through
 * ShopTests.Shop, sets fields with text commands given to Game.Run, and lets frames run with a
 * wait. It then reads text meshes, sprite ids and active flags of named objects through Game's
 * lookups. Static fields, such as MissionManager's upgrade costs, are read directly.
 */
using System;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class BriefingTests
    {
        static string Text(string name) => Game.Get<tk2dTextMesh>(name).text;
        static int Sprite(string name) => Game.Get<tk2dSprite>(name).spriteId;
        /// <summary>
        /// Uses activeSelf, the object's own flag, so a shown object under a hidden parent still
        /// counts as shown.
        /// </summary>
        static bool Shown(string name) => Game.Obj(name).activeSelf;
        /// <summary>
        /// Joins the six briefing texts with "|" in a fixed order (name, objective, difficulty,
        /// cash reward, gold reward, energy), so a whole briefing is compared as one string.
        /// </summary>
        static string Briefing() => string.Join("|", Text("HuntName"), Text("objective"), Text("difficultyLevel"), Text("rewardCash"), Text("rewardGold"), Text("requiredEnergy"));

        /// <summary>
        /// Runs in this order: the shop from setup (null is allowed), then the area, then any extra
        /// commands. The final wait lets frames run so the briefing reflects all of them.
        /// </summary>
        static Game Briefing(int area, Action setup, params string[] more)
        {
            var game = ShopTests.Shop(setup);
            game.Run("set SnapToCenter.currentArea " + area);
            game.Run(more);
            game.Run("wait 0.04");
            return game;
        }

        [Fact]
        public void ProgressionBriefingInAreaOneShowsTheHuntAndItsGear()
        {
            Briefing(1, () => BowHunterMemory.SetProgressionHuntNumber(2));
            // Read in the join order, this briefing is Medium, pays 60 cash and 140 gold, and
            // costs 1 energy.
            Assert.Equal("South-East Progression Hunt 2|Kill 3 deer with a lung shot|Medium|60|140|1", Briefing());
            // A dusk lung hunt: infrared beside thermal, both held; bow 1 is below the advised bow 2.
            Assert.True(Shown("recomendedGearInfrared") && Shown("recomendedGearThermal"));
            // The last argument compares to 3 decimal places, so the x position must match
            // -519.540.
            Assert.Equal(-519.5399f, Game.Obj("recomendedGearInfrared").transform.localPosition.x, 3);
            Assert.Equal((7, 7, 6, 7), (Sprite("infraredAlert"), Sprite("thermalAlert"), Sprite("bowAlert"), Sprite("arrowAlert")));
            // Reads the static upgrade costs that the briefing left behind: a bow cost of 40 while
            // no arrow upgrade is due.
            Assert.Equal((40, 0), (MissionManager.bowUpgradeCost, MissionManager.arrowUpgradeCost));
            // Only the first hunt-type button, the progression one, is expected with its selected
            // sprite.
            Assert.Equal(1, Sprite("HuntTypeButton1BG"));
        }

        [Fact]
        public void ProgressionBriefingInAreaTwoCostsTwoEnergyAndReadsTheSelectedBow()
        {
            Briefing(2, () => { BowHunterMemory.SetProgressionHuntNumber(3); BowHunterMemory.SetBowEquipped(9); });
            // Area 2 takes the row for hunt 1 even though the saved progression number is 3, and
            // the energy field reads 2.
            Assert.Equal("Pacific Progression Hunt 1|Kill 2 deer with a heart shot|Easy|50|120|2", Briefing());
            // With bow 9 equipped, no bow upgrade cost is due.
            Assert.Equal((7, 0), (Sprite("bowAlert"), MissionManager.bowUpgradeCost));
        }

        [Fact]
        public void TheTutorialHuntHasItsOwnBriefing()
        {
            Briefing(1, null);
            // The tutorial's texts differ from every table row, including the difficulty text.
            Assert.Equal("#1 Day Hunt|Kill one deer for Venison|Stalk: Easy shot|100|100|1", Briefing());
        }

        [Theory]
        [InlineData(1, "cash_hunt_number", "South-East Cash Hunt 2|Kill 3 deer with a lung shot|Medium|120|0|1", 2)]
        [InlineData(2, "cash_hunt_numberR2", "Pacific Cash Hunt 3|Kill 1 deer|Hard|130|0|2", 2)]
        [InlineData(1, "Invitational_Hunt_Number", "South-East Invitational Hunt 2|Kill 3 deer with a lung shot|Medium|0|100|2", 3)]
        [InlineData(2, "Invitational_Hunt_NumberR2", "Pacific Invitational Hunt 3|Kill 1 deer|Hard|0|125|2", 3)]
        public void CashAndInvitationalBriefingsReadTheirOwnRows(int area, string number, string expected, int type)
        {
            // Takes the hunt number from the expected name. For example, "Pacific Cash Hunt 3"
            // gives 3 and "South-East Cash Hunt 2" gives 2.
            int hunt = expected.Contains("Hunt 2") ? 2 : 3;
            // The cash hunt picked before (1, a heart hunt) must not lend the invitational hunt its kill type.
            Briefing(area, null, "set MissionManager.ProgreassionHunt false", "set ProShopManager.cash_hunt_number 1", "set ProShopManager.cash_hunt_numberR2 1",
                "set MissionManager." + (type == 2 ? "CashHunt" : "InvitationHunt") + " true", $"set ProShopManager.{number} {hunt}");
            Assert.Equal(expected, Briefing());
            // Thermal gear is expected as recommended only for the hunt-2 rows.
            Assert.Equal(hunt == 2, Shown("recomendedGearThermal"));
            // type is 2 or 3, so the chosen type button must be selected and the progression
            // button cleared.
            Assert.Equal((1, 0), (Sprite("HuntTypeButton" + type + "BG"), Sprite("HuntTypeButton1BG")));
        }

        [Fact]
        public void AnInvitationalBriefingNeedsNoCashHuntPicked()
        {
            // No cash hunt number is set here; the thermal recommendation must still appear from
            // the invitational row alone.
            Briefing(1, null, "set MissionManager.ProgreassionHunt false", "set MissionManager.InvitationHunt true", "set ProShopManager.Invitational_Hunt_Number 1");
            Assert.True(Shown("recomendedGearThermal"));
        }

        [Theory]
        [InlineData(5, 1, 1, 1, 1, "Bow 5", false)]
        [InlineData(5, 5, 1, 1, 1, "Arrow 3", true)]
        [InlineData(5, 5, 3, 0, 0, "Thermal Battery", false)]
        [InlineData(6, 6, 3, 0, 0, "Infrared Battery", false)]
        public void OnLevelSelectionTheUpgradePromptOffersTheFirstMissingItem(int hunt, int bow, int arrow, int thermal, int infrared, string offered, bool cash)
        {
            // Each row saves a loadout. Example: hunt 5 with bow 5 and arrow 1 offers "Arrow 3",
            // with a cash button. A complete bow and arrow but no batteries offers the thermal
            // battery, for hunt 5 as well as hunt 6.
            var game = Briefing(1, () =>
            {
                BowHunterMemory.SetProgressionHuntNumber(hunt);
                BowHunterMemory.SetBowEquipped(bow); BowHunterMemory.SetArrowEquipped(arrow);
                BowHunterMemory.SetThermalEquipped(thermal); BowHunterMemory.SetInfraredEquipped(infrared);
            }, "set ProShopManager.isLevelSelection true");
            // The not-recommended prompt comes first, and the upgrade prompt appears only after it
            // is tapped.
            Assert.True(Shown("NotRecomendedGearPrompt"));
            Assert.False(Shown("UpgradePrompt"));
            game.Run("tap ProShopManager.RecomendedGearNotSelectedOnce", "wait 0.04");
            Assert.True(Shown("UpgradePrompt"));
            Assert.Equal(offered, Text("UpgradeItemName"));
            Assert.Equal(cash, Shown("UpgradeCashButton"));
        }

        [Fact]
        public void TheBowUpgradePromptShowsItsPicturesAndPrices()
        {
            var game = Briefing(1, () => BowHunterMemory.SetProgressionHuntNumber(4), "set ProShopManager.isLevelSelection true", "tap ProShopManager.RecomendedGearNotSelectedOnce");
            // Compares the item name, the picture's sprite id, and the gold and cash prices as
            // their shown texts.
            Assert.Equal(("Bow 4", 103, "80", "800"), (Text("UpgradeItemName"), Sprite("UpgradeItemBow"), Text("UpgradeGoldPrice"), Text("UpgradeCashPrice")));
            Assert.True(Shown("UpgradeItemBow") && !Shown("UpgradeItemArrow") && Shown("UpgradeCashButton"));
        }

        [Fact]
        public void TheUpgradePromptComesTheFirstTimeAndThenEveryThird()
        {
            var game = ShopTests.Shop(() => BowHunterMemory.SetProgressionHuntNumber(5));
            string opened = "";
            // Seven visits run in one game, so whatever decides when the prompt appears carries
            // over from visit to visit.
            for (int visit = 1; visit <= 7; visit++)
            {
                // The flag is set again before every scene load, so each visit counts as a return
                // from the level-complete screen.
                game.Run("set ProShopManager.fromLevelCompleteScreen true", "scene ProShop", "wait 0.04",
                    "tap ProShopManager.RecomendedGearNotSelectedOnce", "wait 0.04");
                if (Shown("UpgradePrompt")) opened += visit;
            }
            // Visit numbers are single digits, so appending them is unambiguous: the prompt opens
            // on visits 1, 3 and 6 and on no other.
            Assert.Equal("136", opened);
        }

        [Fact]
        public void SmallComponentsShowTheirState()
        {
            // Energy 3 is expected to select sprite 23 on the energy bar.
            var game = ShopTests.Shop(null, "set ProShopManager.PlayerEnergyLevel 3", "wait 0.02");
            Assert.Equal(23, Sprite("EnergyBar"));
            // Sets the component flags directly; the next wait lets their own frame updates redraw
            // the sprites.
            Game.Get<HunterButtonStatus>("HunterButton").isSelected = true;
            Game.Get<WeaponSelectionButtonStatus>("ClothButton2").selected = true;
            Game.Get<WeaponSelectionButtonStatus>("ClothButton3").locked = true;
            game.Run("wait 0.02");
            // Selected buttons use sprite 1, and the untouched ClothButton1 keeps 0.
            Assert.Equal((1, 1, 0), (Sprite("HunterButtonBG"), Sprite("ClothButton2BG"), Sprite("ClothButton1BG")));
            Assert.True(Shown("ClothButton3BGLock") && !Shown("ClothButton2BGLock"));

            game.Run("scene MainMenu", "wait 0.02");
            Assert.Equal(1, Sprite("Alert_Button"));
            // Switching OptionManager.alert on changes the main menu's alert button from sprite 1
            // to 3.
            game.Run("set OptionManager.alert true", "wait 0.02");
            Assert.Equal(3, Sprite("Alert_Button"));
        }
    }
}
