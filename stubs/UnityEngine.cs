// Stand-in for the Unity engine: the few parts of UnityEngine that the scenes use, run on simulated time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { class Placeholder { } }
namespace UnityEngine.SceneManagement { class Placeholder { } }
namespace UnityEngine.SocialPlatforms { class Placeholder { } }

namespace UnityEngine
{
    public static class Engine
    {
        public const float step = 0.02f;
        public static string level;
        internal static List<GameObject> objects = new List<GameObject>();
        internal static string pending;
        static int frame;
        static List<Routine> routines = new List<Routine>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        class Routine { public MonoBehaviour owner; public IEnumerator body; public float wake; }

        public static float time { get { return frame * step; } }

        public static void Print(string text) { Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "[{0,7:0.00}s] {1}", time, text)); }

        public static Type GameType(string name) { return Assembly.Load("Assembly-CSharp").GetType(name); }

        static List<MonoBehaviour> behaviours { get { return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList(); } }

        public static void Frame()
        {
            frame++;
            // Here Start runs for every new behaviour, and Update for every enabled one whatever
            // its object's activeSelf; Unity runs neither for disabled behaviours or inactive
            // objects.
            foreach (var b in behaviours.Where(b => !b.started)) { b.started = true; b.Call("Start"); }
            foreach (var b in behaviours.Where(b => b.enabled && b.alive)) b.Call("Update");
            // Trigger checks come after Update here; Unity runs physics and its trigger messages
            // before Update.
            Physics();
            foreach (var r in routines.Where(r => r.wake <= time + step / 4).ToList()) Advance(r);
            if (pending != null) Load();
        }

        public static void Run(float seconds)
        {
            for (float end = time + seconds - step / 2; time < end;) Frame();
        }

        public static void Settle(float cap = 600)
        {
            float end = time + cap;
            do Frame(); while (time < end && (pending != null || routines.Count > 0 || behaviours.Any(b => !b.started || b.busy)));
        }

        public static void PressKey(KeyCode key)
        {
            Input.down = key;
            Frame();
            Input.down = KeyCode.None;
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Advance(r);
        }

        static void Advance(Routine r)
        {
            if (!r.owner.alive || !r.body.MoveNext()) { routines.Remove(r); return; }
            var wait = r.body.Current as WaitForSeconds;
            r.wake = time + (wait != null ? wait.seconds : step / 2);
        }

        static void Physics()
        {
            // Here any two enabled colliders whose boxes overlap get OnTriggerEnter, each box
            // centred on position and sized by localScale; Unity also needs a trigger collider and
            // a Rigidbody.
            var colliders = objects.SelectMany(o => o.components.OfType<Collider>()).Where(c => c.enabled).ToList();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (!Overlap(a.gameObject.transform, b.gameObject.transform)) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    a.gameObject.SendMessage("OnTriggerEnter", b, SendMessageOptions.DontRequireReceiver);
                    b.gameObject.SendMessage("OnTriggerEnter", a, SendMessageOptions.DontRequireReceiver);
                }
            touching = now;
        }

        static bool Overlap(Transform a, Transform b)
        {
            return Math.Abs(a.position.x - b.position.x) * 2 < Math.Abs(a.localScale.x) + Math.Abs(b.localScale.x)
                && Math.Abs(a.position.y - b.position.y) * 2 < Math.Abs(a.localScale.y) + Math.Abs(b.localScale.y)
                && Math.Abs(a.position.z - b.position.z) * 2 < Math.Abs(a.localScale.z) + Math.Abs(b.localScale.z);
        }

        static void Load()
        {
            string name = pending;
            pending = null;
            var type = GameType(name);
            if (type == null) { Print("level " + name + " is not in the build"); return; }
            objects.Clear();
            routines.Clear();
            touching.Clear();
            level = name;
            // A level here is a compiled class of the same name, and its public GameObject fields
            // are filled with new inactive objects; Unity loads a scene asset instead.
            var scene = new GameObject(name).AddComponent(type);
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(GameObject)))
            {
                var o = new GameObject(field.Name);
                o.activeSelf = false;
                field.SetValue(scene, o);
            }
            Print("level " + name + " loaded");
        }
    }

    public class Object
    {
        /// <summary>
        /// Destruction is immediate here; Unity delays it until after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj) { obj.Remove(); }

        internal virtual void Remove() { }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class GameObject : Object
    {
        public string name;
        public Transform transform;
        public bool activeSelf = true;
        internal List<Component> components = new List<Component>();
        internal bool destroyed;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public static GameObject Find(string name)
        {
            // An unknown name makes a new empty object here, unlike Unity, which returns null.
            return Engine.objects.Find(o => o.name == name) ?? new GameObject(name);
        }

        public T GetComponent<T>() where T : Component
        {
            // A missing component is added here, unlike Unity, which returns null.
            return components.OfType<T>().FirstOrDefault() ?? (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            (c as MonoBehaviour)?.Call("Awake");
            return c;
        }

        public void SetActive(bool value)
        {
            if (value != activeSelf) Engine.Print(name + (value ? " shown" : " hidden"));
            activeSelf = value;
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) received |= b.Call(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver) Engine.Print(name + ": nothing receives " + methodName);
        }

        internal override void Remove()
        {
            destroyed = true;
            Engine.objects.Remove(this);
            Engine.Print(name + " destroyed");
        }
    }

    public class Transform
    {
        public GameObject gameObject;
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public string name { get { return gameObject.name; } }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool destroyed;

        internal bool alive { get { return !destroyed && !gameObject.destroyed; } }

        internal void Detach()
        {
            destroyed = true;
            gameObject.components.Remove(this);
        }

        internal override void Remove()
        {
            Detach();
            Engine.Print(gameObject.name + " " + GetType().Name + " removed");
        }
    }

    public class Behaviour : Component
    {
        bool? on;

        public bool enabled
        {
            get { return on ?? true; }
            set
            {
                if (on != value) Engine.Print(gameObject.name + " " + GetType().Name + (value ? " on" : " off"));
                on = value;
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        internal virtual bool busy { get { return false; } }

        internal bool Call(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return false;
            var result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            if (result is IEnumerator) Engine.StartRoutine(this, (IEnumerator)result);
            return true;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { }

    public class Animator : Behaviour { }

    public class SpriteRenderer : Behaviour
    {
        Color current = new Color(1, 1, 1);

        public Color color
        {
            get { return current; }
            set
            {
                if (!value.Equals(current)) Engine.Print(gameObject.name + " colour " + value);
                current = value;
            }
        }
    }

    public class Playback : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Engine.Print(gameObject.name + " " + GetType().Name + " plays");
        }

        public void Stop()
        {
            if (isPlaying) Engine.Print(gameObject.name + " " + GetType().Name + " stops");
            isPlaying = false;
        }
    }

    public class AudioSource : Playback { }

    public class ParticleSystem : Playback { }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z); }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }

        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", r, g, b, a); }
    }

    public class Camera
    {
        public static Camera main = new Camera();
        public float aspect;

        /// <summary>
        /// Points pass through unchanged here; Unity maps screen coordinates through the camera's
        /// projection.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static Vector3 mousePosition;
        internal static KeyCode down;

        public static bool GetKeyDown(KeyCode key) { return key == down; }
    }

    public static class Cursor
    {
        public static bool visible;
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Print("log: " + message); }
    }

    public static class Application
    {
        public static void LoadLevel(string name) { Engine.pending = name; }

        /// <summary>
        /// Here an index becomes the name scene plus that number, unlike Unity, which loads by
        /// build index.
        /// </summary>
        public static void LoadLevel(int index) { LoadLevel("scene" + index); }
    }
}
