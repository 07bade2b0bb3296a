// Stand-in for the game engine's MonoBehaviour (UnityEngine.MonoBehaviour): the script lifecycle
// messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, found by reflection like
// the engine does, private ones too), Invoke/InvokeRepeating and coroutines, run by EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_onEnabled;
        internal bool m_started;
        internal readonly List<Invocation> m_invokes = new List<Invocation>();
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();

        internal sealed class Invocation
        {
            public string method;
            public float due;
            public float repeat;
        }

        private static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();

        // The engine's way: a parameterless method of that name, any visibility, the most derived one.
        internal static MethodInfo FindMessage(Type type, string name)
        {
            string key = type.AssemblyQualifiedName + ":" + name;
            MethodInfo m;
            lock (s_methods)
            {
                if (s_methods.TryGetValue(key, out m))
                {
                    return m;
                }
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    break;
                }
            }
            lock (s_methods)
            {
                s_methods[key] = m;
            }
            return m;
        }

        // Calls a message if the script has it; an exception is logged and the frame goes on, as in the engine.
        internal object SendMessageNow(string name)
        {
            MethodInfo m = FindMessage(GetType(), name);
            if (m == null)
            {
                return null;
            }
            try
            {
                return m.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return null;
        }

        internal void Activate()
        {
            if (!m_awoken)
            {
                m_awoken = true;
                SendMessageNow("Awake");
                if (m_destroyed || !m_gameObject.activeInHierarchy)
                {
                    return;
                }
            }
            if (m_enabled && !m_onEnabled)
            {
                m_onEnabled = true;
                SendMessageNow("OnEnable");
            }
        }

        // An object that goes inactive stops its coroutines; a disabled script keeps them.
        internal void Deactivate(bool objectInactive)
        {
            if (objectInactive)
            {
                StopAllCoroutines();
            }
            if (m_onEnabled)
            {
                m_onEnabled = false;
                SendMessageNow("OnDisable");
            }
        }

        internal void Teardown()
        {
            if (m_onEnabled)
            {
                m_onEnabled = false;
                SendMessageNow("OnDisable");
            }
            if (m_awoken)
            {
                SendMessageNow("OnDestroy");
            }
            m_invokes.Clear();
            StopAllCoroutines();
            EngineLoop.Unregister(this);
        }

        public void Invoke(string methodName, float time)
        {
            m_invokes.Add(new Invocation { method = methodName, due = Time.time + time, repeat = 0f });
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            m_invokes.Add(new Invocation { method = methodName, due = Time.time + time, repeat = repeatRate });
        }

        public void CancelInvoke()
        {
            m_invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            m_invokes.RemoveAll(i => i.method == methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return m_invokes.Exists(i => i.method == methodName);
        }

        // Runs the invokes that are due; a repeating one comes back after its rate.
        internal void RunInvokes()
        {
            foreach (Invocation inv in m_invokes.ToArray())
            {
                if (m_destroyed || !m_invokes.Contains(inv) || inv.due > Time.time)
                {
                    continue;
                }
                if (inv.repeat > 0f)
                {
                    inv.due += inv.repeat;
                }
                else
                {
                    m_invokes.Remove(inv);
                }
                MethodInfo m = FindMessage(GetType(), inv.method);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + inv.method + " couldn't be called.");
                    m_invokes.Remove(inv);
                    continue;
                }
                SendMessageNow(inv.method);
            }
        }

        // The first step runs at once, like the engine; the rest run in the frame loop.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
            {
                throw new NullReferenceException("routine is null");
            }
            Coroutine c = new Coroutine(this, routine);
            if (m_gameObject == null || !m_gameObject.activeInHierarchy)
            {
                // On an inactive object this stub returns a Coroutine already marked done, while
                // Unity logs the same error and returns null. A caller here therefore never gets
                // null back.
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                c.m_done = true;
                return c;
            }
            m_coroutines.Add(c);
            EngineLoop.AddCoroutine(c);
            c.Step();
            return c;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in m_coroutines)
            {
                c.m_done = true;
            }
            m_coroutines.Clear();
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    // A running coroutine: what it waits for, and where it is.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        internal readonly IEnumerator m_routine;
        internal bool m_done;
        internal int m_stepFrame;
        internal float m_resumeAt;
        internal bool m_endOfFrame;
        internal Coroutine m_waitFor;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_owner = owner;
            m_routine = routine;
        }

        // Whether it may go on now; endOfFrame tells which phase of the frame asks.
        internal bool Ready(bool endOfFrame)
        {
            if (m_done)
            {
                return false;
            }
            if (m_endOfFrame)
            {
                return endOfFrame;
            }
            if (endOfFrame || m_stepFrame == Time.frameCount)
            {
                return false;
            }
            if (m_waitFor != null)
            {
                return m_waitFor.m_done;
            }
            return Time.time >= m_resumeAt;
        }

        internal void Step()
        {
            m_stepFrame = Time.frameCount;
            m_endOfFrame = false;
            m_waitFor = null;
            m_resumeAt = 0f;
            bool more;
            try
            {
                more = m_routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                Finish();
                return;
            }
            object current = m_routine.Current;
            if (current is WaitForSeconds)
            {
                m_resumeAt = Time.time + ((WaitForSeconds)current).m_Seconds;
            }
            else if (current is WaitForEndOfFrame)
            {
                m_endOfFrame = true;
            }
            else if (current is Coroutine)
            {
                m_waitFor = (Coroutine)current;
            }
            else if (current is IEnumerator)
            {
                m_waitFor = m_owner.StartCoroutine((IEnumerator)current);
            }
        }

        private void Finish()
        {
            m_done = true;
            m_owner.m_coroutines.Remove(this);
        }
    }
}
