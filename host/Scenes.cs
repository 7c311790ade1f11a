// Builds each scene's objects in code (there are no scene files here), as Unity would load them:
// the scripts on their objects with their fields set, before anything wakes. Public object fields
// left unset get the scene object named after the field (made blank when missing), so scripts
// that name the same object share it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>
        {
            ["MainMenu"] = MainMenuScene,
            ["StartScene"] = GameData,
            ["LoadingScene"] = LoadingScreen,
            ["ProShop"] = ProShopScene,
            ["SouthEastScene"] = () => HuntScene(1),
            ["PacificScene"] = () => HuntScene(2),
        };

        /// <summary>Array and list lengths the scripts index ("Class.field"); others get 10.</summary>
        static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
        {
            ["GlowAnimation.GlowTexture"] = 31,
            ["SetUpCamera.cameraPos"] = 5, ["SetUpCamera.cameraRot"] = 5,
        };

        /// <summary>Builds the named scene; a scene with no script of this code loads empty. The start
        /// scene's own screens are not in this code: it carries the game's data.</summary>
        public static void Build(string name)
        {
            if (builders.TryGetValue(name, out var build))
            {
                build();
                WireAll();
            }
        }

        /// <summary>The scene object of that name, active or not.</summary>
        public static GameObject Find(string name) => PlayerLoop.Objects.FirstOrDefault(g => g.name == name);

        /// <summary>The scene object of that name; a blank one (sprite, text, renderer) when missing.</summary>
        public static GameObject Obj(string name)
        {
            var go = Find(name);
            if (go != null) return go;
            go = new GameObject(name);
            go.AddComponent<tk2dSprite>();
            go.AddComponent<tk2dTextMesh>();
            go.AddComponent<TextMesh>();
            go.AddComponent<MeshRenderer>();
            return go;
        }

        /// <summary>Adds a script to the named object; init sets its fields (as the scene file would).</summary>
        public static T Add<T>(string objectName, Action<T> init = null) where T : Component
        {
            var c = Obj(objectName).AddComponent<T>();
            init?.Invoke(c);
            return c;
        }

        public static TextAsset Text(string path) => Resources.Load(path, typeof(TextAsset)) as TextAsset;

        static void WireAll()
        {
            foreach (var go in PlayerLoop.Objects.ToList())
                foreach (var c in go.GetComponents().OfType<MonoBehaviour>())
                    Wire(c);
        }

        static void Wire(MonoBehaviour c)
        {
            var type = c.GetType();
            if (type.Assembly != typeof(GameManager).Assembly) return;
            foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = f.GetValue(c);
                if (value is Array a && a.Length > 0 || value is IList l && l.Count > 0) continue;
                if (value != null && !(value is Array) && !(value is IList)) continue;
                int n = lengths.TryGetValue(type.Name + "." + f.Name, out int len) ? len : 10;
                object made = Make(f.FieldType, f.Name, n);
                if (made != null) f.SetValue(c, made);
            }
        }

        static object Make(Type t, string name, int n)
        {
            if (t == typeof(GameObject)) return Obj(name);
            if (t == typeof(Transform)) return Obj(name).transform;
            if (typeof(Component).IsAssignableFrom(t)) return Obj(name).GetComponent(t) ?? Obj(name).AddComponent(t);
            if (t == typeof(Texture) || t == typeof(Texture2D)) return new Texture2D(64, 64) { name = name };
            if (t == typeof(Material)) return new Material { name = name };
            if (t == typeof(AudioClip)) return new AudioClip { name = name };
            if (t.IsArray && t.GetArrayRank() == 1)
            {
                var e = t.GetElementType();
                var arr = Array.CreateInstance(e, n);
                for (int i = 0; i < n; i++) arr.SetValue(Element(e, name + i, i), i);
                return arr;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var e = t.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(t);
                for (int i = 0; i < n; i++) list.Add(Element(e, name + i, i));
                return list;
            }
            return null;
        }

        static object Element(Type e, string name, int i)
        {
            if (e == typeof(int)) return i;
            if (e == typeof(Vector3)) return new Vector3(10 * i, 0, 10 * i);
            return Make(e, name, 0);
        }

        // Scenes -----------------------------------------------------------------------------------

        static void MainMenuScene()
        {
            Add<AudioSource>("MainMenu");
            Add<GUITexture>("StartButton", g => g.pixelInset = new Rect(412, 300, 200, 80));
            Add<MainMenu>("MainMenu", m => m.startButton = Find("StartButton").GetComponent<GUITexture>());
            Add<Camera>("MenuCamera");
            Add<MainMenuMoveScript>("MenuCamera", m => m.rotateSpeed = 10);
            Add<HorizontalFOV>("MenuCamera");
            Add<GlowAnimation>("StartGlow");
            Add<ParticleDestroyTime>("StartParticles");
            Add<Camera>("BackgroundCamera");
            Add<SetUpCamera>("BackgroundCamera");
            Add<PinchZoom>("BackgroundCamera");
            Add<OptionManager>("Options");
            Add<FlurryEventLogger>("Analytics");
        }

        static void LoadingScreen()
        {
            Add<LoadingScene>("LoadingScene", l =>
            {
                l.progressBarEmpty = new Texture2D(616, 39) { name = "progressBarEmpty" };
                l.progressBarFull = new Texture2D(616, 39) { name = "progressBarFull" };
            });
            ServerObjects();
        }
    }
}
