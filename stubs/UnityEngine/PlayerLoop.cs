// Stand-in for the Unity engine (not the engine itself): the player loop. Awake when an active
// object is created, Start before a component's first step, FixedUpdate every 0.02 s of game
// time, Update and OnGUI once a frame, coroutines, Invoke timers, destruction and scene changes at
// the end of the frame. The host calls Frame(), Quit() and Focus(); message methods are found by
// name as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public const float FrameSeconds = 0.02f;
        public const float FixedSeconds = 0.02f;

        /// <summary>The objects of the loaded scene, in creation order.</summary>
        public static readonly List<GameObject> Objects = new List<GameObject>();
        /// <summary>Builds a scene's objects by name; set by the host.</summary>
        public static Action<string> SceneBuilder;
        /// <summary>The scene that the last load built.</summary>
        public static string CurrentScene { get; private set; }

        static int suspended;
        static double fixedAccumulator;
        static string pendingScene;
        internal static AsyncOperation pendingAsync;
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        sealed class Timer { public MonoBehaviour owner; public string method; public float at, repeat; }
        static readonly List<Timer> timers = new List<Timer>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static void Register(GameObject go) => Objects.Add(go);

        /// <summary>Runs build without Awake calls (as a scene's objects are built before they wake).</summary>
        public static void Suspend(Action build)
        {
            suspended++;
            try { build(); } finally { suspended--; }
        }

        internal static void Added(Component c)
        {
            if (suspended == 0 && c is Behaviour b && c.gameObject.activeInHierarchy) Wake(b);
        }

        internal static void Activated(GameObject go)
        {
            if (suspended > 0 || !go.activeInHierarchy) return;
            foreach (var b in go.components.OfType<Behaviour>().ToList()) Wake(b);
        }

        /// <summary>Awake once; then OnEnable each time it becomes enabled on an active object.</summary>
        static void Wake(Behaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            if (b.enabled && !b.onEnabled && b.gameObject.activeInHierarchy)
            {
                b.onEnabled = true;
                Send(b, "OnEnable");
            }
        }

        internal static void Disabled(Behaviour b)
        {
            if (!b.onEnabled) return;
            b.onEnabled = false;
            Send(b, "OnDisable");
        }

        internal static void Deactivated(GameObject go)
        {
            foreach (var b in go.components.OfType<Behaviour>().ToList()) Disabled(b);
        }

        /// <summary>Loads a scene now: the old objects go, the builder makes the new ones, they wake.</summary>
        public static void LoadScene(string name)
        {
            // The old objects are only marked destroyed and none gets OnDisable or OnDestroy,
            // unlike Unity, which sends both when a scene is unloaded.
            foreach (var go in Objects) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
            Objects.Clear();
            coroutines.Clear();
            timers.Clear();
            destroys.Clear();
            pendingScene = null;
            pendingAsync = null;
            GUI.Drawn.Clear();
            CurrentScene = name;
            Suspend(() => SceneBuilder?.Invoke(name));
            foreach (var go in Objects.ToList()) Activated(go);
        }

        internal static void RequestScene(string name) => pendingScene = name;

        static IEnumerable<Behaviour> Live() =>
            Objects.ToList().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>().ToList())
                .Where(b => b && b.enabled && b.gameObject.activeInHierarchy);

        static void StartPending()
        {
            foreach (var b in Live().Where(b => !b.started).ToList())
            {
                if (!b.awoken) Wake(b);
                b.started = true;
                var result = Send(b, "Start");
                if (result is IEnumerator e && b is MonoBehaviour mb) StartCoroutine(mb, e, "Start");
            }
        }

        /// <summary>Runs one frame of FrameSeconds.</summary>
        public static void Frame()
        {
            Time.frameCount++;
            Time.realtimeSinceStartup += FrameSeconds;
            Input.BeginFrame();
            float scaled = FrameSeconds * Time.timeScale;
            StartPending();
            fixedAccumulator += scaled;
            while (fixedAccumulator >= FixedSeconds - 1e-6)
            {
                fixedAccumulator -= FixedSeconds;
                // Time.time is not advanced during the fixed steps, so FixedUpdate sees the
                // previous frame's time, unlike Unity, where Time.time inside FixedUpdate gives
                // the time of the fixed step.
                Time.deltaTime = FixedSeconds;
                foreach (var b in Live()) { if (!b.started) continue; Send(b, "FixedUpdate"); }
                StartPending();
            }
            Time.time += scaled;
            Time.deltaTime = scaled;
            StartPending();
            foreach (var b in Live()) { if (!b.started) continue; Send(b, "Update"); }
            RunTimers();
            Resume(Ready);
            foreach (var b in Live()) { if (!b.started) continue; Send(b, "LateUpdate"); }
            GUI.Drawn.Clear();
            // OnGUI is called once a frame here, unlike Unity, which calls it once for each GUI
            // event, at least a layout and a repaint pass every frame.
            foreach (var b in Live()) { if (!b.started) continue; Send(b, "OnGUI"); }
            Resume(c => c.waitingOn is WaitForEndOfFrame);
            Input.EndFrame();
            foreach (var d in destroys.Where(d => d.at <= Time.time).ToList()) { destroys.Remove(d); DestroyNow(d.obj); }
            if (pendingAsync != null)
            {
                pendingAsync.Advance();
                if (pendingAsync.isDone) { var name = pendingAsync.sceneName; pendingAsync = null; pendingScene = name; }
            }
            if (pendingScene != null) LoadScene(pendingScene);
        }

        /// <summary>Quits the application: OnApplicationQuit on every live script, prefs saved.</summary>
        public static void Quit()
        {
            foreach (var b in Live()) Send(b, "OnApplicationQuit");
            PlayerPrefs.Save();
        }

        /// <summary>The application gains or loses focus.</summary>
        public static void Focus(bool focus)
        {
            foreach (var b in Live()) Send(b, "OnApplicationFocus", focus);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name);
            return methods[(type, name)] = m;
        }

        static object Send(Behaviour b, string name, params object[] args)
        {
            var m = FindMethod(b.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        // Coroutines -------------------------------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            var c = new Coroutine(owner, routine, name);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            foreach (var c in coroutines.Where(c => c.owner == owner && (name == null || c.methodName == name)).ToList())
            { c.done = true; coroutines.Remove(c); }
        }

        static bool Ready(Coroutine c) => c.waitingOn switch
        {
            null => true,
            float until => Time.time >= until - 1e-5f,
            AsyncOperation op => op.isDone,
            WWW www => www.isDone,
            Coroutine other => other.done,
            _ => false,
        };

        static void Resume(Func<Coroutine, bool> ready)
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.done || !coroutines.Contains(c)) continue;
                if (!c.owner || !c.owner.gameObject.activeInHierarchy) { c.done = true; coroutines.Remove(c); continue; }
                if (ready(c)) Step(c);
            }
        }

        static void Step(Coroutine c)
        {
            while (c.stack.Count > 0)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; c.stack.Clear(); break; }
                if (!more) { c.stack.Pop(); continue; }
                switch (top.Current)
                {
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    case WaitForSeconds w: c.waitingOn = Time.time + w.seconds; return;
                    default: c.waitingOn = top.Current; return;
                }
            }
            c.done = true;
            coroutines.Remove(c);
        }

        // Invoke timers and destruction -------------------------------------------------------------

        internal static void Invoke(MonoBehaviour owner, string method, float delay, float repeat) =>
            timers.Add(new Timer { owner = owner, method = method, at = Time.time + delay, repeat = repeat });

        static void RunTimers()
        {
            foreach (var t in timers.ToList())
            {
                if (!timers.Contains(t)) continue;
                if (!t.owner) { timers.Remove(t); continue; }
                while (Time.time >= t.at - 1e-5f && timers.Contains(t))
                {
                    if (t.repeat > 0) t.at += t.repeat; else timers.Remove(t);
                    Send(t.owner, t.method);
                    if (t.repeat <= 0) break;
                }
            }
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (!obj) return;
            destroys.Add((obj, Time.time + delay));
        }

        static void DestroyNow(Object obj)
        {
            if (!obj) return;
            // Destruction here sends no OnDisable or OnDestroy and leaves alive any object whose
            // transform.parent is this one, unlike Unity, which sends both messages and destroys
            // the children along with their parent.
            if (obj is GameObject go)
            {
                foreach (var c in go.components) c.destroyed = true;
                go.destroyed = true;
                Objects.Remove(go);
            }
            else if (obj is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }
    }
}
