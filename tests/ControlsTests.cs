using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace BowHunterTests
{
    public class ControlsTests
    {
        static Game Hunt(int hunt, params string[] more)
        {
            var game = new Game();
            game.Run("scene ProShop", "wait 0.1", "set SnapToCenter.currentArea 1", "set LoadingScene.levelName Mission" + hunt, "set MissionManager.Hunt_type 1", "set ProShopManager.ProgressionHuntNumber " + hunt);
            game.Run(more);
            game.Run("scene LoadingScene", "wait 1");
            return game;
        }

        static void P(string s) => File.AppendAllText("/tmp/ctl/probe.txt", s + "\n");
        static void State(string label)
        {
            var pcs = Game.Get<PlayerControlScript>("PlayerControl");
            var gh = Game.Get<GunHanddle>("Player");
            P($"{label}: arrows={PlayerControlScript.ArrowCount} fired={PlayerControlScript.arrowsFired} zoom={gh.Guns[0].Zooming} released={gh.ArrowsReleased} shootAct={Game.Get<EasyButton>("shootButton").isActivated} a1={BowHunterMemory.GetArrow1Counter()} prompt={GameManager.isPurchasePrompt} page={InGamePurchaseSnapToCenter.currentArea} paused={GameManager.isPaused}"
              + $" IR={Game.Get<PP_NightVisionViewer>("Player").enabled} irF={PlayerControlScript.infraredBatteryFrameCounter} irN={PlayerControlScript.infrared_battery_number} th={Game.Obj("thermalCamera").activeSelf} thF={PlayerControlScript.thermalBatteryFrameCounter} thN={PlayerControlScript.thermal_battery_number} speed={Game.Get<EasyJoystick>("RightJoystick").speed} mult={Game.Get<tk2dSprite>("aimSpeedMultiplier").spriteId} jumped={PlayerControlScript.isJumped} pos={Game.Obj("Player").transform.position} throw={ThrowFood.canThrow} salt={ThrowFood.saltlickNumber} corn={ThrowFood.cornNumber} savedSalt={BowHunterMemory.GetSaltLickEquipped()}");
        }

        static void O(string label)
        {
            var o = Game.Get<OpticsScript>("Player");
            P($"{label}: bino={o.showBinoculars} binObj={Game.Obj("binoculars").activeSelf} text={o.textToShow.text} zoomCt={o.zoomCt} fov={Game.Get<Camera>("Player").fieldOfView} F={OpticsScript.opticsBatteryFrameCounter} N={OpticsScript.optics_battery_number} saved={BowHunterMemory.GetRangefinderEquipped()} prompt={GameManager.isPurchasePrompt} page={InGamePurchaseSnapToCenter.currentArea} tex={Game.Get<EasyButton>("OpticsBattery").NormalTexture?.name}");
        }
        static void T(string label)
        {
            P($"{label}: fired={PlayerControlScript.arrowsFired} killed={GameManager.deerKilled} up={GameManager.isLevelUp} gpt={Game.Get<GamePlayTutorial>("GameManager").enabled} canAim={GamePlayTutorial.canClickAim} pauseHint={Game.Obj("PauseTutorialObject").activeSelf} salt={Game.Obj("saltLickTutorial").activeSelf} t1={Game.Obj("tutorial1").activeSelf} t2={Game.Obj("tutorial2").activeSelf} complete={Game.Obj("TutorialCompleteScreen").activeSelf} spt={Game.Get<PauseTutorial>("GameManager").enabled} slt={Game.Get<SaltLickCornTutorial>("GameManager").enabled}");
        }

        [Fact]
        public void ProbeT()
        {
            File.WriteAllText("/tmp/ctl/probe.txt", "");
            var game = Hunt(0); T("h0 load");
            game.Run("set GameManager.isSceneStart false", "wait 0.1"); T("h0 play");
            game.Run("press zoom", "press shootButton", "wait 0.1"); T("h0 shot1");
            game.Run("press shootButton", "wait 0.1"); T("h0 shot2");
            game.Run("press shootButton", "wait 0.1"); T("h0 shot3");
            game.Run("wait 2"); T("h0 2s");
            game = Hunt(1); T("h1 load");
            game.Run("wait 3"); T("h1 3s start");
            game.Run("set GameManager.isSceneStart false", "wait 2.9"); T("h1 2.9");
            game.Run("wait 0.2"); T("h1 3.1");
            game = Hunt(1); game.Run("set GameManager.isSceneStart false", "wait 1", "press pauseButton"); T("h1 paused");
            game = Hunt(3); T("h3 load");
            game.Run("set GameManager.isSceneStart false", "wait 1"); T("h3 1s");
            game.Run("press cornButton", "wait 0.1"); T("h3 corn");
            game = Hunt(3); game.Run("set GameManager.isSceneStart false", "wait 3"); T("h3 3s");
        }

        [Fact]
        public void ProbeO()
        {
            File.WriteAllText("/tmp/ctl/probeO.txt", "");
            var game = Hunt(7, "set ProShopManager.currentOptics 4");
            game.Run("set GameManager.isSceneStart false", "wait 0.1"); O("start");
            game.Run("press OpticsButton", "wait 0.1"); O("open");
            game.Run("drag RightJoystick 0 -0.8", "wait 0.5"); O("aimed");
            game.Run("press ZoominButton"); O("in1");
            game.Run("press ZoominButton"); O("in2");
            game.Run("press ZoominButton"); O("in3");
            game.Run("press ZoomoutButton"); O("out1");
            game.Run("press OpticsButton", "wait 0.1"); O("close");
            game.Run("press OpticsButton", "wait 20"); O("20s");
        }

        [Fact]
        public void Probe()
        {
            File.WriteAllText("/tmp/ctl/probe.txt", "");
            var game = Hunt(7);
            game.Run("set GameManager.isSceneStart false", "wait 0.1");
            State("start");
            game.Run("press shootButton"); State("shoot unzoomed");
            game.Run("press zoom"); State("zoom");
            game.Run("press shootButton", "wait 0.1"); State("shot");
            game.Run("press infraredButton"); State("ir on");
            game.Run("wait 5"); State("ir 5s");
            game.Run("press infraredButton"); State("ir off");
            game.Run("press thermalButton"); State("th on");
            game.Run("wait 1"); State("th 1s");
            game.Run("press thermalButton"); State("th off");
            game.Run("tap PlayerControlScript.isAimSpeedMultiplier"); State("mult");
            game.Run("press saltlickButton", "wait 0.1"); State("salt");
            game.Run("press cornButton", "wait 0.1"); State("corn");
            game.Run("press jumButtonEasy"); State("jump");
            game.Run("press jumButtonEasy"); State("jump2");
            game.Run("press pauseButton", "wait 0.1"); State("pause");
        }
    }
}
