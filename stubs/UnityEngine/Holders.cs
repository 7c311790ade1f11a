// Stand-in for the Unity engine (not the engine itself): transforms and the plain holders that
// scripts set and read - textures, materials, renderers, cameras, lights, sound, animation, text,
// GUI textures, render and lightmap settings, immediate-mode GUI (recorded for the host to print).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>Position and rotation of an object; objects are flat, so local equals world.</summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        /// <summary>Only hides and shows: a child is active in the hierarchy only while its parent is.</summary>
        public Transform parent;
        public Vector3 localPosition { get => position; set => position = value; }
        public Quaternion localRotation { get => rotation; set => rotation = value; }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public enum TextureFormat { Alpha8, ARGB4444, RGB24, RGBA32, ARGB32, RGB565 }

    public class Texture2D : Texture
    {
        public TextureFormat format;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width; this.height = height; this.format = format;
        }
        /// <summary>The image file's size from its PNG header (0 x 0 for other files).</summary>
        internal static Texture2D FromFile(string file, string name)
        {
            byte[] head = new byte[24];
            using (var s = File.OpenRead(file)) s.Read(head, 0, head.Length);
            bool png = head[1] == 'P' && head[2] == 'N' && head[3] == 'G';
            int w = png ? head[16] << 24 | head[17] << 16 | head[18] << 8 | head[19] : 0;
            int h = png ? head[20] << 24 | head[21] << 16 | head[22] << 8 | head[23] : 0;
            return new Texture2D(w, h) { name = name };
        }
        /// <summary>Nothing is rendered here, so there are no pixels to read or upload.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
    }

    public class Material : Object
    {
        public Texture mainTexture;
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material materialField;
        public Material material { get => materialField ??= new Material(); set => materialField = value; }
    }
    public class MeshRenderer : Renderer { }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        public float aspect => (float)pixelWidth / pixelHeight;
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
    }

    public class AudioClip : Object { }

    /// <summary>Plays nothing; remembers what it was asked to play.</summary>
    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public readonly List<AudioClip> Played = new List<AudioClip>();
        public void PlayOneShot(AudioClip clip) { Played.Add(clip); }
        /// <summary>Nothing plays here, so there is nothing to stop.</summary>
        public void Stop() { }
    }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }

    public class AnimationState
    {
        public string name;
        public WrapMode wrapMode;
    }

    /// <summary>Knows which clip plays; a clip keeps playing until another is played or it is stopped.</summary>
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public string Playing { get; private set; }
        public AnimationState this[string name] =>
            states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState { name = name };
        public bool Play(string name) { Playing = name; return true; }
        public bool IsPlaying(string name) => Playing == name;
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class GUIElement : Behaviour
    {
        public bool HitTest(Vector3 screenPosition) => Contains(screenPosition);
        protected virtual bool Contains(Vector3 p) => false;
    }

    /// <summary>A texture on the screen; pixelInset is its rectangle in pixels from the bottom-left.</summary>
    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Rect pixelInset;
        public Color color = Color.white;
        protected override bool Contains(Vector3 p) => pixelInset.Contains(new Vector2(p.x, p.y));
    }

    public class GUIText : GUIElement
    {
        public string text = "";
    }

    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
    }

    public static class RenderSettings
    {
        public static Material skybox;
        public static Color fogColor, ambientLight;
        public static float fogDensity, fogStartDistance, fogEndDistance;
    }

    public class LightmapData
    {
        public Texture2D lightmapFar;
    }

    public static class LightmapSettings
    {
        public static LightmapData[] lightmaps = new LightmapData[0];
    }

    /// <summary>Immediate-mode GUI: what OnGUI draws this frame is recorded in Drawn.</summary>
    public static class GUI
    {
        public static readonly List<string> Drawn = new List<string>();
        static readonly Stack<Rect> groups = new Stack<Rect>();
        public static void BeginGroup(Rect position) { groups.Push(position); Drawn.Add("group " + position); }
        public static void EndGroup() { if (groups.Count > 0) groups.Pop(); }
        public static void Box(Rect position, Texture image, string style) =>
            Drawn.Add("box " + (image ? image.name : "") + " " + position + (groups.Count > 0 ? " in " + groups.Peek() : ""));
        public static void Box(Rect position, string text) => Drawn.Add("box \"" + text + "\" " + position);
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute() { }
        public SpaceAttribute(float height) { }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }
}

namespace UnityEngine.UI { internal static class Namespace { } }
namespace UnityEngine.SocialPlatforms { internal static class Namespace { } }
