/*
 * Checks the main menu's start button and its camera sway through host clicks and waits.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class MainMenuTests
    {
        [Fact]
        public void StartButtonPlaysItsSoundOnceThenLoadsStartSceneHalfASecondLater()
        {
            var game = new Game();
            // A click at (10, 10) misses the button; two clicks at (500, 330) play the sound once,
            // and the scene changes between 0.4 and 0.6 s after the first.
            game.Run("scene MainMenu", "wait 0.1", "click 10 10", "wait 0.1");
            var sound = Game.Get<AudioSource>("MainMenu");
            Assert.Empty(sound.Played);

            game.Run("click 500 330", "wait 0.2", "click 500 330", "wait 0.2");
            Assert.Single(sound.Played);
            Assert.Equal("MainMenu", PlayerLoop.CurrentScene);

            string printed = game.Run("wait 0.2");
            Assert.Contains("scene StartScene loaded", printed);
        }

        [Fact]
        public void MenuCameraSwaysInYawBetween208And268AtPitch7()
        {
            var game = new Game();
            game.Run("scene MainMenu");
            // Forty samples 0.5 s apart cover 20 s; yaw stays within 208 to 268 with 0.01 slack
            // and spans more than 50.
            var yaws = Enumerable.Range(0, 40).Select(_ =>
            {
                game.Run("wait 0.5");
                var e = Game.Obj("MenuCamera").transform.eulerAngles;
                Assert.Equal(7f, e.x, 2);
                return e.y;
            }).ToList();
            Assert.All(yaws, y => Assert.InRange(y, 207.99f, 268.01f));
            Assert.True(yaws.Max() - yaws.Min() > 50);
        }
    }
}
