// Stand-in for the Unity engine (not the engine itself): its object model - objects, components,
// behaviours - as far as the game's scripts use it. Objects are flat (no hierarchy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object other ? this == other : o == null && destroyed;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t) => PlayerLoop.Destroy(obj, t);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            GameObject copy = source.Clone();
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return original is Component c ? copy.GetComponent(c.GetType()) : copy;
        }
        public static Object Instantiate(Object original) { return Instantiate(original, Vector3.zero, Quaternion.identity); }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfField = true;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            PlayerLoop.Register(this);
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();
        public bool activeSelf => activeSelfField;
        public bool activeInHierarchy => activeSelfField && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        [Obsolete] public bool active { get => activeSelfField; set => SetActive(value); }
        public void SetActive(bool value)
        {
            if (activeSelfField == value) return;
            activeSelfField = value;
            // Only this object's own behaviours get Awake, OnEnable or OnDisable here; objects
            // whose transform.parent is this one change activeInHierarchy but get no message,
            // unlike Unity, which passes these messages down the hierarchy.
            if (value) PlayerLoop.Activated(this); else PlayerLoop.Deactivated(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            PlayerLoop.Added(c);
            return c;
        }
        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component[] GetComponents() => components.ToArray();

        /// <summary>Calls the method of that name on every script of this object that has one.</summary>
        public void SendMessage(string methodName, object value)
        {
            // Every script is called even when this object is inactive, and a name that no script
            // has does nothing, unlike Unity, which sends no messages to inactive objects and by
            // default logs an error when nothing receives the message.
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
            {
                var m = PlayerLoop.FindMethod(b.GetType(), methodName);
                if (m != null) m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
            }
        }

        [Obsolete] public Renderer renderer => GetComponent<Renderer>();
        [Obsolete] public Camera camera => GetComponent<Camera>();
        [Obsolete] public GUITexture guiTexture => GetComponent<GUITexture>();
        [Obsolete] public Animation animation => GetComponent<Animation>();
        [Obsolete] public AudioSource audio => GetComponent<AudioSource>();

        public static GameObject Find(string name) =>
            PlayerLoop.Objects.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
        /// <summary>
        /// A tag that is not defined gives null here, and an empty array from
        /// FindGameObjectsWithTag, unlike Unity, which throws for an undefined tag.
        /// </summary>
        public static GameObject FindWithTag(string tag) =>
            PlayerLoop.Objects.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            PlayerLoop.Objects.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();

        /// <summary>A copy of this object with copies of its components (their fields copied shallowly).</summary>
        internal GameObject Clone()
        {
            var copy = new GameObject(name + "(Clone)") { tag = tag, activeSelfField = activeSelfField };
            copy.components.Clear();
            PlayerLoop.Suspend(() =>
            {
                foreach (var c in components)
                {
                    var cc = (Component)Activator.CreateInstance(c.GetType());
                    // Every instance field is copied, private and non-serialized ones too, and
                    // references to components of the source object still point at the source,
                    // unlike Unity, which copies serialized fields and points references within
                    // the copied object at the clone.
                    for (var t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                        foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                            f.SetValue(cc, f.GetValue(c));
                    cc.gameObject = copy;
                    if (cc is Behaviour b) b.ResetRuntimeState();
                    copy.components.Add(cc);
                    PlayerLoop.Added(cc);
                }
            });
            PlayerLoop.Activated(copy);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        [Obsolete] public Renderer renderer => gameObject.GetComponent<Renderer>();
        [Obsolete] public Camera camera => gameObject.GetComponent<Camera>();
        [Obsolete] public Animation animation => gameObject.GetComponent<Animation>();
        [Obsolete] public AudioSource audio => gameObject.GetComponent<AudioSource>();
        [Obsolete] public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
        [Obsolete] public Light light => gameObject.GetComponent<Light>();
        /// <summary>Unity 4's obsolete shortcut: the active state of this component's object.</summary>
        [Obsolete] public bool active { get => gameObject.activeSelf; set => gameObject.SetActive(value); }
    }

    public class Behaviour : Component
    {
        bool enabledField = true;
        internal bool awoken, started, onEnabled;
        public bool enabled
        {
            get => enabledField;
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (value) PlayerLoop.Activated(gameObject); else if (awoken && gameObject.activeInHierarchy) PlayerLoop.Disabled(this);
            }
        }
        public bool isActiveAndEnabled => enabledField && gameObject.activeInHierarchy;
        internal void ResetRuntimeState() { awoken = false; started = false; onEnabled = false; }
    }

    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout = true;

        public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine, null);
        public void StopCoroutine(string methodName) => PlayerLoop.StopCoroutines(this, methodName);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => PlayerLoop.Invoke(this, methodName, time, repeatRate);
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingOn;
        internal bool done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner; this.methodName = methodName; stack.Push(routine);
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
}
