// The ProShop scene: the data loaders first (their Start fills the lists that the shop reads),
// then the shop, the outfit manager, the hunt briefing and their buttons.
using System;
using System.Linq;
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        /// <summary>The game's data loaders, in the start scene and the shop: their Start fills the
        /// lists that the briefing and the hunt read.</summary>
        static void GameData()
        {
            Add<HuntListStringCSV>("HuntList", l => l.csvFile = Text("Data/HuntList"));
            Add<HuntListStringCSVR2>("HuntListR2", l => l.csvFile = Text("Data/HuntListR2"));
            Add<ProgressionHuntManager>("Progression", l => l.csvFile = Text("Data/Progression"));
            Add<ProgressionHuntManagerR2>("ProgressionR2", l => l.csvFile = Text("Data/ProgressionR2"));
            Add<TreeStandInfo>("TreeStands", l => l.csvFile = Text("Data/TreeStands"));
            Add<TreeStandInfoR2>("TreeStandsR2", l => l.csvFile = Text("Data/TreeStandsR2"));
            Add<ItemListCSV>("ItemList", l => l.csvFile = Text("Data/ItemList"));
            TournamentData();
        }

        static void ProShopScene()
        {
            GameData();
            Add<XPLevelManager>("XPLevelManager");

            Add<AudioSource>("SoundCamera");
            // The five open outfit buttons, and the eleven bow models of each hunter (finishes 0-3).
            var clothButtons = Buttons<WeaponSelectionButtonStatus>("ClothButton", 5, (b, bg) => { b.BG = bg; b.Lock = Obj(bg.name + "Lock"); b.locked = true; b.selectedId = 1; });
            GameObject[] Bows(string hunter) => Enumerable.Range(1, 11).Select(n => Add<BowTextureStatus>(hunter + "Bow" + n, t =>
                t.BowTextures = Enumerable.Range(0, 4).Select(f => (Texture)new Texture2D(64, 64) { name = hunter + "Bow" + n + " finish " + f }).ToArray()).gameObject).ToArray();
            var maleBows = Bows("Male");
            var femaleBows = Bows("Female");
            // Sprite ids of the 35 bows (100-134) and 18 arrows (200-217); the energy bar's are 20-30.
            Add<ProShopManager>("ProShopManager", m =>
            {
                m.ClothButtons = clothButtons;
                m.allBows_male = maleBows;
                m.allBows_female = femaleBows;
                m.BowSpriteId = Enumerable.Range(100, 35).ToArray();
                m.ArrowSpriteId = Enumerable.Range(200, 18).ToArray();
            });
            Add<ClothingSelectionManager>("ClothingSelectionManager");
            // Hunt type buttons: progression, cash, invitational, tournament.
            var huntButtons = Buttons<ClothingButtonStatus>("HuntTypeButton", 4, (b, bg) => { b.BG = bg; b.selectedId = 1; });
            Add<MissionManager>("MissionManager", m => m.AllHuntButton = huntButtons);
            Add<EnergyLevelBarStatus>("EnergyBar", e => e.spriteID = Enumerable.Range(20, 11).ToArray());
            Add<HunterButtonStatus>("HunterButton", h => { h.BG = Obj("HunterButtonBG"); h.selectedId = 1; });
            Add<BowDecay>("BowDecay");
            Add<FlurryEventLogger>("Analytics");
            ServerObjects();
        }

        /// <summary>Buttons named prefix1..prefixN, each with its status component and its own BG sprite.</summary>
        static GameObject[] Buttons<T>(string prefix, int n, Action<T, GameObject> init) where T : Component =>
            Enumerable.Range(1, n).Select(i => Add<T>(prefix + i, b => init(b, Obj(prefix + i + "BG"))).gameObject).ToArray();
    }
}
