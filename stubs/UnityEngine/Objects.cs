// Stand-in for the engine's object model (UnityEngine): objects, components, scripts and the
// frame loop that sends them their messages by name. Not the real engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Compares references, as the engine does for live objects.
        public static bool operator ==(Object a, Object b) { return ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !ReferenceEquals(a, b); }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Gives the name alone, unlike Unity, where ToString adds the type in parentheses after
        /// the name.
        /// </summary>
        public override string ToString() { return name; }
    }

    // Blank placeholders: art and sound are not part of the project.
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class AudioClip : Object { }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here, so switching it sends no OnEnable or OnDisable, unlike Unity's
        /// enabled property, which does. A disabled script misses only Start, Update and mouse
        /// messages in Frame.
        /// </summary>
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal float resumeAt;
    }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        // Runs the routine up to its first yield now, and the rest on later frames.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { routine = routine };
            if (Engine.Advance(c))
                Engine.coroutines.Add(c);
            return c;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public IEnumerable<Component> Components { get { return components; } }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        // A script added to a live object gets Awake, then Main, at once; on an inactive one, when it goes live.
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (c is MonoBehaviour m)
            {
                Engine.scripts.Add(m);
                if (activeInHierarchy) Engine.Wake(m);
            }
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (var c in components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        /// <summary>
        /// Only wakes scripts that have not yet had Awake. Unlike Unity, it sends no OnEnable or
        /// OnDisable, and deactivating calls nothing at all.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
            if (activeInHierarchy) WakeAll(transform);
        }

        static void WakeAll(Transform t)
        {
            if (!t.gameObject.active) return;
            foreach (var c in t.gameObject.components)
                if (c is MonoBehaviour m) Engine.Wake(m);
            foreach (var child in t.children.ToArray()) WakeAll(child);
        }
    }

    // Runs the frames: mouse messages, Start, Update, then coroutines, as the engine does.
    public static class Engine
    {
        public const float Step = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static GameObject pressed;
        static bool wasHeld;

        public static IEnumerable<GameObject> Objects { get { return objects; } }
        public static float time { get; private set; }
        public static bool QuitRequested { get; internal set; }

        // Mouse and keyboard as the host feeds them for the next frame.
        public static bool MouseHeld;
        public static GameObject MouseTarget;
        public static bool EscapeHeld;

        public static void Reset()
        {
            objects.Clear();
            scripts.Clear();
            coroutines.Clear();
            pressed = null;
            wasHeld = MouseHeld = EscapeHeld = false;
            MouseTarget = null;
            time = 0;
            QuitRequested = false;
            Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
            PlayerPrefs.Reset();
        }

        // Finds a message by name whatever its access modifier, and calls it if there is one.
        public static void Send(MonoBehaviour script, string message)
        {
            var key = (script.GetType(), message);
            if (!messages.TryGetValue(key, out MethodInfo method))
            {
                method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                messages[key] = method;
            }
            if (method == null) return;
            object result = method.Invoke(script, null);
            if (result is IEnumerator routine) script.StartCoroutine(routine);
        }

        internal static void Wake(MonoBehaviour m)
        {
            if (m.awoken) return;
            m.awoken = true;
            Send(m, "Awake");
            Send(m, "Main");
        }

        static void SendToObject(GameObject go, string message)
        {
            if (go == null || !go.activeInHierarchy) return;
            foreach (var c in new List<Component>(go.Components))
                if (c is MonoBehaviour m && m.enabled) Send(m, message);
        }

        public static void Frame()
        {
            time += Step;
            Input.mouseDown = MouseHeld && !wasHeld;
            Input.escape = EscapeHeld;
            if (Input.mouseDown)
            {
                pressed = MouseTarget;
                SendToObject(pressed, "OnMouseDown");
            }
            else if (MouseHeld)
            {
                SendToObject(pressed, "OnMouseDrag");
            }
            else if (wasHeld)
            {
                SendToObject(pressed, "OnMouseUp");
                pressed = null;
            }
            wasHeld = MouseHeld;
            foreach (var m in scripts.ToArray())
            {
                if (!m.enabled || !m.gameObject.activeInHierarchy) continue;
                if (!m.started)
                {
                    m.started = true;
                    Send(m, "Start");
                }
                Send(m, "Update");
            }
            foreach (var c in coroutines.ToArray())
                if (time >= c.resumeAt && !Advance(c)) coroutines.Remove(c);
        }

        // Runs a coroutine to its next yield; false when it has ended.
        internal static bool Advance(Coroutine c)
        {
            if (!c.routine.MoveNext()) return false;
            c.resumeAt = c.routine.Current is WaitForSeconds w ? time + w.seconds : time + Step / 2;
            return true;
        }
    }
}
