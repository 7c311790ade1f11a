/*
 * Opens the pro shop under different saved prefs and checks what it reads, grants, saves, shows
 * and reports. Most tests go through Shop, which writes prefs in its setup callback before the
 * scene command, so the shop sees them when it starts, and then runs any extra commands. Several
 * tests quit and reopen a Game on the same prefs file to check that values round-trip. Two tests
 * write the energy and time keys directly, in the same format the shop saves them.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class ShopTests
    {
        /// <summary>Opens the shop in area 1 on a game whose prefs setup has written (a returning player).</summary>
        internal static Game Shop(Action setup = null, params string[] more)
        {
            var game = new Game();
            setup?.Invoke();
            game.Run(new[] { "set SnapToCenter.currentArea 1", "scene ProShop", "wait 0.06" }.Concat(more).ToArray());
            return game;
        }

        static string Text(string name) => Game.Get<tk2dTextMesh>(name).text;
        static bool Shown(string name) => Game.Obj(name).activeSelf;

        [Fact]
        public void FirstOpeningGrantsTheStartingStockSavesItAndReportsIt()
        {
            Shop();
            // With no player ID written, a first opening grants 500 OBucks and 100 gold; the next
            // test shows a saved ID changing the gold.
            Assert.Equal((500, 100), (BowHunterMemory.GetOBuck(), BowHunterMemory.GetGold()));
            Assert.Equal(("500", "100"), (Text("totalMoney"), Text("totalGold")));
            Assert.Equal((10, 1, 1), (ProShopManager.Arrow1Count, ProShopManager.Sight1Count, ProShopManager.Optics1Count));
            Assert.Equal((1, 1, 1), (ProShopManager.thermalBatteryCount, ProShopManager.infraredBatteryCount, ProShopManager.rangeFinderBatteryCount));
            Assert.Equal((10, 0), (ProShopManager.PlayerEnergyLevel, ProShopManager.ProgressionHuntNumber));
            Assert.Equal((1, 1), (BowHunterMemory.GetSaltLickEquipped(), BowHunterMemory.GetCornEquipped()));
            Assert.True(Shown("TutorialOverlay_Proshop") && Shown("TutorialOverlay_LevelSelection"));
            var events = FlurryAgent.Instance.Events.ToDictionary(e => e.name, e => e.parameters);
            Assert.Equal("500", events["P_Player_Wealth_Per_Session"]["OBucks"]);
            // ToDictionary would throw if an event name repeated, so each session event is
            // expected to be logged at most once on this opening.
            Assert.Equal("1", events["P_Player_Level_Per_Session"]["XPLevel"]);
        }

        [Fact]
        public void APlayerWithASavedIdStartsWith200Gold()
        {
            Shop(() => BowHunterMemory.SetPlayerID(42));
            Assert.Equal(200, BowHunterMemory.GetGold());
        }

        [Fact]
        public void ReturningOpeningReadsBackTheSavedProgress()
        {
            var first = Shop();
            BowHunterMemory.SetOBuck(1234); BowHunterMemory.SetGold(56);
            BowHunterMemory.SetArrow1Counter(0); BowHunterMemory.SetArrow2Counter(4);
            BowHunterMemory.SetBowEquipped(3); BowHunterMemory.SetArrowEquipped(2);
            BowHunterMemory.SetThermalEquipped(0); BowHunterMemory.SetRangefinderEquipped(3);
            BowHunterMemory.SetProgressionHuntNumber(7);
            first.Run("quit");

            var again = new Game(first.PrefsFile);
            again.Run("set SnapToCenter.currentArea 1", "scene ProShop", "wait 0.06");
            Assert.Equal(("1234", "56"), (Text("totalMoney"), Text("totalGold")));
            Assert.Equal((0, 4), (ProShopManager.Arrow1Count, ProShopManager.Arrow2Count));
            Assert.Equal((3, 2, 7), (ProShopManager.bowEquipped, ProShopManager.arrowEquipped, ProShopManager.ProgressionHuntNumber));
            // Battery counts follow the saved equipped values: thermal 0 and rangefinder 3 read
            // back as counts 0 and 3.
            Assert.Equal((0, 3), (ProShopManager.thermalBatteryCount, ProShopManager.rangeFinderBatteryCount));
            // Arrow2 holds 4, so not every arrow type is empty and no award is due.
            Assert.Equal("no", BowHunterMemory.GetArrowAwardNow());
            Assert.False(Shown("TutorialOverlay_Proshop"));

            // Coming back from the main menu starts at hunt 0 whatever was saved.
            again.Run("set GamePlayTutorial.FromScene MainMenu", "scene ProShop", "wait 0.04");
            Assert.Equal(0, ProShopManager.ProgressionHuntNumber);
        }

        [Theory]
        [InlineData(95, 4, 7)]
        [InlineData(400, 4, 10)]
        [InlineData(29, 4, 4)]
        public void EnergyRefillsOnePointPerFullHalfHourAwayUpToTen(int minutes, int energy, int expected)
        {
            // The extra second puts the elapsed time just past the whole minutes. 95 minutes is
            // three full half hours, so 4 becomes 7. 400 minutes is thirteen, capped at 10. 29
            // minutes is none, so 4 stays 4.
            var away = DateTime.Now.AddMinutes(-minutes).AddSeconds(-1);
            Shop(() =>
            {
                PlayerPrefs.SetInt("BowHunter_EnergyLevel", energy);
                PlayerPrefs.SetString("BowHunter_PrevTime", away.ToBinary().ToString());
            });
            Assert.Equal(expected, ProShopManager.PlayerEnergyLevel);
            // The energy bar's sprite index is 20 plus the energy level, so energy 7 shows sprite
            // 27.
            Assert.Equal(20 + expected, Game.Get<tk2dSprite>("EnergyBar").spriteId);
        }

        [Fact]
        public void ARangefinderBatteryUsedInAHuntIsSavedUnderItsOwnKey()
        {
            var game = Shop(() => { BowHunterMemory.SetRangefinderEquipped(2); BowHunterMemory.SetOpticsEquipped(3); },
                "set ProShopManager.ProgressionHuntNumber 3", "scene SouthEastScene", "wait 0.04");
            // Flags the first OpticsScript found in the hunt scene as having drained a battery, as
            // if the rangefinder had been used.
            PlayerLoop.Objects.Select(o => o.GetComponent<OpticsScript>()).First(c => c != null).decreaseOpticsBattery = true;
            game.Run("wait 0.02", "scene ProShop", "wait 0.04");
            // The saved rangefinder count drops from 2 to 1, while the optics choice of 3 is kept
            // separately.
            Assert.Equal((1, 3), (ProShopManager.rangeFinderBatteryCount, ProShopManager.currentOptics));
        }

        [Fact]
        public void WithEveryArrowTypeEmptyTheArrowAwardIsDueFromThatTime()
        {
            // Only Arrow1 is written; the test expects the other, unwritten arrow counters to
            // count as empty.
            Shop(() => BowHunterMemory.SetArrow1Counter(0));
            Assert.Equal("yes", BowHunterMemory.GetArrowAwardNow());
            // The last award time is saved as text that DateTime.Parse accepts, and it is expected
            // to be within a minute of now.
            Assert.True((DateTime.Now - DateTime.Parse(BowHunterMemory.GetLastArrowAward())).TotalMinutes < 1);
        }

        [Fact]
        public void ComingBackFromAHuntResultOpensLevelSelectionOnce()
        {
            var game = Shop(null, "set ProShopManager.fromLevelCompleteScreen true", "scene ProShop", "wait 0.04");
            Assert.True(ProShopManager.isLevelSelection);
            // The flag is used up on this opening, so the next plain reopening shows the main shop
            // instead.
            Assert.False(ProShopManager.isMainProShop || ProShopManager.fromLevelCompleteScreen);
            game.Run("scene ProShop", "wait 0.04");
            Assert.True(ProShopManager.isMainProShop && !ProShopManager.isLevelSelection);
        }

        [Fact]
        public void EachPromptFollowsItsFlag()
        {
            var game = Shop();
            foreach (var (flag, prompt) in new[] { ("show_full_energy", "FullEnergyPrompt"), ("showGoldPrompt", "GoldPrompt"),
                ("showMoneyPrompt", "MoneyPrompt"), ("showEnergyPrompt", "EnergyPrompt"), ("AskContinueHunt", "ContinueHuntPrompt") })
            {
                // Each flag is set and then cleared, with a short wait each time so the shop's
                // update can show or hide the prompt.
                game.Run($"set ProShopManager.{flag} true", "wait 0.02");
                Assert.True(Shown(prompt), prompt);
                game.Run($"set ProShopManager.{flag} false", "wait 0.02");
                Assert.False(Shown(prompt), prompt);
            }
        }

        [Fact]
        public void BowDecayPromptShowsTheEquippedBowsWear()
        {
            Shop(() => { BowHunterMemory.SetBowEquipped(4); BowHunterMemory.SetBow4Decay(20); },
                "set ProShopManager.show_bowDecay_prompt true", "wait 0.02");
            Assert.True(Shown("BowDecayPrompt"));
            Assert.Equal("Bow 4", Text("BowDecayBowName"));
            Assert.Equal(103, Game.Get<tk2dSprite>("BowDecayImage").spriteId);
            // A saved decay of 20 shows as 80 percent efficiency (100 minus the decay), and the
            // description repeats the 20.
            Assert.Equal("Efficiency   80%", Text("BowDecayText"));
            Assert.Equal("Bow FPS reduced 20%", Text("BowDecayDescription"));
        }

        [Theory]
        [InlineData(1, "Male", "Female", 4)]
        [InlineData(2, "Female", "Male", 9)]
        public void TheHunterModelCarriesTheEquippedBowInItsFinish(int gender, string shown, string hidden, int thumbnail)
        {
            // Gender 1 selects the male model and 2 the female one; the saved bow 6 is expected on
            // the Bow2 mesh with its finish 1 texture.
            Shop(() => { BowHunterMemory.SetPlayerGender(gender); BowHunterMemory.SetBowEquipped(6); }, "set MainMenuScript.music_volume 0.4", "wait 0.04");
            Assert.True(Shown(shown + "_Char") && !Shown(hidden + "_Char"));
            Assert.True(Shown(shown + "Bow2") && !Shown(shown + "Bow1") && !Shown(shown + "Bow11"));
            Assert.Equal(shown + "Bow2 finish 1", Game.Get<Renderer>(shown + "Bow2").material.mainTexture.name);
            Assert.Equal(thumbnail, Game.Get<tk2dSprite>("cloth_thmbnail1").spriteId);
            // The camera's audio volume follows MainMenuScript.music_volume, which is set to 0.4
            // before the wait.
            Assert.Equal(0.4f, Game.Get<AudioSource>("SoundCamera").volume);
        }

        [Fact]
        public void RewardsSkipsAndHuntNumbersActOncePerArmingAndAreSaved()
        {
            var game = Shop();
            // Each arming flag lets the matching call act once, so the second pass of the loop
            // changes nothing.
            game.Run("set ProShopManager.increaseProgressionCash true", "set ProShopManager.increaseCash true", "set ProShopManager.skiphunt true",
                "set ProShopManager.store_progressionHuntNumber true", "set ProShopManager.store_progressionHuntNumberR2 true");
            for (int i = 0; i < 2; i++)
            {
                ProShopManager.IncreaseProgressionCash(100);
                ProShopManager.IncreaseCash(30);
                ProShopManager.SkipHunt(40);
                ProShopManager.StoreProgressionHuntNumber(4 + i);
                ProShopManager.StoreProgressionHuntNumberR2(8 + i);
            }
            // Starting from 500 OBucks and 100 gold, the first pass alone gives 500 + 100 + 30 =
            // 630 OBucks and 100 - 40 = 60 gold.
            Assert.Equal((630, 60), (BowHunterMemory.GetOBuck(), BowHunterMemory.GetGold()));
            // Only the first pass's hunt numbers, 4 and 8, are saved; the second pass's 5 and 9
            // are ignored.
            Assert.Equal((4, 8), (BowHunterMemory.GetProgressionHuntNumber(), BowHunterMemory.GetProgressionhuntNumberR2()));
        }

        [Fact]
        public void QuittingBelowFullEnergyOrLosingFocusSavesTheEndTime()
        {
            var game = Shop();
            // At the starting full energy of 10, quitting writes no end time, but losing focus
            // writes one anyway.
            game.Run("quit");
            Assert.False(PlayerPrefs.HasKey("BowHunter_PrevTime"));
            PlayerLoop.Focus(false);
            Assert.True(PlayerPrefs.HasKey("BowHunter_PrevTime"));

            game = Shop(null, "set ProShopManager.PlayerEnergyLevel 3", "quit");
            Assert.Equal(3, PlayerPrefs.GetInt("BowHunter_EnergyLevel"));
            // The saved end time uses the same ToBinary string that the refill test writes, and it
            // is expected within five seconds of now.
            Assert.True((DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("BowHunter_PrevTime")))).TotalSeconds < 5);
        }

        [Theory]
        [InlineData(1, 0, "M_Shirt_texture1")]
        [InlineData(2, 3, "F_Shirt_texture3")]
        public void TheOutfitDressesTheHuntersMeshesAndAChoiceDressesThemAndIsSaved(int gender, int saved, string texture)
        {
            var game = Shop(() => { BowHunterMemory.SetPlayerGender(gender); BowHunterMemory.SetCamouflageEquipped(saved); });
            // The first seven characters of the texture name, M_Shirt or F_Shirt, name the mesh
            // object that wears it. Saved outfit 0 shows texture1, while saved outfit 3 shows
            // texture3.
            Assert.Equal(texture, Game.Get<Renderer>(texture.Substring(0, 7)).material.mainTexture.name);
            game.Run("set ClothingSelectionManager.setoutfit4 true", "wait 0.1");
            Assert.Equal(4, BowHunterMemory.GetCamouflageEquipped());
            // Choosing outfit 4 saves 4 and swaps the same mesh to the texture whose name ends in
            // 4.
            Assert.Equal(texture.Substring(0, 15) + "4", Game.Get<Renderer>(texture.Substring(0, 7)).material.mainTexture.name);
        }
    }
}
