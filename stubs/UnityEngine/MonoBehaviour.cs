// Stand-in for the Unity engine (not on this machine): MonoBehaviour with its messages, found by
// name as Unity finds them, coroutines and Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

        /// <summary>Calls the message of this name (any access, declared here or in a base class); false when there is none.</summary>
        internal bool SendMessage(string methodName, params object[] args)
        {
            // Only this behaviour is searched, unlike Unity's SendMessage, which reaches every
            // MonoBehaviour on the GameObject and by default logs an error when none has the
            // method; here the first method with that name and argument count wins, whatever its
            // parameter types.
            string key = GetType().FullName + ":" + methodName + ":" + args.Length;
            MethodInfo m;
            if (!messages.TryGetValue(key, out m))
            {
                for (Type t = GetType(); t != null && m == null; t = t.BaseType)
                    foreach (MethodInfo c in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (c.Name == methodName && c.GetParameters().Length == args.Length) { m = c; break; }
                messages[key] = m;
            }
            if (m == null) return false;
            try { m.Invoke(this, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return true;
        }

        internal override void OnDestroyed()
        {
            coroutines.Clear();
            SendMessage("OnDestroy");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine(this, routine);
            coroutines.Add(co);
            co.Step();
            return co;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) return;
            routine.done = true;
            coroutines.Remove(routine);
        }

        /// <summary>Calls the method of this name after delay seconds of game time.</summary>
        public void Invoke(string methodName, float time)
        {
            UnityPlayer.invokes.Add(new UnityPlayer.Invocation { target = this, method = methodName, at = Time.time + time });
        }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Always true in this stub, unlike Unity, where isDone stays false until the operation
        /// finishes.
        /// </summary>
        public bool isDone { get { return true; } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        object waitFor;
        float resumeAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

        internal bool Ready
        {
            get
            {
                if (waitFor is WaitForSeconds) return Time.time >= resumeAt;
                if (waitFor is Coroutine) return ((Coroutine)waitFor).done;
                if (waitFor is WWW) return ((WWW)waitFor).isDone;
                return true;
            }
        }

        /// <summary>Runs the routine to its next yield and notes what it waits for.</summary>
        internal void Step()
        {
            bool more;
            try { more = routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || done)
            {
                done = true;
                owner.coroutines.Remove(this);
                return;
            }
            waitFor = routine.Current;
            if (waitFor is WaitForSeconds) resumeAt = Time.time + ((WaitForSeconds)waitFor).seconds;
            if (waitFor is IEnumerator) waitFor = owner.StartCoroutine((IEnumerator)waitFor);
        }
    }
}
