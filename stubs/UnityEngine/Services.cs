// Stand-in for the Unity engine (not the engine itself): time, screen, input, application and
// scene loading, resources, player prefs, physics ray casts and the debug log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time, deltaTime;
        /// <summary>Unscaled: advances by each frame the player loop runs, also while timeScale is 0.</summary>
        public static float realtimeSinceStartup;
        public static float timeScale = 1f;
        public static int frameCount;
    }

    public static class Screen
    {
        public static int width = 1024, height = 768;
        public static float dpi = 0f;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public struct Touch
    {
        public Vector2 position;
        public Vector2 deltaPosition;
    }

    /// <summary>Input for the current frame; the host queues clicks and touches between frames.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        static bool buttonDown, queuedDown;
        static Vector3 queuedPosition;
        static Touch[] touches = new Touch[0], queuedTouches;

        /// <summary>A tap at a screen point (pixels, origin bottom-left) during the next frame.</summary>
        public static void QueueClick(float x, float y) { queuedDown = true; queuedPosition = new Vector3(x, y, 0); }
        /// <summary>The touches that the next frame reports.</summary>
        public static void QueueTouches(params Touch[] next) => queuedTouches = next;

        internal static void BeginFrame()
        {
            buttonDown = queuedDown;
            if (queuedDown) mousePosition = queuedPosition;
            queuedDown = false;
            touches = queuedTouches ?? new Touch[0];
            queuedTouches = null;
        }
        internal static void EndFrame() { buttonDown = false; }

        public static bool GetMouseButtonDown(int button) => button == 0 && buttonDown;
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Application
    {
        /// <summary>The scene loads at the end of this frame; static fields keep their values.</summary>
        [Obsolete] public static void LoadLevel(string name) => PlayerLoop.RequestScene(name);
        [Obsolete] public static AsyncOperation LoadLevelAsync(string name)
        {
            var op = new AsyncOperation(name);
            PlayerLoop.pendingAsync = op;
            return op;
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal readonly string sceneName;
        public float progress { get; private set; }
        public bool isDone => progress >= 1f;
        public bool allowSceneActivation = true;
        internal AsyncOperation(string sceneName) { this.sceneName = sceneName; }
        /// <summary>Loading advances a quarter of the way each frame.</summary>
        internal void Advance() { if (allowSceneActivation || progress < 0.75f) progress = Math.Min(1f, progress + 0.25f); }
    }

    /// <summary>Assets under the Resources folder beside the program: text files and images.</summary>
    public static class Resources
    {
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type type)
        {
            string dir = Path.GetDirectoryName(Path.Combine(Root, path));
            if (!Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f).FirstOrDefault();
            if (file == null) return null;
            string ext = Path.GetExtension(file).ToLowerInvariant();
            bool image = ext == ".png" || ext == ".jpg" || ext == ".tga" || ext == ".exr";
            if (image && type.IsAssignableFrom(typeof(Texture2D))) return Texture2D.FromFile(file, Path.GetFileNameWithoutExtension(file));
            if (!image && type.IsAssignableFrom(typeof(TextAsset))) return new TextAsset(File.ReadAllText(file)) { name = Path.GetFileNameWithoutExtension(file) };
            return null;
        }
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation(null);
    }

    /// <summary>
    /// Saved preferences: ints, floats and strings kept apart; a missing key reads 0, 0 or "". They
    /// live in the file that the environment variable BOWHUNTER_PREFS names (default playerprefs.txt
    /// in the working folder), read on first use and written by Save and on quit.
    /// </summary>
    public static class PlayerPrefs
    {
        public const string PathVariable = "BOWHUNTER_PREFS";
        static Dictionary<string, object> values;

        public static string FilePath => Environment.GetEnvironmentVariable(PathVariable) is string p && p != "" ? p : "playerprefs.txt";

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        var parts = line.Split('\t');
                        if (parts.Length != 3) continue;
                        string key = Uri.UnescapeDataString(parts[1]), v = Uri.UnescapeDataString(parts[2]);
                        values[key] = parts[0] switch
                        {
                            "i" => int.Parse(v, CultureInfo.InvariantCulture),
                            "f" => float.Parse(v, CultureInfo.InvariantCulture),
                            _ => (object)v,
                        };
                    }
                return values;
            }
        }

        /// <summary>Forgets what was read, so the next use reads the file again (as a restarted game).</summary>
        public static void Reload() => values = null;

        public static void SetInt(string key, int value) => Values[key] = value;
        public static void SetFloat(string key, float value) => Values[key] = value;
        public static void SetString(string key, string value) => Values[key] = value ?? "";
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteAll() => Values.Clear();

        public static void Save()
        {
            var lines = Values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" +
                Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
            string dir = Path.GetDirectoryName(Path.GetFullPath(FilePath));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(FilePath, lines);
        }
    }

    public struct RaycastHit
    {
        public float distance;
        public Vector3 point;
        public Collider collider;
        public Transform transform => collider ? collider.transform : null;
    }

    public static class Physics
    {
        /// <summary>The nearest active collider whose box the ray enters within maxDistance.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            var dir = direction.normalized;
            float best = float.MaxValue;
            foreach (var go in PlayerLoop.Objects.Where(g => g.activeInHierarchy).ToList())
                foreach (var col in go.components.OfType<Collider>())
                {
                    if (!col.enabled) continue;
                    float? d = col.Intersect(origin, dir);
                    if (d is float t && t <= maxDistance && t < best)
                    {
                        best = t;
                        hitInfo = new RaycastHit { distance = t, point = origin + dir * t, collider = col };
                    }
                }
            return best < float.MaxValue;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) =>
            Raycast(origin, direction, out hitInfo, float.PositiveInfinity);
    }

    /// <summary>An axis-aligned box around its object's position (center and size in world units).</summary>
    public class Collider : Component
    {
        public bool enabled = true;
        public Vector3 center;
        public Vector3 size = Vector3.one;

        internal float? Intersect(Vector3 origin, Vector3 dir)
        {
            Vector3 c = transform.position + center, h = size * 0.5f;
            float tmin = 0f, tmax = float.MaxValue;
            float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z };
            float[] lo = { c.x - h.x, c.y - h.y, c.z - h.z }, hi = { c.x + h.x, c.y + h.y, c.z + h.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f) { if (o[i] < lo[i] || o[i] > hi[i]) return null; continue; }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                if (t1 > t2) (t1, t2) = (t2, t1);
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return null;
            }
            return tmin;
        }
    }
    public class BoxCollider : Collider { }

    public static class Debug
    {
        /// <summary>Exceptions that scripts threw during frames (Unity logs them and goes on).</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();
        public static bool Quiet;
        static string last;
        /// <summary>Prints the message; a message repeated frame after frame prints once (collapsed).</summary>
        public static void Log(object message)
        {
            string text = Convert.ToString(message);
            if (Quiet || text == last) return;
            last = text;
            Console.WriteLine(text);
        }
        /// <summary>Prints the exception with the first lines of its stack, and keeps it in Exceptions.</summary>
        public static void LogException(Exception e)
        {
            Exceptions.Add(e);
            var stack = (e.StackTrace ?? "").Split('\n').Take(3).Select(l => l.Trim());
            Console.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message + " " + string.Join(" ", stack));
        }
    }
}
