// Stand-in for the Unity engine (not on this machine): the player loop. Tests and the game's start
// drive it frame by frame; each frame runs Start, FixedUpdate, Update, the coroutines, Invoke,
// the tweens and the cameras' image effects, then a pending scene load or quit.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class UnityPlayer
    {
        internal class Invocation { public MonoBehaviour target; public string method; public float at; }

        internal static readonly List<Invocation> invokes = new List<Invocation>();
        static string pendingScene;
        static float fixedTime;

        /// <summary>Tweens and other plug-ins hook here: called with the scaled delta of each fixed step and each frame.</summary>
        internal static event Action<float> FixedStepped;
        internal static event Action<float> FrameStepped;

        public static bool QuitRequested { get; private set; }

        public static string LoadedScene { get; private set; }

        internal static void Added(MonoBehaviour mb)
        {
            if (mb.gameObject.activeInHierarchy) mb.SendMessage("Awake");
        }

        internal static void RequestLoad(string name) { pendingScene = name; }
        internal static void RequestQuit() { QuitRequested = true; }

        static IEnumerable<MonoBehaviour> Live()
        {
            return GameObject.all.ToArray().Where(go => go && go.activeInHierarchy)
                .SelectMany(go => go.components.OfType<MonoBehaviour>().ToArray());
        }

        static void Each(string message, params object[] args)
        {
            foreach (MonoBehaviour mb in Live()) if (mb && mb.enabled) mb.SendMessage(message, args);
        }

        /// <summary>Sends OnApplicationFocus to every live behaviour.</summary>
        public static void Focus(bool focus) { Each("OnApplicationFocus", focus); }

        /// <summary>Runs one frame of frameTime seconds (scaled by Time.timeScale).</summary>
        public static void Frame(float frameTime = 0.02f)
        {
            if (pendingScene != null) LoadPendingScene();
            Time.deltaTime = frameTime * Time.timeScale;
            Time.time += Time.deltaTime;

            foreach (MonoBehaviour mb in Live())
                if (mb && mb.enabled && !mb.started) { mb.started = true; mb.SendMessage("Start"); }

            while (fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
            {
                fixedTime += Time.fixedDeltaTime;
                Each("FixedUpdate");
                if (FixedStepped != null) FixedStepped(Time.fixedDeltaTime);
            }
            Each("Update");

            foreach (MonoBehaviour mb in Live())
                foreach (Coroutine co in mb.coroutines.ToArray())
                    if (mb && !co.done && co.Ready) co.Step();

            foreach (Invocation inv in invokes.Where(i => i.at <= Time.time).ToArray())
            {
                invokes.Remove(inv);
                if (inv.target && inv.target.gameObject.activeInHierarchy) inv.target.SendMessage(inv.method);
            }
            if (FrameStepped != null) FrameStepped(Time.deltaTime);

            foreach (Camera cam in Object.FindObjectsOfType<Camera>()) if (cam.enabled) cam.Render();

            if (QuitRequested) Each("OnApplicationQuit");
            if (pendingScene != null) LoadPendingScene();
        }

        /// <summary>
        /// The player's program: loads the first scene (UNITY_FIRST_SCENE, by default "Initialize")
        /// and runs frames in real time until Application.Quit, or for the seconds given first on
        /// the command line; then the application quits.
        /// </summary>
        public static void Main(string[] args)
        {
            float seconds = args.Length > 0 ? float.Parse(args[0], System.Globalization.CultureInfo.InvariantCulture) : float.PositiveInfinity;
            string first = Environment.GetEnvironmentVariable("UNITY_FIRST_SCENE");
            Application.LoadLevel(string.IsNullOrEmpty(first) ? "Initialize" : first);
            var clock = System.Diagnostics.Stopwatch.StartNew();
            Frame();
            Focus(true);
            while (!QuitRequested && clock.Elapsed.TotalSeconds < seconds)
            {
                System.Threading.Thread.Sleep(20);
                Frame();
            }
            if (!QuitRequested) { QuitRequested = true; Each("OnApplicationQuit"); }
        }

        /// <summary>
        /// Destroys what DontDestroyOnLoad does not keep, then loads the named scene. Scenes are
        /// not stored here: a scene holds one object of its name with the project's component of
        /// that name.
        /// </summary>
        static void LoadPendingScene()
        {
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject go in GameObject.all.ToArray())
                if (go && go.transform.parent == null && !go.keepOnLoad) Object.DestroyImmediate(go);
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null && typeof(MonoBehaviour).IsAssignableFrom(t));
            if (type == null) { Debug.LogError("Scene '" + name + "' not found"); return; }
            LoadedScene = name;
            new GameObject(name).AddComponent(type);
        }

        /// <summary>Starts the player afresh: no objects, no pending work, the clock at zero.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.all.ToArray()) if (go && go.transform.parent == null) Object.DestroyImmediate(go);
            GameObject.all.Clear();
            invokes.Clear();
            pendingScene = null;
            QuitRequested = false;
            Time.time = fixedTime = 0;
            Time.timeScale = 1;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale { get; set; } = 1;
    }
}
