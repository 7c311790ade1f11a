// Test helper: a fresh game run through the host's own commands. Each Game starts as a new
// process would - the game's and the engine's static fields back at their first values - with
// its saved prefs in a file of its own, which a later Game can reopen as a restarted game.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BowHunterHost;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BowHunterTests
{
    public sealed class Game
    {
        static List<(FieldInfo field, object value)> initial;
        public readonly StringWriter Output = new StringWriter();
        public readonly Commands Host;
        public readonly string PrefsFile;

        public Game(string prefsFile = null)
        {
            Snapshot();
            foreach (var (field, value) in initial)
                field.SetValue(null, value is IList list ? CopyList(list) : value);
            PrefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), "bowhunter-test-" + Guid.NewGuid() + ".txt");
            Environment.SetEnvironmentVariable(PlayerPrefs.PathVariable, PrefsFile);
            PlayerPrefs.Reload();
            UnityEngine.Random.InitState(7);
            UnityEngine.Debug.Exceptions.Clear();
            UnityEngine.Debug.Quiet = true;
            FlurryAgent.Instance.Events.Clear();
            Host = new Commands(Output);
        }

        /// <summary>Runs host commands and returns what they printed.</summary>
        public string Run(params string[] lines)
        {
            var start = Output.GetStringBuilder().Length;
            foreach (var line in lines) Host.Execute(line);
            Assert.Empty(UnityEngine.Debug.Exceptions);
            return Output.ToString().Substring(start);
        }

        /// <summary>Ends the hunt's start screen (its button's script is not in this code).</summary>
        public const string Play = "set GameManager.isSceneStart false";
        /// <summary>Zoom, pitch down 10.4 degrees (0.8 x 26 deg/s for 0.5 s) onto the deer 20 m ahead of the stand, and shoot.</summary>
        public static readonly string[] ShootAhead = { "press zoom", "drag RightJoystick 0 -0.8", "wait 0.5", "press shootButton" };

        /// <summary>From the shop's data into a hunt, as the hunt list screen would choose it: an area 1
        /// progression hunt unless a choice (each a `set`) says otherwise.</summary>
        public Game Hunt(params string[] choice)
        {
            Run("scene ProShop", "wait 0.1", "set SnapToCenter.currentArea 1", "set LoadingScene.levelName Mission1", "set MissionManager.Hunt_type 1");
            Run(choice.Select(c => "set " + c).ToArray());
            Run("scene LoadingScene", "wait 1");
            return this;
        }

        /// <summary>Plays until the clock shows that many seconds left.</summary>
        public void Until(int secondsLeft)
        {
            for (int i = 0; i < 6000 && MissionControl.currentTime != secondsLeft; i++) Run("wait 0.02");
            Assert.Equal(secondsLeft, MissionControl.currentTime);
        }

        public static GameObject Obj(string name) => Scenes.Find(name);
        public static T Get<T>(string name) where T : class => Scenes.Find(name)?.GetComponent<T>();

        static object CopyList(IList list) => list is Array a ? a.Clone() : Activator.CreateInstance(list.GetType(), list);

        static void Snapshot()
        {
            if (initial != null) return;
            initial = new List<(FieldInfo, object)>();
            foreach (var asm in new[] { typeof(GameManager).Assembly, typeof(PlayerLoop).Assembly })
                foreach (var t in asm.GetTypes().Where(t => !t.IsGenericTypeDefinition))
                {
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                    foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        if (!f.IsInitOnly && !f.IsLiteral && !f.Name.Contains("<"))
                            initial.Add((f, f.GetValue(null) is IList l ? CopyList(l) : f.GetValue(null)));
                }
        }
    }
}
