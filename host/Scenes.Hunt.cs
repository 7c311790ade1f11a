// The hunt scenes (SouthEastScene for area 1, PacificScene for area 2): the game manager and its
// tutorials first (its Awake clears the hunt's counters), the deer populiser and the level manager
// (whose Awake places the player, the stand and the deer), the player with the bow and the action
// camera, then the HUD, timer, screens, lighting, the level-end camera (at a random pose), zones,
// the mission's start point and the minimap.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static void HuntScene(int area)
        {
            Add<GameManager>("GameManager");
            // The share prompt, with the photo frame on it, is hidden until a screenshot is taken.
            Obj("PhotoFrame").transform.parent = Obj("FBImageShareCamera").transform;
            Obj("FBImageShareCamera").SetActive(false);
            // The tutorials start off: GameManager turns on the one its hunt has. They share the hint
            // objects, which start hidden (the pause hint is one object under both of its names).
            Add<GamePlayTutorial>("GameManager", t => t.enabled = false);
            Add<SaltLickCornTutorial>("GameManager", t => { t.enabled = false; t.PauseTutorial = Obj("PauseTutorialObject"); });
            Add<PauseTutorial>("GameManager", t => t.enabled = false);
            foreach (var hint in typeof(PauseTutorial).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "tutorialCam"))
                Obj(hint.Name).SetActive(false);
            Add<XPLevelManager>("GameManager");
            Add<Camera>("ScreenCamera");
            Add<tk2dCamera>("ScreenCamera");

            // Each tree stand's deer stand in front of it (the stand's player position + 20 m in z)
            // and to both sides; the stands are at the tree-stand sheets' positions.
            float dx = area == 2 ? 7 : 0;
            var stands = new[] { new Vector3(100 + dx, 0, 60), new Vector3(220 + dx, 0, 105), new Vector3(340 + dx, 0, 150), new Vector3(460 + dx, 0, 195) };
            List<Vector3> Deer(int n) => new List<Vector3> { stands[n] + new Vector3(0, 0, 20), stands[n] + new Vector3(18, 0, 12), stands[n] + new Vector3(-14, 0, 26) };
            List<Vector3> Facing() => new List<Vector3> { new Vector3(0, 180, 0), new Vector3(0, 240, 0), new Vector3(0, 150, 0) };
            Add<level_deerSetUp>("DeerSetUp", d =>
            {
                d.deer1 = Deer(0); d.deer2 = Deer(1); d.deer3 = Deer(2); d.deer4 = Deer(3);
                d.deer1rot = Facing(); d.deer2rot = Facing(); d.deer3rot = Facing(); d.deer4rot = Facing();
            });
            Add<RandomPopuliser>("TerrainObj", r => r.deerSetUp = Find("DeerSetUp").GetComponent<level_deerSetUp>());

            // The player is the first-person camera too (objects are flat here): it carries the bow
            // kit, the optics, the bait thrower and the camera effects; the sticks turn it.
            var player = Obj("Player");
            player.tag = "Player";
            Add<Camera>("Player");
            Add<Animation>("Bow");
            Add<GunHanddle>("Player", g =>
            {
                g.Guns = new[] { new GunHanddle.Gun { gameObject = Find("Bow") } };
                g.AimCamera = player.transform;
            });
            Add<OpticsScript>("Player", o => o.zooms = new[] { 60, 40, 20 });
            Add<ThrowFood>("Player");
            Add<PP_NightVisionViewer>("Player");
            Add<PP_SinCity>("Player");
            Add<EasyJoystick>("LeftJoystick", j => j.XAxisTransform = player.transform);
            Add<EasyJoystick>("RightJoystick", j => { j.XAxisTransform = player.transform; j.YAxisTransform = player.transform; j.speed = new Vector2(26, 26); });

            Add<Camera>("ActionCamera", c => c.enabled = false);
            Add<AS_ActionCamera>("ActionCamera");
            Add<PP_NightVisionViewer>("ActionCamera");
            Add<PP_SinCity>("ActionCamera");

            // The ten stalk positions, at eye height.
            var stalk = Enumerable.Range(0, 10).Select(i => new Vector3(150 + 30 * i, 1.6f, 300 + 20 * (i % 3))).ToArray();
            Add<LevelManager>("LevelManager", l =>
            {
                l.FPSCamera = player; l.Player = player;
                l.LeftJoyStick = Find("LeftJoystick"); l.RightJoyStick = Find("RightJoystick");
                l.playerPos = stalk; l.rp = Find("TerrainObj").GetComponent<RandomPopuliser>();
            });
            Add<stampade>("LevelManager");

            // The jump button carries its EasyButton; the aim speed sprite starts at 1x (sprite 10).
            Add<PlayerControlScript>("PlayerControl", p => { p.playerCamera = player; p.aimJoystick = Find("RightJoystick"); p.jumButtonEasy = Add<EasyButton>("jumpButton"); });
            Obj("aimSpeedMultiplier").GetComponent<tk2dSprite>().spriteId = 10;
            Add<AudioSource>("MissionControl");
            Add<MissionControl>("MissionControl");
            Add<AudioSource>("PauseScreen");
            Add<PauseScreen>("PauseScreen");
            Add<LevelFailed>("LevelFailedScreen");
            Add<EncouragementScreenScript>("EncouragementScreen");

            Add<Light>("KeyLight");
            Add<Light>("DirectionalLightEpx");
            Add<LightmapManager>("Lighting");
            Add<Camera>("LevelEndCamera");
            Add<SetUpCamera>("LevelEndCamera");
            Add<ZoneManager>("Zones");
            Add<SetUpPlayer>("PlayerStart", s => s.LevelManagerObj = Find("LevelManager"));
            Add<NJGMapOnGUI>("miniMap");
            Add<MapBlink>("MapBlink", m => { m.minimap = Find("miniMap"); m.actionCamera = Find("ActionCamera"); });
            var manager = Find("GameManager").GetComponent<GameManager>();
            manager.FPSCamera = player;
            manager.joystickLeft = Find("LeftJoystick"); manager.joystickRight = Find("RightJoystick");
            ServerObjects();
        }
    }
}
