/*
 * Drives whole hunts through the host's commands and checks their setup, screens, clock, results
 * and kills. Each test gets a new Game, so statics and prefs begin fresh. It enters a hunt from
 * the shop through Game.Hunt, with its choices as `set` lines, then advances with waits, presses
 * and taps. It then reads the game's static fields and named scene objects. Most tests send Play
 * first, because until then the start screen holds the hunt. StandPlayer lists the player
 * positions on the four tree stands that the placement tests look for.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static BowHunterTests.Game;

namespace BowHunterTests
{
    public class HuntTests
    {
        /// <summary>
        /// Player positions on tree stands 1 to 4 in area 1, in stand order; each stand sits at the
        /// same x and z on the ground, and in area 2 every position lies 7 further along x.
        /// </summary>
        static readonly Vector3[] StandPlayer = { new Vector3(100, 4.5f, 60), new Vector3(220, 4.5f, 105), new Vector3(340, 4.5f, 150), new Vector3(460, 4.5f, 195) };

        /// <summary>
        /// A new Game on every call, so no state leaks between tests; the choices override
        /// Game.Hunt's area 1 progression defaults because they are set after them.
        /// </summary>
        static Game Hunt(params string[] choice) => new Game().Hunt(choice);

        /// <summary>
        /// Uses activeInHierarchy, so an object under a hidden parent also counts as hidden.
        /// </summary>
        static bool Active(string name) => Game.Obj(name).activeInHierarchy;
        /// <summary>
        /// Counts as deer every object tagged mapIcon; the kill tests see this count drop by one
        /// after a kill.
        /// </summary>
        static GameObject[] Deer() => GameObject.FindGameObjectsWithTag("mapIcon");

        // Setup ------------------------------------------------------------------------------------

        [Fact]
        public void TreeStandHuntPlacesPlayerStandAndDeerInTheMissionZoneUnderMoonlight()
        {
            // On a system with comma decimals, as the tree-stand sheets' dot decimals read the same.
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // The finally block restores the culture even when loading throws, so it doesn't carry
            // into later tests.
            try { Hunt("ProShopManager.ProgressionHuntNumber 3", "LoadingScene.levelName Mission3"); }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
            Assert.Equal("SouthEastScene", PlayerLoop.CurrentScene);
            // IndexOf gives -1 when the player stands exactly on none of the four positions, which
            // InRange then rejects; otherwise k is the stand's index.
            int k = System.Array.IndexOf(StandPlayer, Game.Obj("Player").transform.position);
            Assert.InRange(k, 0, 3);
            // For a player at (220, 4.5, 105), k is 1, so tree_stand2(Clone) must sit at (220, 0,
            // 105) turned 100 degrees; precision 2 compares the angle to two decimals.
            var stand = Game.Obj($"tree_stand{k + 1}(Clone)").transform;
            Assert.Equal(new Vector3(StandPlayer[k].x, 0, StandPlayer[k].z), stand.position);
            Assert.Equal(100f * k, stand.eulerAngles.y, 2);
            // Bait throwing is on in this hunt, unlike in the stampede hunt.
            Assert.True(Game.Get<ThrowFood>("Player").enabled);

            // Hunt 3 places three deer, counted three ways: by tag, by GameManager, and in
            // ThrowFood's list in the same order as the tag lookup.
            Assert.Equal(3, Deer().Length);
            Assert.Equal(3, GameManager.numDeersPresent);
            Assert.Equal(Deer(), ThrowFood.deers);
            Assert.True(RandomPopuliser.deersPlaced);

            // Only the second mission zone is active in this hunt.
            Assert.Equal(new[] { false, true, false, false }, new[] { "Zone1", "Zone2", "Zone3", "Zone4" }.Select(Active));
            // The rest checks the night look: moonlight sky, ambient colour, moonlit grass,
            // directional light off, night vision on the action camera, and every lightmap's far
            // texture one pixel wide.
            Assert.Equal("moonlightSkybox", RenderSettings.skybox.name);
            Assert.Equal(new Color32(81, 88, 99, 255), (Color32)RenderSettings.ambientLight);
            Assert.Equal("grassMoonlightTexture", Game.Get<LightmapManager>("Lighting").grassMaterial.mainTexture.name);
            Assert.False(Game.Get<Light>("DirectionalLightEpx").enabled);
            Assert.True(Game.Get<PP_NightVisionViewer>("ActionCamera").enabled);
            Assert.All(LightmapSettings.lightmaps, l => Assert.Equal(1, l.lightmapFar.width));
        }

        /// <summary>
        /// Rows cover areas 1 and 2 with hunt types 1 to 3, each with its own hunt-number field;
        /// stalk says the player must be at one of LevelManager's playerPos entries instead of on a
        /// stand.
        /// </summary>
        [Theory]
        [InlineData(1, 1, "ProShopManager.ProgressionHuntNumber 2", "SouthEastScene", true)]
        [InlineData(2, 1, "ProShopManager.ProgressionHuntNumberR2 2", "PacificScene", true)]
        [InlineData(1, 2, "ProShopManager.cash_hunt_number 1", "SouthEastScene", false)]
        [InlineData(2, 2, "ProShopManager.cash_hunt_numberR2 2", "PacificScene", true)]
        [InlineData(1, 3, "ProShopManager.Invitational_Hunt_Number 1", "SouthEastScene", true)]
        [InlineData(2, 3, "ProShopManager.Invitational_Hunt_NumberR2 2", "PacificScene", false)]
        public void EachHuntTypePlacesThePlayerOnAStandOrAtAStalkPositionWithDeer(int area, int type, string hunt, string scene, bool stalk)
        {
            // Progression hunt 2 is set in every row; the row's area, type and own hunt number
            // follow it and so override Game.Hunt's defaults.
            Hunt("ProShopManager.ProgressionHuntNumber 2", "SnapToCenter.currentArea " + area, "MissionManager.Hunt_type " + type, hunt);
            Assert.Equal(scene, PlayerLoop.CurrentScene);
            var at = Game.Obj("Player").transform.position;
            // In area 2 the stand positions are area 1's moved 7 along x, e.g. (107, 4.5, 60) for
            // the first stand.
            var places = stalk ? Game.Get<LevelManager>("LevelManager").playerPos
                : StandPlayer.Select(p => p + new Vector3(area == 2 ? 7 : 0, 0, 0)).ToArray();
            Assert.Contains(at, places);
            // Being on a tree stand is exactly the case that isn't stalking.
            Assert.Equal(!stalk, DeerAIScript.isPlayerOnTreestand);
            Assert.NotEmpty(Deer());
            Assert.Equal(Deer().Length, GameManager.numDeersPresent);
        }

        /// <summary>
        /// Progression hunts 4, 1 and 2 give midday, dawn and dusk; each must name its skybox after
        /// the light, set the row's fog density exactly and load six lightmaps with a far texture.
        /// </summary>
        [Theory]
        [InlineData(4, "midday", 0.009f)]
        [InlineData(1, "dawn", 0.0055f)]
        [InlineData(2, "dusk", 0.00222f)]
        public void EachLightConditionSetsItsSkyFogAndLightmaps(int hunt, string light, float fog)
        {
            Hunt("ProShopManager.ProgressionHuntNumber " + hunt);
            Assert.Equal(light + "Skybox", RenderSettings.skybox.name);
            Assert.Equal(fog, RenderSettings.fogDensity);
            Assert.Equal(6, LightmapSettings.lightmaps.Count(l => l.lightmapFar != null));
        }

        [Fact]
        public void StampedeHuntRunsSixDeerPastWithoutBaitAndFailsWhenAllGetAway()
        {
            // Hunt 5 is a stampede: the stampade script runs, bait throwing is off and six deer
            // are placed.
            var game = Hunt("ProShopManager.ProgressionHuntNumber 5");
            Assert.True(Game.Get<stampade>("LevelManager").enabled);
            Assert.False(Game.Get<ThrowFood>("Player").enabled);
            Assert.Equal(6, Deer().Length);

            // Two seconds on the start screen destroy no deer; after Play, thirteen seconds see
            // all six run off and removed.
            game.Run("wait 2");
            Assert.Equal(0, stampade.deer_destroyed);
            game.Run(Play, "wait 13");
            Assert.Equal(6, stampade.deer_destroyed);
            Assert.Empty(Deer());
            // With every deer gone the hunt ends on fail text 3, and the failed screen follows
            // three seconds later.
            Assert.Equal(Storage.huntFailStrings[3], Game.Get<tk2dTextMesh>("EncouragementText").text);
            game.Run("wait 3");
            Assert.True(Active("LevelFailedScreen"));
        }

        // Screens ----------------------------------------------------------------------------------

        [Fact]
        public void StartScreenStaysUntilItsButtonThenTheHudShows()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 3");
            // After two seconds on the start screen no HUD part shows; 0.1 s after Play all four
            // do.
            game.Run("wait 2");
            Assert.True(Active("StartScene"));
            Assert.False(Active("gunView") || Active("Timer") || Active("TouchControl"));
            game.Run(Play, "wait 0.1");
            Assert.True(Active("gunView") && Active("Timer") && Active("TouchControl") && Active("miniMap"));
        }

        /// <summary>
        /// The seven screens are checked together, so each state must show its one and hide the six
        /// others.
        /// </summary>
        static readonly string[] Screens = { "PauseScreen", "InGamePurchaseScreen", "LevelUpScreen", "LevelFailedScreen", "EncouragementScreen", "TutorialCompleteScreen", "gunView" };

        /// <summary>
        /// Each row sets two flags at once and expects the winner: pause over purchase, purchase
        /// over failed, level up over failed, failed over game end, and game end shows
        /// LevelUpScreen ahead of encouragement.
        /// </summary>
        [Theory]
        [InlineData("isPaused isPurchasePrompt", "PauseScreen")]
        [InlineData("isPurchasePrompt isLevelFailed", "InGamePurchaseScreen")]
        [InlineData("isLevelUp isLevelFailed", "LevelUpScreen")]
        [InlineData("isLevelFailed isGameEnd", "LevelFailedScreen")]
        [InlineData("isGameEnd isEncouragement", "LevelUpScreen")]
        [InlineData("isEncouragement", "EncouragementScreen")]
        public void EachStateShowsItsScreenAndHidesTheRestInGameManagersOrder(string flags, string screen)
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 3");
            game.Run(Play, "wait 0.1");
            // For "isPaused isPurchasePrompt" this runs set GameManager.isPaused true, then set
            // GameManager.isPurchasePrompt true, then wait 0.1.
            game.Run(flags.Split(' ').Select(f => $"set GameManager.{f} true").Append("wait 0.1").ToArray());
            Assert.Equal(Screens.Select(s => s == screen), Screens.Select(Active));
        }

        // Timer and result -------------------------------------------------------------------------

        [Fact]
        public void TimerRunsTheSheetsLimitWhilePlayingWithAlertsAndABoughtExtension()
        {
            // Hunt 4's limit is 90 seconds; 01:30 still shows after three seconds on the start
            // screen, since the clock runs only after Play.
            var game = Hunt("ProShopManager.ProgressionHuntNumber 4");
            var mission = Game.Get<MissionControl>("MissionControl");
            // Taken once; the later asserts compare this same list, so they see the sounds played
            // since.
            var played = Game.Get<AudioSource>("MissionControl").Played;
            game.Run("wait 3");
            Assert.Equal("01:30", Game.Get<TextMesh>("timerText").text);
            game.Run(Play);
            // Until steps 0.02 s at a time until the clock reads 45, where the second alert
            // texture shows.
            game.Until(45);
            Assert.Same(mission.alert2, mission.alert.NormalTexture);
            // Three paused seconds leave the clock at 45.
            game.Run("set GameManager.isPaused true", "wait 3", "set GameManager.isPaused false");
            Assert.Equal(45, MissionControl.currentTime);
            game.Until(22);
            Assert.Same(mission.alert3, mission.alert.NormalTexture);
            Assert.Equal(new[] { mission.alarm2 }, played);

            // At 11 the purchase prompt opens with its currentArea at 7 and the clock holds: two
            // more seconds still leave 11, with the fourth alert shown and both alarms played in
            // order.
            game.Until(11);
            game.Run("wait 2");
            Assert.Equal(11, MissionControl.currentTime);
            Assert.Same(mission.alert4, mission.alert.NormalTexture);
            Assert.Equal(new[] { mission.alarm2, mission.alarm3 }, played);
            Assert.Equal(7, InGamePurchaseSnapToCenter.currentArea);
            Assert.True(Active("InGamePurchaseScreen"));
            // Closing the prompt lets two seconds run, 11 to 9; pressing alert brings the purchase
            // screen back.
            game.Run("set GameManager.isPurchasePrompt false", "wait 2", "press alert", "wait 0.1");
            Assert.Equal(9, MissionControl.currentTime);
            Assert.True(Active("InGamePurchaseScreen"));
            // Tapping increaseTimer adds 30 seconds: 9 + 30 = 39.
            game.Run("tap MissionControl.increaseTimer", "set GameManager.isPurchasePrompt false", "wait 0.1");
            Assert.Equal(39, MissionControl.currentTime);
        }

        [Fact]
        public void AtZeroTheHuntFailsThroughTheEncouragementScreen()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 4");
            // After 80 s of play the clock is held at 11 under the purchase prompt, so closing it
            // and waiting 11 s brings it to 0. That shows fail text 1, and the level fails three
            // seconds later.
            game.Run(Play, "wait 80", "set GameManager.isPurchasePrompt false", "wait 11");
            Assert.Equal(0, MissionControl.currentTime);
            Assert.True(Active("EncouragementScreen"));
            Assert.Equal(Storage.huntFailStrings[1], Game.Get<tk2dTextMesh>("EncouragementText").text);
            game.Run("wait 3");
            Assert.True(GameManager.isLevelFailed);
            Assert.True(Active("LevelFailedScreen"));
        }

        [Fact]
        public void WinningHunt30EndsTheGame()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 30");
            game.Run(Play, "wait 0.1");
            // Hunt 30 is won without shooting, by setting a kill and the flag the replay leaves on
            // after one; winning it ends the game on LevelUpScreen.
            GameManager.deerKilled = 1;
            AS_ActionCamera.clearTargetOn = true;
            game.Run("wait 0.3");
            Assert.True(GameManager.isGameEnd);
            Assert.True(Active("LevelUpScreen"));
        }

        [Fact]
        public void TutorialHuntIsWonAfterThreeArrows()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 0");
            // The tutorial hunt counts arrows, not kills: two shots don't win it, and the third
            // shows the tutorial-complete screen instead of level up.
            game.Run(Play, "press zoom", "press shootButton", "press shootButton", "wait 0.1");
            Assert.False(GameManager.isLevelUp);
            game.Run("press shootButton", "wait 0.1");
            Assert.Equal(3, PlayerControlScript.arrowsFired);
            Assert.True(Active("TutorialCompleteScreen"));
            Assert.False(Active("LevelUpScreen"));
        }

        // Deer and the kill ------------------------------------------------------------------------

        [Fact]
        public void ShootingTheDeerAheadKillsItAndAfterTheReplayWinsTheHunt()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 3");
            var actionCamera = Game.Get<Camera>("ActionCamera");
            game.Run(Play);
            // ShootAhead kills the deer 20 m ahead: one kill, two deer left, range between 19 and
            // 21.
            game.Run(ShootAhead);
            game.Run("wait 0.1");
            Assert.Equal(1, GameManager.deerKilled);
            Assert.Equal(2, Deer().Length);
            Assert.InRange(HitSizeCalculator.longestRangeKill, 19, 21);
            Assert.True(actionCamera.enabled);
            // The kill replay on the action camera ends within 1.5 s and leaves clearTargetOn set;
            // 0.3 s later win text 0 shows.
            game.Run("wait 1.5");
            Assert.False(actionCamera.enabled);
            Assert.True(AS_ActionCamera.clearTargetOn);
            game.Run("wait 0.3");
            Assert.Equal(Storage.huntWinStrings[0], Game.Get<tk2dTextMesh>("EncouragementText").text);
            // After 3.1 more seconds the level-up screen shows, with 160 XP both in the static and
            // in saved prefs.
            game.Run("wait 3.1");
            Assert.True(Active("LevelUpScreen"));
            Assert.Equal(160, XPLevelManager.curXp);
            Assert.Equal(160, PlayerPrefs.GetInt("BowHunter_XPCurrent"));
        }

        [Fact]
        public void AMissKillsNothingAKillShowsThePopupFor100StepsAndADeadDeerDiesOnce()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 1");
            // Zooming and shooting without turning misses, so no kill and no prompt.
            game.Run(Play, "press zoom", "press shootButton", "wait 0.1");
            Assert.Equal(1, PlayerControlScript.arrowsFired);
            Assert.Equal(0, GameManager.deerKilled);
            Assert.False(GameManager.isPrompt);

            // The aimed shot kills; the popup is still up 3.4 s after it and gone by 3.6 s, and
            // the third arrow adds no kill.
            game.Run(ShootAhead);
            game.Run("wait 1.6");
            Assert.True(Active("KillPopup"));
            game.Run("press zoom", "press shootButton", "wait 1.8");
            Assert.True(Active("KillPopup"));
            game.Run("wait 0.2");
            Assert.False(Active("KillPopup"));
            Assert.Equal(3, PlayerControlScript.arrowsFired);
            Assert.Equal(1, GameManager.deerKilled);
            Assert.False(GameManager.isEncouragement);
        }

        [Fact]
        public void MinimapIconsBlinkEveryFourSeconds()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 3");
            var map = Game.Get<NJGMapOnGUI>("miniMap");
            // The blink counts from Play: icons are full size at 2.1 s, hidden at 6.1 s and full
            // again at 10.1 s.
            game.Run(Play, "wait 2.1");
            // One icon per deer.
            Assert.Equal(3, Game.Get<MapBlink>("MapBlink").mapIcons.Length);
            Assert.Equal(20, map.iconSize);
            game.Run("wait 4");
            Assert.Equal(0, map.iconSize);
            game.Run("wait 4");
            Assert.Equal(20, map.iconSize);
            // A kill leaves one icon fewer; the blink keeps its rhythm (0 from 14 s to 18 s).
            game.Run(ShootAhead);
            // ShootAhead takes 0.5 s, so 5.8 more seconds reach 16.4 s, inside the hidden stretch.
            game.Run("wait 5.8");
            Assert.Equal(2, Game.Get<MapBlink>("MapBlink").mapIcons.Length);
            Assert.Equal(0, map.iconSize);
        }

        [Fact]
        public void XpRaisesTheLevelAtItsMaximumAndOnlyAWonProgressionHuntEarnsIt()
        {
            // One Game for both hunts, so level and XP carry over; XP is written to prefs before
            // the first hunt so that hunt loads it.
            var game = new Game();
            PlayerPrefs.SetInt("BowHunter_XPCurrent", 400);
            game.Hunt("ProShopManager.ProgressionHuntNumber 3");
            // A forced win of progression hunt 3 from 400 XP ends at level 2 with 60 XP and 1000
            // needed for the next.
            game.Run(Play, "set GameManager.isLevelUp true", "wait 0.2");
            Assert.Equal((2, 60, 1000), (XPLevelManager.level, XPLevelManager.curXp, XPLevelManager.maxXp));

            // A cash hunt won the same way leaves level and XP unchanged.
            game.Hunt("ProShopManager.ProgressionHuntNumber 3", "MissionManager.Hunt_type 2", "ProShopManager.cash_hunt_number 1");
            game.Run(Play, "set GameManager.isLevelUp true", "wait 0.2");
            Assert.Equal((2, 60), (XPLevelManager.level, XPLevelManager.curXp));
        }

        [Fact]
        public void ScreenshotFreezesTheHuntUnderItsSharePromptUntilClosed()
        {
            var game = Hunt("ProShopManager.ProgressionHuntNumber 3");
            game.Run(Play, "wait 1.1");
            Assert.False(Active("PhotoFrame"));
            // Tapping TakeScreenShot stops time: timeScale 0, the clock held, and PhotoFrame up
            // with a texture; closing hides the share camera and lets the clock run again.
            game.Run("tap GameManager.TakeScreenShot");
            int left = MissionControl.currentTime;
            game.Run("wait 2");
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal(left, MissionControl.currentTime);
            Assert.True(Active("PhotoFrame"));
            Assert.NotNull(Game.Obj("PhotoFrame").GetComponent<Renderer>().material.mainTexture);

            game.Run("tap GameManager.CloseScreeShot", "wait 2");
            Assert.False(Active("FBImageShareCamera"));
            Assert.True(MissionControl.currentTime < left);
        }
    }
}
