// Stand-in for the Unity engine (not on this machine): the device and platform services, with no
// device behind them. Game Center sign-in (Social.localUser) always reports failure; Android Java
// calls return their type's default value.
using System;
using System.Collections.Generic;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        string userName { get; }
        string id { get; }
        bool underage { get; }
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback) { callback(false); }
            public string userName { get { return ""; } }
            public string id { get { return ""; } }
            public bool underage { get { return false; } }
        }

        static readonly ILocalUser user = new LocalUser();
        public static ILocalUser localUser { get { return user; } }
    }

    public class AndroidJavaObject : IDisposable
    {
        public IntPtr GetRawObject() { return IntPtr.Zero; }
        /// <summary>An object field (such as the current activity) is a blank object; any other, its default.</summary>
        public T GetStatic<T>(string fieldName) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject() : default(T); }
        public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
        public void CallStatic(string methodName, params object[] args) { }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}

namespace UnityEngine.UI
{
    public class Dropdown : Behaviour
    {
        public class OptionData
        {
            public OptionData(string text) { this.text = text; }
            public string text { get; set; }
        }

        private List<OptionData> _options = new List<OptionData>();
        public List<OptionData> options { get { return _options; } set { _options = value; } }
    }
}
