/*
 * Two lazily created singletons: Singleton<T> for plain classes and UnityAllSceneSingleton<T> for
 * components. Each keeps one static instance per T. Instance is null until Create is called and
 * again after Terminate. Create on an existing instance returns it without running OnInit again.
 * The component version builds a GameObject named after T and keeps it across scene loads.
 */
using UnityEngine;

namespace XGameEngine
{
    /// <summary>
    /// A plain singleton: Create makes the instance and runs OnInit, Terminate runs OnTerminate and
    /// clears it.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static T _instance;

        public static T Instance
        {
            get { return _instance; }
        }

        public static T Create()
        {
            if (_instance == null)
            {
                // OnInit runs after the field is set, so code in it that reads Instance sees the
                // new object.
                _instance = new T();
                (_instance as Singleton<T>).OnInit();
            }
            return _instance;
        }

        public virtual void OnInit()
        {
        }

        public virtual void OnTerminate()
        {
        }

        public void Terminate()
        {
            OnTerminate();
            // OnTerminate runs while Instance still returns the object.
            _instance = null;
        }
    }

    /// <summary>
    /// A singleton component on a GameObject of its own, which scene loads keep.
    /// </summary>
    public class UnityAllSceneSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T _instance;

        public static T Instance
        {
            get { return _instance; }
        }

        public static T Create()
        {
            if (_instance == null)
            {
                GameObject go = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<T>();
                (_instance as UnityAllSceneSingleton<T>).OnInit();
            }
            return _instance;
        }

        protected virtual void Awake()
        {
        }

        public virtual void OnInit()
        {
        }

        public virtual void OnTerminate()
        {
        }

        protected virtual void OnAppQuit()
        {
        }

        /// <summary>
        /// Unity calls this when the application quits, and it forwards to the overridable
        /// OnAppQuit.
        /// </summary>
        private void OnApplicationQuit()
        {
            OnAppQuit();
        }

        public virtual void OnDestroy()
        {
        }

        public void Terminate()
        {
            OnTerminate();
            _instance = null;
        }
    }
}
