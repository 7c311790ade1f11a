/*
 * Checks single main-menu components: a texture-cycling glow, camera field of view, pinch zoom, a
 * random camera pose, timed particle removal and the random number pickers. Each test starts a
 * fresh Game and waits before reading the component.
 */
using System;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class SmallComponentTests
    {
        [Fact]
        public void GlowAnimationStepsThroughItsThirtyOneTexturesEveryTenFrames()
        {
            var game = new Game();
            game.Run("scene MainMenu");
            var glow = Game.Get<GlowAnimation>("StartGlow");
            var renderer = Game.Get<Renderer>("StartGlow");
            // After 0.2 s the glow should be on its first texture, 0.02 s later on its second, and
            // after 6 s more back on the first, having wrapped round its list.
            game.Run("wait 0.2");
            Assert.Same(glow.GlowTexture[0], renderer.material.mainTexture);
            game.Run("wait 0.02");
            Assert.Same(glow.GlowTexture[1], renderer.material.mainTexture);
            game.Run("wait 6");
            Assert.Same(glow.GlowTexture[0], renderer.material.mainTexture);
        }

        [Fact]
        public void HorizontalFovSetsTheVerticalFieldOfViewThatGivesItsHorizontalOne()
        {
            var game = new Game();
            game.Run("scene MainMenu", "wait 0.1");
            var camera = Game.Get<Camera>("MenuCamera");
            // Converts the vertical field of view to a horizontal one for a 1024 by 768 screen,
            // using hfov = 2 atan(tan(vfov / 2) × 4/3); a 60 degree horizontal view needs about
            // 46.83 degrees vertically.
            double horizontal = 2 * Math.Atan(Math.Tan(camera.fieldOfView / 2 * Math.PI / 180) * 1024.0 / 768.0) * 180 / Math.PI;
            Assert.Equal(60, horizontal, 3);
        }

        static Touch At(float x, float y, float dx, float dy) =>
            new Touch { position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy) };

        [Fact]
        public void PinchZoomNarrowsOrWidensTheViewWithTwoTouchesWithinItsClamp()
        {
            var game = new Game();
            game.Run("scene MainMenu", "wait 0.1");
            var camera = Game.Get<Camera>("BackgroundCamera");
            // Unity takes a touch's previous position as position minus deltaPosition. The touches
            // were 80 pixels apart (110 and 190) and are now 100 apart, a spread that narrows the
            // view to 50 degrees, while one touch alone below leaves it unchanged.
            Input.QueueTouches(At(100, 100, -10, 0), At(200, 100, 10, 0));
            game.Run("wait 0.02");
            Assert.Equal(50f, camera.fieldOfView, 3);

            Input.QueueTouches(At(100, 100, 0, 0));
            game.Run("wait 0.02");
            Assert.Equal(50f, camera.fieldOfView, 3);

            // Spreading from 0 to 1000 pixels apart overshoots, so the view stops at the lower
            // clamp of 0.1. Pinching from 1010 to 10 apart below stops at the upper clamp of
            // 179.9.
            Input.QueueTouches(At(0, 0, -500, 0), At(1000, 0, 500, 0));
            game.Run("wait 0.02");
            Assert.Equal(0.1f, camera.fieldOfView, 3);

            Input.QueueTouches(At(500, 0, 500, 0), At(510, 0, -500, 0));
            game.Run("wait 0.02");
            Assert.Equal(179.9f, camera.fieldOfView, 3);
        }

        [Fact]
        public void SetUpCameraPutsItsCameraAtOneOfItsFivePoses()
        {
            var game = new Game();
            game.Run("scene MainMenu", "wait 0.1");
            var setUp = Game.Get<SetUpCamera>("BackgroundCamera");
            var t = Game.Obj("BackgroundCamera").transform;
            Assert.InRange(setUp.random_number, 0, 4);
            Assert.Equal(setUp.cameraPos[setUp.random_number], t.localPosition);
            // Rotations are compared through eulerAngles so that equivalent Euler inputs match
            // after Unity normalises them.
            Assert.Equal(Quaternion.Euler(setUp.cameraRot[setUp.random_number]).eulerAngles, t.localRotation.eulerAngles);
        }

        [Fact]
        public void ParticleDestroyTimeRemovesItsObjectAfterDestroyTime()
        {
            var game = new Game();
            game.Run("scene MainMenu", "wait 4.9");
            Assert.NotNull(Game.Obj("StartParticles"));
            game.Run("wait 0.2");
            Assert.Null(Game.Obj("StartParticles"));
        }

        [Fact]
        public void RandomPickersNeverGiveTheSameValueTwiceRunning()
        {
            void NeverTwice(Func<int> pick, int min, int max)
            {
                // Starting at -1, outside every range, lets the first pick pass the repeat check.
                int last = -1;
                for (int i = 0; i < 300; i++)
                {
                    int n = pick();
                    Assert.NotEqual(last, n);
                    Assert.InRange(n, min, max);
                    last = n;
                }
            }
            NeverTwice(() => { RandomNumber.FindRandomNumber(); return RandomNumber.currentNumber; }, 0, 3);
            NeverTwice(() => { RandomNumberStalkHunt.FindRandomNumber(); return RandomNumberStalkHunt.currentNumber; }, 0, 9);
            // The upper bound 16 is exclusive, so picks fall in 1 to 15.
            NeverTwice(() => RandomCashHunt.FindRandomNumber(1, 16), 1, 15);
            int last = RandomCashHunt.FindRandomNumber(1, 16);
            // With a range that holds only one value, the picker returns that value even though it
            // repeats the last pick.
            Assert.Equal(last, RandomCashHunt.FindRandomNumber(last, last + 1));
        }
    }
}
