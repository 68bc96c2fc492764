// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts in
// src/ call, plus the host's part (Engine) that runs frames, Invokes and engine messages.
// Its "screen" is lines printed to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; }
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name, bool active = true)
        {
            this.name = name;
            activeSelf = active;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            // Unlike Unity's SetActive, which prints nothing, this stub logs each change as "name
            // on" or "name off", and the tests read those lines.
            Debug.Log(name + (value ? " on" : " off"));
        }

        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public IEnumerable<MonoBehaviour> Scripts() { return components.OfType<MonoBehaviour>().ToArray(); }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(Tuple.Create(Engine.clock + time, this, methodName));
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
    }

    public class Transform : Component
    {
        public Vector3 eulerAngles;
        /// <summary>
        /// Adds the angles to each Euler component, whereas Unity's Rotate turns the rotation in
        /// local space, which can give other Euler angles once axes mix.
        /// </summary>
        public void Rotate(Vector3 angles) { eulerAngles = eulerAngles + angles; }
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject;
        public Collision(GameObject other) { gameObject = other; }
    }

    public class Animator : Component
    {
        public string state;
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public void Play(string stateName)
        {
            state = stateName;
            // Only records and prints the state name, where Unity's Animator actually plays the
            // state.
            Debug.Log(gameObject.name + " plays " + stateName);
        }

        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { float value; floats.TryGetValue(name, out value); return value; }
    }

    public class GUIText : Component
    {
        string shown;
        public string text
        {
            get { return shown; }
            set { if (value != shown) Debug.Log(gameObject.name + ": " + value); shown = value; }
        }
    }

    public static class Time
    {
        public static float time, deltaTime, timeScale = 1;
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            // Only records and prints the name, where Unity's LoadLevel replaces the scene's
            // objects.
            loadedLevelName = name;
            Debug.Log("load level " + name);
        }
    }

    /// <summary>The host's side: the scene, the clock, the frame loop and the engine's messages.</summary>
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Tuple<double, MonoBehaviour, string>> invokes = new List<Tuple<double, MonoBehaviour, string>>();
        internal static double clock;

        /// <summary>Empties the scene for a fresh level: objects, pending Invokes, clock, time scale, saved values.</summary>
        public static void Clear()
        {
            objects.Clear();
            invokes.Clear();
            PlayerPrefs.ints.Clear();
            clock = 0;
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            Application.loadedLevelName = null;
        }

        /// <summary>Runs one frame of the given length, scaled by Time.timeScale.</summary>
        public static void Frame(float seconds)
        {
            StartScripts();
            Time.deltaTime = seconds * Time.timeScale;
            clock += Time.deltaTime;
            Time.time = (float)clock;
            // FixedUpdate runs once per frame with that frame's delta, where Unity runs it on its
            // own fixed step, zero or more times a frame.
            foreach (var script in ActiveScripts()) Call(script, "FixedUpdate");
            foreach (var script in ActiveScripts()) Call(script, "Update");
            // Frames of 0.02f add up a hair short of whole seconds, so an Invoke due within 0.1 ms runs now.
            Tuple<double, MonoBehaviour, string> due;
            while ((due = invokes.OrderBy(i => i.Item1).FirstOrDefault(i => i.Item1 <= clock + 1e-4)) != null)
            {
                invokes.Remove(due);
                Call(due.Item2, due.Item3);
            }
        }

        /// <summary>Sends an engine message (a trigger, a collision, a button's method) to every script on the object.</summary>
        public static void Send(GameObject target, string method, params object[] args)
        {
            StartScripts();
            foreach (var script in target.Scripts()) Call(script, method, args);
        }

        static IEnumerable<MonoBehaviour> ActiveScripts()
        {
            return objects.ToArray().Where(o => o.activeSelf).SelectMany(o => o.Scripts());
        }

        static void StartScripts()
        {
            foreach (var script in ActiveScripts().Where(s => !s.started))
            {
                // Runs Awake then Start one script at a time, where Unity runs every Awake of a
                // loaded scene before any Start.
                script.started = true;
                Call(script, "Awake");
                Call(script, "Start");
            }
        }

        static void Call(MonoBehaviour script, string method, params object[] args)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found != null && found.GetParameters().Length == args.Length) found.Invoke(script, args);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : GUIText { }

    public class Image : Component
    {
        float fill = 1;
        public float fillAmount
        {
            get { return fill; }
            set { fill = value; Debug.Log(gameObject.name + " fill " + value); }
        }
    }
}

namespace UnityEngine.SceneManagement { }
