// stand-in only: the engine's player loop (plain stand-in, engine). Steps frames of 0.02 s, sends the lifecycle
// messages (found by name, private ones included), runs coroutines and delayed calls, and destroys at the end of frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class FrameLoop
    {
        // stand-in only: the length of a frame, in seconds (also Time.deltaTime and Time.fixedDeltaTime)
        public const float FrameTime = 0.02f;

        // every object alive (scene objects and prefabs), in creation order
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly List<Delayed> invokes = new List<Delayed>();
        private static readonly List<Component> toStart = new List<Component>();
        private static readonly Dictionary<Type, Messages> messages = new Dictionary<Type, Messages>();
        private static double fixedDebt;

        // stand-in only: true once Application.Quit was called
        public static bool QuitCalled { get; set; }

        // stand-in only: every exception thrown by a message, coroutine or delayed call the loop ran (also logged)
        public static readonly List<Exception> Errors = new List<Exception>();

        private sealed class Delayed
        {
            public MonoBehaviour owner;
            public string method;
            public double time;
            public int frame;
        }

        internal sealed class Messages
        {
            public MethodInfo Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy, OnApplicationPause;
        }

        // stand-in only: one frame: Start of new components, FixedUpdate, Update, delayed calls, coroutines,
        // LateUpdate, end of frame (WaitForEndOfFrame), then the pending Destroys.
        public static void Step()
        {
            Time.frameCount++;
            Time.unscaledTimeD += FrameTime;
            Time.timeD += FrameTime * Time.timeScale;

            Component[] starting = toStart.ToArray();
            toStart.Clear();
            foreach (Component c in starting)
                if (c.enabledSent && !c.started && !c.m_destroyed && c.gameObject.activeInHierarchy)
                {
                    c.started = true;
                    object r = Send(c, Msgs(c).Start, null);
                    IEnumerator routine = r as IEnumerator;
                    if (routine != null && c is MonoBehaviour && c.gameObject.activeInHierarchy)
                        StartCoroutine((MonoBehaviour)c, routine);
                }

            fixedDebt += FrameTime * Time.timeScale;
            while (fixedDebt > FrameTime * 0.5)
            {
                fixedDebt -= FrameTime;
                RunPhase(m => m.FixedUpdate);
                ResumeCoroutines(Coroutine.Wait.FixedUpdate);
            }
            RunPhase(m => m.Update);
            RunInvokes();
            ResumeCoroutines(Coroutine.Wait.Frame);
            RunPhase(m => m.LateUpdate);
            ResumeCoroutines(Coroutine.Wait.EndOfFrame);
            DestroyPending();
            Input.EndFrame();
        }

        // stand-in only: steps as many frames as fit in the given game seconds (at least one)
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
            for (int i = 0; i < frames; i++)
                Step();
        }

        // stand-in only: sends OnApplicationPause(paused) to every component of the active objects
        public static void SendApplicationPause(bool paused)
        {
            foreach (Component c in Collect(m => m.OnApplicationPause))
                if (c.awoken && !c.m_destroyed)
                    Send(c, Msgs(c).OnApplicationPause, new object[] { paused });
        }

        // stand-in only: destroys every object at once (OnDisable, OnDestroy) and resets time, input, PlayerPrefs
        // (memory; no file), the Resources table, Application.platform, QuitCalled and Errors. Tests call it first.
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.m_destroyed && go.transform.m_parent == null)
                    DestroyNow(go);
            objects.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            invokes.Clear();
            toStart.Clear();
            fixedDebt = 0;
            Time.ResetClock();
            Input.ResetAll();
            PlayerPrefs.ResetAll();
            Resources.ResetAll();
            Application.platform = Application.DefaultPlatform;
            QuitCalled = false;
            Errors.Clear();
        }

        // stand-in only: what the screen shows: the active objects (indented by hierarchy) and the texts of the
        // enabled labels, each label's text in quotes after its object's name
        public static string DescribeScreen()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject go in objects)
                if (go.transform.m_parent == null && go.activeInHierarchy)
                    Describe(go, 0, sb);
            return sb.ToString();
        }

        private static void Describe(GameObject go, int depth, StringBuilder sb)
        {
            sb.Append(' ', depth * 2).Append(go.name);
            foreach (Component c in go.components)
            {
                TMPro.TMP_Text label = c as TMPro.TMP_Text;
                if (label != null && label.enabled)
                    sb.Append(" \"").Append((label.text ?? "").Replace("\n", "\\n")).Append('"');
            }
            sb.Append('\n');
            foreach (Transform child in go.transform.children)
                if (child.gameObject.m_activeSelf)
                    Describe(child.gameObject, depth + 1, sb);
        }

        // ---- lifecycle ----

        private static Messages Msgs(Component c)
        {
            if (c.messages != null)
                return c.messages;
            Type type = c.GetType();
            Messages m;
            if (!messages.TryGetValue(type, out m))
            {
                m = new Messages();
                m.Awake = Find(type, "Awake", Type.EmptyTypes);
                m.OnEnable = Find(type, "OnEnable", Type.EmptyTypes);
                m.Start = Find(type, "Start", Type.EmptyTypes);
                m.FixedUpdate = Find(type, "FixedUpdate", Type.EmptyTypes);
                m.Update = Find(type, "Update", Type.EmptyTypes);
                m.LateUpdate = Find(type, "LateUpdate", Type.EmptyTypes);
                m.OnDisable = Find(type, "OnDisable", Type.EmptyTypes);
                m.OnDestroy = Find(type, "OnDestroy", Type.EmptyTypes);
                m.OnApplicationPause = Find(type, "OnApplicationPause", new[] { typeof(bool) });
                messages[type] = m;
            }
            c.messages = m;
            return m;
        }

        private static MethodInfo Find(Type type, string name, Type[] args)
        {
            for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
                if (m != null)
                    return m;
            }
            return null;
        }

        private static object Send(object target, MethodInfo m, object[] args)
        {
            if (m == null)
                return null;
            try
            {
                return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                Report(e);
                return null;
            }
        }

        // sends the method, by name, to every component of the object that has one (an animation event)
        internal static void SendMessage(GameObject go, string method)
        {
            foreach (Component c in go.components.ToArray())
                Send(c, Find(c.GetType(), method, Type.EmptyTypes), null);
        }

        private static void Report(Exception e)
        {
            Errors.Add(e);
            // Uncaught exceptions go to the log as plain errors built from their text here, while
            // the engine's loop logs an uncaught script exception as an exception entry.
            Debug.LogError(e.ToString());
        }

        // brings every component of the object and its children in line with its active state
        internal static void Refresh(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                Reconcile(c);
            foreach (Transform child in go.transform.children.ToArray())
                Refresh(child.gameObject);
        }

        // Awake once when first active, OnEnable when active and on, OnDisable when no longer; the coroutines stop
        // when the object goes inactive
        internal static void Reconcile(Component c)
        {
            if (c.m_destroyed)
                return;
            GameObject go = c.gameObject;
            if (!c.awoken && go.activeInHierarchy)
            {
                c.awoken = true;
                Send(c, Msgs(c).Awake, null);
            }
            bool active = go.activeInHierarchy;
            bool want = c.awoken && active && c.IsOn && !c.m_destroyed;
            if (want && !c.enabledSent)
            {
                c.enabledSent = true;
                if (!c.started)
                    toStart.Add(c);
                Send(c, Msgs(c).OnEnable, null);
            }
            else if (!want && c.enabledSent)
            {
                c.enabledSent = false;
                Send(c, Msgs(c).OnDisable, null);
            }
            if (!active && c is MonoBehaviour && !c.gameObject.activeInHierarchy)
                StopCoroutines((MonoBehaviour)c, null, null);
        }

        // active scene objects, parents before children
        internal static List<GameObject> ActiveObjects()
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in objects)
                if (go.transform.m_parent == null && go.activeInHierarchy)
                    AddActive(go, list);
            return list;
        }

        private static void AddActive(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform child in go.transform.children)
                if (child.gameObject.m_activeSelf)
                    AddActive(child.gameObject, list);
        }

        private static List<Component> Collect(Func<Messages, MethodInfo> message)
        {
            List<Component> list = new List<Component>();
            foreach (GameObject go in ActiveObjects())
                foreach (Component c in go.components)
                    if (message == null || message(Msgs(c)) != null)
                        list.Add(c);
            return list;
        }

        private static void RunPhase(Func<Messages, MethodInfo> message)
        {
            foreach (Component c in Collect(message))
                if (c.started && c.enabledSent && !c.m_destroyed && c.gameObject.activeInHierarchy)
                    Send(c, message(Msgs(c)), null);
        }

        // ---- destroy ----

        internal static void QueueDestroy(Object obj)
        {
            if (!pendingDestroy.Contains(obj))
                pendingDestroy.Add(obj);
        }

        private static void DestroyPending()
        {
            while (pendingDestroy.Count > 0)
            {
                Object[] batch = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (Object o in batch)
                    DestroyNow(o);
            }
            objects.RemoveAll(g => g.m_destroyed);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_destroyed)
                return;
            GameObject go = obj as GameObject;
            Component comp = obj as Component;
            if (go != null)
            {
                List<GameObject> all = new List<GameObject>();
                AddAll(go, all);
                foreach (GameObject g in all)
                    foreach (Component c in g.components.ToArray())
                        Disable(c);
                foreach (GameObject g in all)
                    foreach (Component c in g.components.ToArray())
                        Kill(c);
                Transform t = go.transform;
                if (t.m_parent != null)
                    t.m_parent.children.Remove(t);
                foreach (GameObject g in all)
                    g.m_destroyed = true;
            }
            else if (comp != null)
            {
                // Destroying a Transform does nothing here and reports nothing; the engine also
                // keeps the Transform but logs an error saying it cannot be destroyed.
                if (comp is Transform)
                    return;
                Disable(comp);
                Kill(comp);
                comp.gameObject.components.Remove(comp);
            }
            else
                obj.m_destroyed = true;
        }

        private static void AddAll(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform child in go.transform.children)
                AddAll(child.gameObject, list);
        }

        private static void Disable(Component c)
        {
            if (c.enabledSent)
            {
                c.enabledSent = false;
                Send(c, Msgs(c).OnDisable, null);
            }
            if (c is MonoBehaviour)
            {
                StopCoroutines((MonoBehaviour)c, null, null);
                CancelInvokes((MonoBehaviour)c, null);
            }
        }

        private static void Kill(Component c)
        {
            if (c.m_destroyed)
                return;
            if (c.awoken)
                Send(c, Msgs(c).OnDestroy, null);
            c.m_destroyed = true;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine();
            co.owner = owner;
            co.routine = routine;
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine, Coroutine which)
        {
            foreach (Coroutine co in coroutines)
                if (ReferenceEquals(co.owner, owner) && (routine == null || co.routine == routine) && (which == null || ReferenceEquals(co, which)))
                    Finish(co);
        }

        private static void Finish(Coroutine co)
        {
            co.done = true;
            co.stack.Clear();
        }

        private static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(e);
                    Finish(co);
                    return;
                }
                if (co.done)
                    return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0)
                    {
                        Finish(co);
                        foreach (Coroutine waiting in coroutines.ToArray())
                            if (!waiting.done && waiting.wait == Coroutine.Wait.Other && ReferenceEquals(waiting.other, co))
                                Advance(waiting);
                    }
                    continue;
                }
                object y = top.Current;
                co.frame = Time.frameCount;
                Coroutine other = y as Coroutine;
                IEnumerator nested = y as IEnumerator;
                WaitForSeconds seconds = y as WaitForSeconds;
                if (other != null)
                {
                    co.wait = Coroutine.Wait.Other;
                    co.other = other;
                }
                else if (nested != null)
                {
                    co.stack.Push(nested);
                    continue;
                }
                else if (seconds != null)
                {
                    co.wait = Coroutine.Wait.Seconds;
                    co.until = Time.timeD + seconds.seconds;
                }
                else if (y is WaitForEndOfFrame)
                    co.wait = Coroutine.Wait.EndOfFrame;
                else if (y is WaitForFixedUpdate)
                    co.wait = Coroutine.Wait.FixedUpdate;
                else
                    co.wait = Coroutine.Wait.Frame;
                return;
            }
        }

        private static void ResumeCoroutines(Coroutine.Wait phase)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done)
                    continue;
                bool ready;
                if (phase == Coroutine.Wait.Frame)
                    ready = (co.wait == Coroutine.Wait.Frame && co.frame < Time.frameCount)
                        || (co.wait == Coroutine.Wait.Seconds && co.frame < Time.frameCount && Time.timeD >= co.until - 0.0001)
                        || (co.wait == Coroutine.Wait.Other && co.other.done);
                else if (phase == Coroutine.Wait.FixedUpdate)
                    ready = co.wait == phase && co.frame < Time.frameCount;
                else
                    ready = co.wait == phase;
                if (ready)
                    Advance(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay)
        {
            invokes.Add(new Delayed { owner = owner, method = method, time = Time.timeD + delay, frame = Time.frameCount });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(d => ReferenceEquals(d.owner, owner) && (method == null || d.method == method));
        }

        private static void RunInvokes()
        {
            foreach (Delayed d in invokes.ToArray())
            {
                if (d.frame >= Time.frameCount || Time.timeD < d.time - 0.0001 || !invokes.Contains(d))
                    continue;
                invokes.Remove(d);
                if (!d.owner.m_destroyed)
                {
                    MethodInfo m = Find(d.owner.GetType(), d.method, Type.EmptyTypes);
                    if (m == null)
                        Debug.LogError("Trying to Invoke method: " + d.owner.GetType().Name + "." + d.method + " couldn't be called.");
                    Send(d.owner, m, null);
                }
            }
        }
    }
}
