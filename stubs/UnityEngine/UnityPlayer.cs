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
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string pendingScene;
        static float fixedTime;

        /// <summary>Tweens and other plug-ins hook here: called with the scaled delta of each fixed step and each frame.</summary>
        internal static event Action<float> FixedStepped;
        internal static event Action<float> FrameStepped;

        public static bool QuitRequested { get; private set; }

        /// <summary>Names a scene: loading it runs build, which makes the scene's objects.</summary>
        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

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
            Time.unscaledDeltaTime = frameTime;
            Time.deltaTime = frameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.frameCount++;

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

        /// <summary>Runs frames until Application.Quit, or until the given seconds of frames have passed.</summary>
        public static void Run(float seconds = float.PositiveInfinity, float frameTime = 0.02f)
        {
            for (float t = 0; t < seconds && !QuitRequested; t += frameTime)
            {
                Frame(frameTime);
                if (!float.IsPositiveInfinity(seconds)) continue;
                System.Threading.Thread.Sleep((int)(frameTime * 1000));
            }
        }

        /// <summary>Destroys what DontDestroyOnLoad does not keep, then builds the named scene.</summary>
        static void LoadPendingScene()
        {
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject go in GameObject.all.ToArray())
                if (go && go.transform.parent == null && !go.keepOnLoad) Object.DestroyImmediate(go);
            Action build;
            if (!scenes.TryGetValue(name, out build)) { Debug.LogError("Scene '" + name + "' is not registered"); return; }
            LoadedScene = name;
            build();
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
            Time.frameCount = 0;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale { get; set; } = 1;
        public static int frameCount { get; internal set; }
    }
}
