// Stand-in for the Unity engine: the player loop (frames, Start, Update, Invoke, taps, scenes),
// time, PlayerPrefs and the calls that leave the game (sound, scene, address), which print a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour script, string method, long due)> invokes = new List<(MonoBehaviour, string, long)>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static long frame;
        internal static string nextScene;

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Registers the builder that makes the scene of that name.</summary>
        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        /// <summary>Drops the world and the PlayerPrefs read so far, then builds the named scene.</summary>
        public static void Open(string scene)
        {
            PlayerPrefs.Unload();
            Load(scene);
        }

        static void Load(string scene)
        {
            objects.Clear();
            invokes.Clear();
            nextScene = null;
            scenes[scene]();
        }

        /// <summary>
        /// One frame: Start for each script of an active object that has not started, the input, Update
        /// for the started scripts of active objects, then each Invoke whose time has come, and last a
        /// scene load asked for during the frame.
        /// </summary>
        public static void Frame(Action input = null)
        {
            foreach (var script in Scripts().Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
            input?.Invoke();
            foreach (var script in Scripts().Where(s => s.started).ToList())
                Call(script, "Update");
            frame++;
            while (invokes.Count > 0)
            {
                var next = invokes.OrderBy(i => i.due).First();
                if (next.due > frame)
                    break;
                invokes.Remove(next);
                Call(next.script, next.method);
            }
            if (nextScene != null)
                Load(nextScene);
        }

        public static void Wait(float seconds)
        {
            for (long n = (long)Math.Round(seconds / FrameTime); n > 0; n--)
                Frame();
        }

        /// <summary>
        /// The event system's part: taps the named active object's button wired to that public method,
        /// then runs one frame. A raycast filter on the object that refuses the tap lets it through.
        /// </summary>
        public static void Tap(string objectName, string method)
        {
            var target = GameObject.Find(objectName);
            var script = target?.GetComponents<MonoBehaviour>().FirstOrDefault(s => s.GetType().GetMethod(method, Type.EmptyTypes) != null);
            if (target == null)
                Console.WriteLine("no active object " + objectName);
            else if (script == null)
                Console.WriteLine(objectName + " has no method " + method);
            else if (target.GetComponents<ICanvasRaycastFilter>().Any(f => !f.IsRaycastLocationValid(new Vector2(), null)))
            {
                Console.WriteLine(objectName + " lets the tap through");
                Frame();
            }
            else
                Frame(() => Call(script, method));
        }

        internal static void Schedule(MonoBehaviour script, string method, float seconds)
        {
            invokes.Add((script, method, frame + (long)Math.Round(seconds / FrameTime)));
        }

        internal static void Cancel(MonoBehaviour script) => invokes.RemoveAll(i => i.script == script);

        static IEnumerable<MonoBehaviour> Scripts() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>());

        static void Call(MonoBehaviour script, string method)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                found?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("exception in " + script.GetType().Name + "." + method + ": " + e.InnerException);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime => Engine.FrameTime;
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("url " + url);
    }

    /// <summary>
    /// Kept in a text file, one key=value a line: the path in the environment variable PLAYERPREFS, else
    /// PlayerPrefs.txt in the working directory. Read at first use, written when a value changes.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string path;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    path = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";
                    values = File.Exists(path)
                        ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            if (Values.TryGetValue(key, out var old) && old == value)
                return;
            values[key] = value;
            Write();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Write();
        }

        internal static void Unload() => values = null;

        static void Write() => File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Ends the current scene at the end of this frame and builds the named one.</summary>
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("scene " + sceneName);
            Engine.nextScene = sceneName;
        }
    }
}
