// The host's commands: scene, wait, click, press, drag, tap, set, show, quit.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace BowHunterHost
{
    /// <summary>
    /// Runs the host's text commands against the scene that PlayerLoop and Scenes hold, and writes
    /// one report line per action to the given writer.
    /// </summary>
    public class Commands
    {
        readonly TextWriter output;

        public Commands(TextWriter output)
        {
            this.output = output;
            // Whatever PlayerLoop invokes through SceneBuilder builds that scene with Scenes.Build
            // and reports it here, so scene loads print to the same writer as the commands.
            PlayerLoop.SceneBuilder = name => { Scenes.Build(name); this.output.WriteLine("scene " + name + " loaded"); };
        }

        /// <summary>Runs one command line; false after quit.</summary>
        public bool Execute(string line)
        {
            // A null separator splits on any whitespace and empty entries are dropped, so "click
            // 10  20" gives ["click", "10", "20"].
            string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // Blank lines and lines starting with # do nothing and keep the command loop going.
            if (w.Length == 0 || w[0].StartsWith("#")) return true;
            switch (w[0])
            {
                case "scene":
                    PlayerLoop.LoadScene(w[1]);
                    break;
                case "wait":
                    float seconds = float.Parse(w[1], CultureInfo.InvariantCulture);
                    // Rounds to whole frames and runs at least one: with 0.02 s frames, "wait 0.5"
                    // runs 25 frames and "wait 0" runs 1.
                    int frames = Math.Max(1, (int)Math.Round(seconds / PlayerLoop.FrameSeconds));
                    for (int i = 0; i < frames; i++) PlayerLoop.Frame();
                    output.WriteLine($"waited {seconds} s ({frames} frames; game time {Time.time:F2} s)");
                    break;
                case "click":
                    Input.QueueClick(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture));
                    output.WriteLine($"click at {w[1]} {w[2]}");
                    // One frame runs after queueing, so the click has a frame in which it can be
                    // read before the next command.
                    PlayerLoop.Frame();
                    break;
                case "press":
                    var button = Scenes.Find(w[1])?.GetComponent<EasyButton>();
                    if (button == null) { output.WriteLine("no button " + w[1]); break; }
                    button.Press();
                    // The suffix appears when Press leaves the button in a state other than Down.
                    output.WriteLine("pressed " + w[1] + (button.buttonState == EasyButton.ButtonState.Down ? "" : " (the button is off)"));
                    PlayerLoop.Frame();
                    break;
                case "drag":
                    var stick = Scenes.Find(w[1])?.GetComponent<EasyJoystick>();
                    if (stick == null) { output.WriteLine("no joystick " + w[1]); break; }
                    // No frame runs here; the drag takes effect during a later wait, click, press
                    // or tap.
                    stick.Drag(float.Parse(w[2], CultureInfo.InvariantCulture), float.Parse(w[3], CultureInfo.InvariantCulture));
                    output.WriteLine($"dragging {w[1]} by {w[2]} {w[3]}");
                    break;
                case "tap":
                    // The field is set to true and one frame runs; its value afterwards is
                    // whatever the scripts leave in it.
                    SetField(w[1], "true");
                    PlayerLoop.Frame();
                    break;
                case "set":
                    // Words after the target are joined with single spaces, so a text value can
                    // hold spaces, but runs of spaces collapse to one.
                    SetField(w[1], string.Join(" ", w.Skip(2)));
                    break;
                case "show":
                    Show();
                    break;
                case "quit":
                    PlayerLoop.Quit();
                    output.WriteLine("quit (prefs saved to " + PlayerPrefs.FilePath + ")");
                    // Returning false makes Program's read loop stop.
                    return false;
                default:
                    output.WriteLine("unknown command: " + w[0]);
                    break;
            }
            return true;
        }

        /// <summary>Sets a public field of a game class (Class.field) from text: a static one, or an
        /// instance one on the scene's first object that carries the class; or saves it through the
        /// class's static setter Class.SetField (BowHunterMemory.TournamentHuntNum).</summary>
        void SetField(string target, string text)
        {
            int dot = target.LastIndexOf('.');
            // The class name is looked up only in GameManager's assembly, by its full name.
            Type type = typeof(GameManager).Assembly.GetType(target.Substring(0, dot));
            FieldInfo field = type?.GetField(target.Substring(dot + 1), BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
            // A static field needs no owner; an instance field is set on the first scene object
            // that has a component of that class.
            object owner = field == null || field.IsStatic ? null : PlayerLoop.Objects.Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null);
            if (owner == null && field != null && !field.IsStatic) { output.WriteLine("no object with " + type.Name + " in this scene"); return; }
            // The setter is tried only when no public field matches; Class.Name looks for a public
            // static SetName, and its first parameter gives the value type.
            MethodInfo setter = field == null ? type?.GetMethod("Set" + target.Substring(dot + 1), BindingFlags.Public | BindingFlags.Static) : null;
            Type valueType = field?.FieldType ?? setter?.GetParameters()[0].ParameterType;
            if (valueType == null) { output.WriteLine("no field " + target); return; }
            // The invariant culture makes "1.5" parse the same way everywhere; "true" converts for
            // a bool field.
            object value = valueType == typeof(string) ? text : Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
            if (field != null) field.SetValue(owner, value); else setter.Invoke(null, new[] { value });
            output.WriteLine($"{target} = {value}");
        }

        void Show()
        {
            // Inactive objects and those under inactive parents are skipped.
            foreach (var go in PlayerLoop.Objects.Where(g => g.activeInHierarchy))
            {
                // The first non-empty text among tk2dTextMesh, TextMesh and GUIText is shown.
                string text = go.GetComponent<tk2dTextMesh>()?.text;
                if (string.IsNullOrEmpty(text)) text = go.GetComponent<TextMesh>()?.text;
                if (string.IsNullOrEmpty(text)) text = go.GetComponent<GUIText>()?.text;
                var sprite = go.GetComponent<tk2dSprite>();
                var texture = go.GetComponent<Renderer>()?.material.mainTexture;
                // Sprite id 0 is left out, and an unnamed texture prints its size, such as 64x64.
                output.WriteLine("  " + go.name + (sprite != null && sprite.spriteId != 0 ? " sprite " + sprite.spriteId : "")
                    + (texture == null ? "" : " texture " + (string.IsNullOrEmpty(texture.name) ? texture.width + "x" + texture.height : texture.name))
                    + (string.IsNullOrEmpty(text) ? "" : " \"" + text + "\""));
            }
            foreach (string drawn in GUI.Drawn) output.WriteLine("  gui " + drawn);
        }
    }
}
