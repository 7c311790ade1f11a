/*
 * Drives a running hunt with text commands and checks the HUD, bait, optics and tutorials through
 * named objects, saved counters and static fields. Hunt writes saved values with BowHunterMemory
 * set commands before starting the hunt, and Playing also runs Play and a short wait, so most
 * cases begin mid-hunt. Several cases start a second game in the same method and check that counts
 * or flags from the first do not carry into it.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static BowHunterTests.Game;

namespace BowHunterTests
{
    /// <summary>The hunt's controls through the host's press, drag and tap: HUD, bait, optics, tutorials.</summary>
    public class ControlsTests
    {
        // Pitch down onto the deer 20 m ahead of the stand (19.5 m to its near side).
        static readonly string[] AimAtDeer = { "drag RightJoystick 0 -0.8", "wait 0.5" };

        /// <summary>Area 1 progression hunt, with saved values (BowHunterMemory setters) written before the shop opens.</summary>
        static Game Hunt(int hunt, params string[] saved)
        {
            var game = new Game();
            // Prefixes each saved entry, so "ArrowEquipped 3" becomes the command "set
            // BowHunterMemory.ArrowEquipped 3".
            game.Run(saved.Select(s => "set BowHunterMemory." + s).ToArray());
            return game.Hunt("ProShopManager.ProgressionHuntNumber " + hunt);
        }

        static Game Playing(int hunt, params string[] saved)
        {
            var game = Hunt(hunt, saved);
            game.Run(Play, "wait 0.1");
            return game;
        }

        /// <summary>
        /// Uses activeInHierarchy, so an object inside a hidden parent counts as not shown.
        /// </summary>
        static bool Active(string name) => Game.Obj(name).activeInHierarchy;
        static string Text(string name) => Game.Get<TextMesh>(name).text;
        static GunHanddle Bow => Game.Get<GunHanddle>("Player");
        static bool NightVision => Game.Get<PP_NightVisionViewer>("Player").enabled;
        /// <summary>
        /// Both parts must hold: a purchase prompt is open and its page is the one given.
        /// </summary>
        static bool Prompt(int page) => GameManager.isPurchasePrompt && InGamePurchaseSnapToCenter.currentArea == page;

        // HUD --------------------------------------------------------------------------------------

        [Fact]
        public void AShotNeedsTheZoomAndSpendsOneArrowOfTheEquippedTypeInItsOwnSlot()
        {
            var game = Playing(7, "ArrowEquipped 3", "Arrow3Counter 7");
            // Records slot 1's count before the shot, to show that a type-3 shot leaves it alone.
            int arrow1 = BowHunterMemory.GetArrow1Counter();
            Assert.Equal("7", Text("ArrowCounter"));
            // Without the zoom, the shoot button is off and the press does nothing.
            Assert.Contains("(the button is off)", game.Run("press shootButton"));

            game.Run("press zoom", "press shootButton", "wait 0.1");
            Assert.Equal("6", Text("ArrowCounter"));
            // Slot 3 drops from 7 to 6 while slot 1 keeps its earlier value.
            Assert.Equal((6, arrow1), (BowHunterMemory.GetArrow3Counter(), BowHunterMemory.GetArrow1Counter()));
            Assert.Equal((1, 1), (PlayerControlScript.arrowsFired, Bow.ArrowsReleased));
            // After the shot, both the zoom and the shoot button are expected to be off.
            Assert.False(Bow.Guns[0].Zooming || Game.Get<EasyButton>("shootButton").isActivated);
        }

        [Fact]
        public void LowAmmoPromptsForArrowsAndAnEmptyQuiversShootButtonOpensTheArrowPage()
        {
            var game = Playing(7, "Arrow1Counter 1");
            game.Run("wait 0.2");
            // With one arrow left, the arrow purchase page (2) opens on its own.
            Assert.True(Prompt(2));

            // Clears the earlier prompt first, so a prompt seen later can only come from the
            // empty-quiver press.
            game.Run("set GameManager.isPurchasePrompt false", "set InGamePurchaseSnapToCenter.currentArea 0", "press zoom", "press shootButton", "wait 0.1");
            Assert.Equal("0", Text("ArrowCounter"));
            Assert.False(GameManager.isPurchasePrompt);
            // With no arrows left, the shoot button stays active so that it can open the arrow
            // page.
            Assert.True(Game.Get<EasyButton>("shootButton").isActivated);
            game.Run("press shootButton", "wait 0.1");
            Assert.True(Prompt(2));
            // Only one arrow was released, and slot 1 stays at 0 instead of going negative.
            Assert.Equal((1, 0), (Bow.ArrowsReleased, BowHunterMemory.GetArrow1Counter()));
        }

        [Fact]
        public void InfraredAndThermalGoOnAndOffOneAtATimeAndAUsedUpBatteryIsSaved()
        {
            var game = Playing(7, "InfraredEquipped 2", "ThermalEquipped 2", "ThermalTime 8");
            // Thermal goes on first; pressing infrared should replace it rather than run beside
            // it.
            game.Run("press thermalButton", "wait 0.1", "press infraredButton", "wait 0.1");
            Assert.True(NightVision);
            Assert.False(Active("thermalCamera"));
            game.Run("press thermalButton", "wait 0.1");
            Assert.True(Active("thermalCamera") && Game.Get<PP_SinCity>("Player").enabled);
            Assert.False(NightVision);

            // The thermal gauge was saved at step 8 of 9: its last step empties the battery.
            game.Run("wait 20.5");
            Assert.False(Active("thermalCamera"));
            // The last battery is spent, the saved count drops from 2 to 1, and the gauge restarts
            // at frame 0.
            Assert.Equal((1, 1, 0), (PlayerControlScript.thermal_battery_number, BowHunterMemory.GetThermalEquipped(), PlayerControlScript.thermalBatteryFrameCounter));

            game.Run("press infraredButton", "wait 21");
            // After 21 seconds the infrared gauge is on frame 5, and the button shows the texture
            // for that frame.
            Assert.Equal(5, PlayerControlScript.infraredBatteryFrameCounter);
            Assert.Same(Game.Get<PlayerControlScript>("PlayerControl").infraredBatteryTexture[5], Game.Get<EasyButton>("infraredBattery").NormalTexture);
            game.Run("wait 17");
            Assert.False(NightVision);
            // By 38 seconds in total, the infrared battery is spent and saved just as the thermal
            // one was.
            Assert.Equal((1, 1, 0), (PlayerControlScript.infrared_battery_number, BowHunterMemory.GetInfraredEquipped(), PlayerControlScript.infraredBatteryFrameCounter));
            game.Run("press infraredButton", "wait 0.1", "press infraredButton", "wait 0.1");
            Assert.False(NightVision);
        }

        [Theory]
        [InlineData("infraredButton", "InfraredEquipped 0", 5)]
        [InlineData("thermalButton", "ThermalEquipped 0", 6)]
        public void WithNoBatteryLeftTheOpticOpensItsPurchasePage(string button, string saved, int page)
        {
            var game = Playing(7, saved);
            game.Run("press " + button, "wait 0.1");
            // Page 5 is infrared's and page 6 is thermal's; the optic itself stays off.
            Assert.True(Prompt(page));
            Assert.False(NightVision || Active("thermalCamera"));
        }

        [Fact]
        public void AimSpeedStepsThrough1x2x4xAndBackAndTheZoomAimsAt1x()
        {
            var game = Playing(7);
            var stick = Game.Get<EasyJoystick>("RightJoystick");
            // Select is lazy: the taps run only when ToArray enumerates it once, at the assert.
            // Enumerating it a second time would tap three more times.
            var speeds = new[] { 1, 2, 3 }.Select(_ =>
            {
                game.Run("tap PlayerControlScript.isAimSpeedMultiplier");
                return (Game.Get<tk2dSprite>("aimSpeedMultiplier").spriteId, stick.speed.x);
            });
            // Each tap moves to the next speed, with its sprite: 39 (11), 52 (12), 26 (10).
            Assert.Equal(new[] { (11, 39f), (12, 52f), (10, 26f) }, speeds.ToArray());
            // A fourth tap returns the speed to 39. The zoom then lowers it to 26, and the shot
            // restores 39.
            game.Run("tap PlayerControlScript.isAimSpeedMultiplier", "press zoom");
            Assert.Equal(26f, stick.speed.x);
            game.Run("press shootButton");
            Assert.Equal(39f, stick.speed.x);
        }

        [Fact]
        public void TheJumpLeavesTheStandOnceAndPutsTheBaitAway()
        {
            var game = Playing(7);
            var stand = Game.Obj("Player").transform.position;
            game.Run("press jumpButton", "wait 0.1");
            // The jump moves the player exactly 3 units along x and z from the stand.
            Assert.Equal(stand + new Vector3(3, 0, 3), Game.Obj("Player").transform.position);
            // Leaving the stand also ends baiting, and hides the salt-lick and jump buttons.
            Assert.False(DeerAIScript.isPlayerOnTreestand || ThrowFood.canThrow || Active("saltlickButton") || Active("jumpButton"));
            Assert.Contains("(the button is off)", game.Run("press jumpButton"));

            // Hunt 2 starts with no jump button at all.
            Playing(2);
            Assert.False(Active("jumpButton"));
        }

        [Fact]
        public void ThePauseButtonPausesAndDropsTheZoom()
        {
            var game = Playing(7);
            game.Run("press zoom", "press pauseButton", "wait 0.1");
            Assert.True(GameManager.isPaused && Active("PauseScreen"));
            // Pausing drops the zoom and hides the touch controls.
            Assert.False(Bow.Guns[0].Zooming || Active("TouchControl"));
        }

        // Bait -------------------------------------------------------------------------------------

        [Fact]
        public void OneBaitIsThrownPerStandAndItsCountSaved()
        {
            var game = Playing(7, "SaltLickEquipped 2", "CornEquipped 3");
            game.Run("press saltlickButton", "wait 0.1");
            // One salt lick is spent, and the count is saved and shown.
            Assert.Equal((1, 1, "1"), (ThrowFood.saltlickNumber, BowHunterMemory.GetSaltLickEquipped(), Text("SaltLickNumber")));
            Assert.False(ThrowFood.canThrow);
            game.Run("press cornButton", "wait 0.1");
            // A second bait at the same stand is ignored: corn stays at 3, and no purchase page
            // opens.
            Assert.Equal((3, 3), (ThrowFood.cornNumber, BowHunterMemory.GetCornEquipped()));
            Assert.False(GameManager.isPurchasePrompt);

            // A fresh game proves the corn press itself works when it is the first throw.
            game = Playing(7, "SaltLickEquipped 2", "CornEquipped 3");
            game.Run("press cornButton", "wait 0.1");
            Assert.Equal((2, 2), (ThrowFood.cornNumber, BowHunterMemory.GetCornEquipped()));
        }

        [Theory]
        [InlineData("saltlickButton", "SaltLickEquipped 0", "CornEquipped 1", 1)]
        [InlineData("cornButton", "SaltLickEquipped 1", "CornEquipped 0", 3)]
        public void WithNoBaitOfThatKindItsButtonOpensItsPurchasePage(string button, string salt, string corn, int page)
        {
            var game = Playing(7, salt, corn);
            game.Run("press " + button, "wait 0.1");
            // Salt lick opens page 1 and corn page 3. Nothing is thrown, so throwing is still
            // allowed.
            Assert.True(Prompt(page));
            Assert.True(ThrowFood.canThrow);
        }

        // Optics -----------------------------------------------------------------------------------

        [Theory]
        [InlineData(4, 19, 19)]
        [InlineData(1, 14, 23)]
        public void BinocularsShowTheRangeToTheAimWithTheEquippedOpticsError(int optics, int min, int max)
        {
            var game = Playing(7, "OpticsEquipped " + optics);
            var text = Game.Get<OpticsScript>("Player").textToShow;
            game.Run("press OpticsButton", "wait 0.1");
            // The range text reads "Out of Range" until the aim meets something.
            Assert.True(Active("binoculars") && Active("distanceMeter") && TextureEdit.showBinoculars);
            Assert.Equal("Out of Range", text.text);

            game.Run(AimAtDeer);
            string reading = text.text;
            // The reading's second word is the number. Optics 4 gives exactly 19, while optics 1
            // may fall anywhere from 14 to 23.
            Assert.InRange(int.Parse(reading.Split(' ')[1]), min, max);
            // Removes the number to check the rest of the format: "Distance: N yards".
            Assert.Equal("Distance: yards", reading.Replace(reading.Split(' ')[1] + " ", ""));
            game.Run("wait 1");
            // The reading holds still while the aim does not move.
            Assert.Equal(reading, text.text);
            game.Run("press OpticsButton", "wait 0.1");
            Assert.False(Active("binoculars") || TextureEdit.showBinoculars || OpticsScript.isRandomDamp);
        }

        [Fact]
        public void ThroughTheBinocularsTheZoomStepsInAndOutThroughThreeFieldsOfView()
        {
            var game = Playing(7);
            var camera = Game.Get<Camera>("Player");
            // Presses one zoom button, waits a frame, and returns the camera's field of view.
            float Step(string button) { game.Run("press " + button, "wait 0.02"); return camera.fieldOfView; }
            Assert.Contains("(the button is off)", game.Run("press ZoominButton"));
            game.Run("press OpticsButton", "wait 0.1");
            // Zooming in steps 60 to 40 to 20 and stops at 20; zooming out steps back to 60 and
            // stops there.
            Assert.Equal(new[] { 40f, 20f, 20f, 40f, 60f, 60f },
                new[] { "ZoominButton", "ZoominButton", "ZoominButton", "ZoomoutButton", "ZoomoutButton", "ZoomoutButton" }.Select(Step).ToArray());
        }

        [Fact]
        public void TheRangefinderBatteryDrainsIsSavedAndWhenEmptyTheOpticsOpenThePurchasePage()
        {
            var game = Playing(7, "RangefinderEquipped 2", "RangeFinderTime 8");
            game.Run("press OpticsButton", "wait 4.4");
            Assert.True(Active("binoculars"));
            // At 4.4 seconds the gauge shows texture 8, the last step saved before the battery
            // runs out.
            Assert.Same(Game.Get<OpticsScript>("Player").opticsBatteryTexture[8], Game.Get<EasyButton>("OpticsBattery").NormalTexture);
            game.Run("wait 0.2");
            Assert.False(Active("binoculars"));
            // By 4.6 seconds the binoculars have closed, one battery is spent and saved, and the
            // gauge restarts at 0.
            Assert.Equal((1, 1, 0), (OpticsScript.optics_battery_number, BowHunterMemory.GetRangefinderEquipped(), OpticsScript.opticsBatteryFrameCounter));

            game = Playing(7, "RangefinderEquipped 0");
            game.Run("press OpticsButton", "wait 0.4");
            // With no rangefinder battery, the purchase page is not open at 0.4 seconds, but page
            // 4 is open by 0.6.
            Assert.False(GameManager.isPurchasePrompt);
            game.Run("wait 0.2");
            Assert.True(Prompt(4));
            Assert.False(Active("binoculars"));
        }

        // Tutorials --------------------------------------------------------------------------------

        [Fact]
        public void TheGameplayTutorialOpensItsControlsWithoutBatteriesOrArrows()
        {
            var game = Playing(0, "InfraredEquipped 0", "ThermalEquipped 0", "RangefinderEquipped 0");
            game.Run("press infraredButton", "wait 0.1");
            // In tutorial hunt 0, infrared works with no battery and marks its tutorial step.
            Assert.True(NightVision && GamePlayTutorial.infraredClicked);
            game.Run("press thermalButton", "press OpticsButton", "wait 0.1");
            Assert.True(Active("thermalCamera") && Active("binoculars") && GamePlayTutorial.opticsClicked);
            // Turning thermal on puts night vision off, as in a normal hunt.
            Assert.False(NightVision || GameManager.isPurchasePrompt);
            game.Run("press zoom", "press shootButton", "wait 0.1");
            Assert.Equal((1, 1), (Bow.ArrowsReleased, PlayerControlScript.arrowsFired));
            // The tutorial's arrow count is 10 after one shot.
            Assert.Equal(10, PlayerControlScript.ArrowCount);

            Playing(7);
            // A normal hunt that follows leaves the tutorial's click permissions off.
            Assert.False(GamePlayTutorial.canClickAim || GamePlayTutorial.canClickShoot || GamePlayTutorial.canClickOptics);
        }

        [Fact]
        public void Hunt1ShowsThePauseHintUntilTheGameIsPausedOrAbout3SecondsPass()
        {
            var game = Hunt(1);
            game.Run("wait 3");
            // Without Play, the pause hint stays up for 3 seconds. Its timer therefore starts only
            // once play begins: it is still shown at 2.9 seconds and gone by 3.1.
            Assert.True(Active("PauseTutorialObject"));
            game.Run(Play, "wait 2.9");
            Assert.True(Active("PauseTutorialObject"));
            game.Run("wait 0.2");
            Assert.False(Active("PauseTutorialObject"));

            game = Playing(1);
            // Pausing hides the hint before its time runs out.
            game.Run("press pauseButton", "wait 0.1");
            Assert.False(Active("PauseTutorialObject"));
        }

        [Fact]
        public void Hunt3ShowsTheBaitTutorialUntilABaitIsThrown()
        {
            var game = Playing(3);
            game.Run("wait 1");
            // Hunt 3 shows only the bait tutorial, with neither the first tutorial nor the pause
            // hint.
            Assert.True(Active("saltLickTutorial") && Active("tutorial2"));
            Assert.False(Active("tutorial1") || Active("PauseTutorialObject"));
            game.Run("press saltlickButton", "wait 0.1");
            Assert.False(Active("saltLickTutorial") || Active("tutorial2"));
        }
    }
}
