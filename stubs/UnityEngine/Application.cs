// Stand-in for the Unity engine (not on this machine): Application, Debug, Input, Resources,
// PlayerPrefs and WWW. Platform, language and data paths come from settings (environment
// variables), defaulting to the desktop player on this machine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public enum SystemLanguage
    {
        Chinese, ChineseSimplified, ChineseTraditional, English, French, German, Indonesian, Italian, Japanese,
        Portuguese, Russian, Spanish, Thai, Turkish, Vietnamese, Unknown
    }

    public static class Application
    {
        static string Setting(string name, string fallback)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? fallback : v;
        }

        public static bool isPlaying { get { return true; } }

        /// <summary>UNITY_PLATFORM names a RuntimePlatform; by default the desktop player of this machine.</summary>
        public static RuntimePlatform platform
        {
            get
            {
                RuntimePlatform p;
                string fallback = OperatingSystem.IsWindows() ? "WindowsPlayer" : OperatingSystem.IsMacOS() ? "OSXPlayer" : "LinuxPlayer";
                return Enum.TryParse(Setting("UNITY_PLATFORM", fallback), out p) ? p : RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>UNITY_SYSTEM_LANGUAGE names a SystemLanguage; by default the language of the machine's culture.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                SystemLanguage l;
                if (Enum.TryParse(Setting("UNITY_SYSTEM_LANGUAGE", ""), out l)) return l;
                CultureInfo c = CultureInfo.CurrentUICulture;
                if (c.TwoLetterISOLanguageName == "zh")
                    return c.Name.Contains("Hant") || c.Name.EndsWith("TW") || c.Name.EndsWith("HK") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                CultureInfo neutral = c.IsNeutralCulture ? c : c.Parent;
                if (Enum.TryParse(neutral.EnglishName, out l)) return l;
                return SystemLanguage.Unknown;
            }
        }

        /// <summary>UNITY_PERSISTENT_DATA_PATH, by default a folder of the user's local application data.</summary>
        public static string persistentDataPath
        {
            get { return Setting("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Game")); }
        }

        /// <summary>UNITY_STREAMING_ASSETS_PATH, by default the data folder beside the program.</summary>
        public static string streamingAssetsPath
        {
            get { return Setting("UNITY_STREAMING_ASSETS_PATH", Path.Combine(AppContext.BaseDirectory, "data")); }
        }

        /// <summary>Unloads the current scene's objects, keeping those marked DontDestroyOnLoad, then loads the named scene at the end of the frame.</summary>
        public static void LoadLevel(string name) { UnityPlayer.RequestLoad(name); }

        /// <summary>Ends the player loop after this frame.</summary>
        public static void Quit() { UnityPlayer.RequestQuit(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine(exception); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }

    public enum KeyCode { Escape = 27 }

    /// <summary>No keyboard or touch screen: no key is ever down.</summary>
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) { return false; }
    }

    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    /// <summary>Preferences kept in PlayerPrefs.json under Application.persistentDataPath, so they survive a restart.</summary>
    public static class PlayerPrefs
    {
        static string loadedFrom;
        static Dictionary<string, string> strings;
        static Dictionary<string, int> ints;

        class Stored { public Dictionary<string, string> strings { get; set; } public Dictionary<string, int> ints { get; set; } }

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static void Load()
        {
            if (loadedFrom == FilePath) return;
            loadedFrom = FilePath;
            Stored s = File.Exists(loadedFrom) ? JsonSerializer.Deserialize<Stored>(File.ReadAllText(loadedFrom)) : null;
            strings = s != null && s.strings != null ? s.strings : new Dictionary<string, string>();
            ints = s != null && s.ints != null ? s.ints : new Dictionary<string, int>();
        }

        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(loadedFrom));
            File.WriteAllText(loadedFrom, JsonSerializer.Serialize(new Stored { strings = strings, ints = ints }));
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { Load(); string v; return strings.TryGetValue(key, out v) ? v : defaultValue; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { Load(); int v; return ints.TryGetValue(key, out v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Load(); ints.Remove(key); strings[key] = value; Save(); }
        public static void SetInt(string key, int value) { Load(); strings.Remove(key); ints[key] = value; Save(); }
        public static bool HasKey(string key) { Load(); return strings.ContainsKey(key) || ints.ContainsKey(key); }
        public static void DeleteAll() { Load(); strings.Clear(); ints.Clear(); Save(); }
    }

    /// <summary>A GET of an http:// or file:// URL on a background task; a coroutine can yield on it until it is done.</summary>
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient();
        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        readonly Task task;
        byte[] _bytes = new byte[0];
        string _error;

        public WWW(string url)
        {
            this.url = url;
            task = Task.Run(() => Fetch(url));
        }

        async Task Fetch(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile) { _bytes = File.ReadAllBytes(uri.LocalPath); return; }
                using (HttpResponseMessage r = await http.GetAsync(uri, cancel.Token))
                {
                    byte[] body = await r.Content.ReadAsByteArrayAsync(cancel.Token);
                    if (r.IsSuccessStatusCode) _bytes = body;
                    else _error = (int)r.StatusCode + " " + r.ReasonPhrase;
                }
            }
            catch (Exception e) { _error = e.Message; }
        }

        public string url { get; private set; }
        public bool isDone { get { return task.IsCompleted || cancel.IsCancellationRequested; } }
        public string error { get { Wait(); return _error; } }
        public byte[] bytes { get { Wait(); return _bytes; } }
        public string text { get { Wait(); return Encoding.UTF8.GetString(_bytes); } }

        void Wait()
        {
            if (!cancel.IsCancellationRequested) task.Wait();
        }

        /// <summary>Aborts the request; a coroutine waiting on it resumes.</summary>
        public void Dispose()
        {
            if (!task.IsCompleted) { _error = "aborted"; cancel.Cancel(); }
        }
    }
}
