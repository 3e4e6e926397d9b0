// Stand-in for Unity's player loop (Unity engine internals): the scene roots, the lifecycle, the frame loop and a text dump.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>The headless player loop. The start program calls Tick(dt) once per frame, Dump() to look at the screen
    /// and FindByPath(path) to reach an object; scenes come from SceneManager.Register.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> s_roots = new List<GameObject>();
        internal static bool s_assetMode;
        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<Invocation> s_invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();
        static bool s_inEndOfFrame, s_initialized;
        static float s_fixedTime;

        /// <summary>True once Application.Quit was called.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Runs one frame: pending scene load, Start, FixedUpdate steps, Update, Invoke timers, coroutines, LateUpdate,
        /// end-of-frame coroutines, then the destroys that are due. Time advances by dt (scaled by Time.timeScale).</summary>
        public static void Tick(float dt)
        {
            // Initializers run on the first Tick, before that frame's pending scene load, whatever
            // load type their attribute names; in Unity the default load type, AfterSceneLoad,
            // runs them after the first scene has loaded.
            if (!s_initialized) { s_initialized = true; RunInitializers(); }
            Time.Advance(dt);
            SceneManager.LoadPending();
            MonoBehaviour[] live = s_behaviours.ToArray();
            foreach (MonoBehaviour mb in live)
                if (!mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) { mb.m_started = true; Messages.Call(mb, "Start"); }
            for (int step = 0; s_fixedTime + Time.fixedDeltaTime <= Time.time; step++)
            {
                // With fixedDeltaTime 0.02 and 1 s elapsed from a level fixed clock, 17 steps of
                // 0.02 and then one jump to Time.time give 18 FixedUpdate passes, and the rest of
                // the fixed time is dropped; Unity bounds catch-up through Time.maximumDeltaTime,
                // which caps how far Time.time advances per frame, not through a step count.
                s_fixedTime = step < 17 ? s_fixedTime + Time.fixedDeltaTime : Time.time;   // Unity's default maximumDeltaTime caps the catch-up
                foreach (MonoBehaviour mb in s_behaviours.ToArray())
                    if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) Messages.Call(mb, "FixedUpdate");
            }
            foreach (MonoBehaviour mb in live)
                if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) Messages.Call(mb, "Update");
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
                if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) Messages.Call(mb, "LateUpdate");
            s_inEndOfFrame = true;
            try { RunCoroutines(true); } finally { s_inEndOfFrame = false; }
            // Due destroys run after the end-of-frame coroutines, so an object whose destroy falls
            // due this frame is still live when those coroutines resume; Unity finishes such
            // destruction before rendering, ahead of WaitForEndOfFrame.
            foreach (KeyValuePair<Object, float> d in s_destroys.ToArray())
                if (d.Value <= Time.time) { s_destroys.Remove(d); DestroyNow(d.Key); }
        }

        /// <summary>Calls every static method marked [RuntimeInitializeOnLoadMethod] in the loaded assemblies.</summary>
        static void RunInitializers()
        {
            const System.Reflection.BindingFlags F = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic || asm.GetName().Name.StartsWith("System") || asm.GetName().Name.StartsWith("Microsoft")) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = Array.FindAll(e.Types, t => t != null); }
                foreach (Type t in types)
                    foreach (System.Reflection.MethodInfo m in t.GetMethods(F))
                        if (m.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute), false) && m.GetParameters().Length == 0) Messages.Invoke(null, m, null);
            }
        }

        /// <summary>The active objects as indented text: name, component types and each component's text.</summary>
        public static string Dump()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject go in s_roots.ToArray()) DumpTree(sb, go, 0);
            return sb.ToString();
        }
        static void DumpTree(StringBuilder sb, GameObject go, int depth)
        {
            if (!go.m_activeSelf) return;
            sb.Append(' ', depth * 2).Append(go.name);
            List<string> names = new List<string>();
            foreach (Component c in go.m_components) if (!(c is Transform)) names.Add(c is Behaviour b && !b.m_enabled ? c.GetType().Name + "(off)" : c.GetType().Name);
            if (names.Count > 0) sb.Append(" [").Append(string.Join(", ", names)).Append(']');
            foreach (Component c in go.m_components)
            {
                string text = c.DumpText();
                if (text != null) sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            }
            sb.Append('\n');
            foreach (Transform child in go.transform.m_children.ToArray()) DumpTree(sb, child.m_gameObject, depth + 1);
        }

        /// <summary>A tap on an object of the 3D world (no UI handler takes it): during the next frame the left mouse button is down
        /// and a ray from a camera hits that object (Input, Physics).</summary>
        public static void Tap(GameObject go)
        {
            s_tapped = go;
            s_tapFrame = Time.frameCount + 1;
        }

        /// <summary>The object tapped in this frame, or null.</summary>
        internal static GameObject Tapped => Time.frameCount == s_tapFrame ? s_tapped : null;
        static GameObject s_tapped;
        static int s_tapFrame = -1;

        /// <summary>The scene object at a slash path of names, from a root first, else from any object: where several match, an
        /// active one (what the user sees), else an inactive one.
        /// One name may end in [n]: the n-th (from 1) of the siblings of that name, e.g. a list's cells.</summary>
        public static GameObject FindByPath(string path)
        {
            int open = path.IndexOf('['), close = path.IndexOf(']', open + 1);
            if (open < 0 || close < 0 || !int.TryParse(path.Substring(open + 1, close - open - 1), out int n)) return Find(path, false) ?? Find(path, true);
            GameObject first = Find(path.Substring(0, open), false);
            if (first == null) return null;
            List<GameObject> same = new List<GameObject>();
            Transform parent = first.transform.parent;
            foreach (GameObject g in parent == null ? s_roots : parent.m_children.ConvertAll(c => c.m_gameObject)) if (g.name == first.name) same.Add(g);
            if (n < 1 || n > same.Count) return null;
            string rest = path.Substring(close + 1).TrimStart('/');
            return rest.Length == 0 ? same[n - 1] : same[n - 1].transform.Find(rest)?.gameObject;
        }

        internal static GameObject Find(string path, bool includeInactive)
        {
            bool anchored = path.StartsWith("/");
            string[] parts = path.Trim('/').Split(new[] { '/' }, 2);
            foreach (bool fromRoots in new[] { true, false })
            {
                if (!fromRoots && anchored) break;
                foreach (GameObject root in s_roots.ToArray())
                    foreach (GameObject go in fromRoots ? new[] { root } : root.Tree(includeInactive))
                    {
                        if (go.name != parts[0] || !(includeInactive || go.activeInHierarchy)) continue;
                        Transform t = parts.Length > 1 ? go.transform.Find(parts[1]) : go.transform;
                        if (t != null && (includeInactive || t.m_gameObject.activeInHierarchy)) return t.m_gameObject;
                    }
            }
            return null;
        }

        // ---- components and lifecycle ----

        internal static Component CreateComponent(GameObject go, Type type)
        {
            GameObject prev = Component.s_pendingOwner;
            Component.s_pendingOwner = go;
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
            finally { Component.s_pendingOwner = prev; }
            c.m_gameObject = go;
            go.m_components.Add(c);
            return c;
        }

        internal static Component AddComponent(GameObject go, Type type, bool fill)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return go.transform;
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (go.GetComponent(req.m_Type0) == null) AddComponent(go, req.m_Type0, fill);
            Component c = CreateComponent(go, type);
            if (fill) SerializedFields.Fill(c);
            Refresh(c);
            return c;
        }

        /// <summary>Brings a component's lifecycle in line with its object's state: Awake, OnEnable or OnDisable as due.</summary>
        internal static void Refresh(Component c)
        {
            if (c is Animator animator) animator.Refresh();
            if (!(c is MonoBehaviour mb) || mb.m_destroyed) return;
            if (mb.m_gameObject.activeInHierarchy)
            {
                if (!mb.m_awoken)
                {
                    mb.m_awoken = true;
                    s_behaviours.Add(mb);
                    Messages.Call(mb, "Awake");
                    if (mb.m_destroyed || !mb.m_gameObject.activeInHierarchy) return;
                }
                if (mb.m_enabled != mb.m_onEnabled)
                {
                    mb.m_onEnabled = mb.m_enabled;
                    Messages.Call(mb, mb.m_enabled ? "OnEnable" : "OnDisable");
                }
            }
            else if (mb.m_onEnabled)
            {
                mb.m_onEnabled = false;
                Messages.Call(mb, "OnDisable");
                StopCoroutines(mb, co => true);
            }
        }

        internal static void RefreshTree(GameObject go)
        {
            foreach (GameObject g in go.Tree(true))
                foreach (Component c in g.m_components.ToArray()) Refresh(c);
        }

        internal static void ScheduleDestroy(Object obj, float time) => s_destroys.Add(new KeyValuePair<Object, float>(obj, time));

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.m_destroyed) return;
            if (obj is GameObject go)
            {
                List<GameObject> tree = new List<GameObject>(go.Tree(true));
                foreach (GameObject g in tree)
                    foreach (Component c in g.m_components.ToArray())
                        if (c is MonoBehaviour mb && mb.m_onEnabled) { mb.m_onEnabled = false; Messages.Call(mb, "OnDisable"); }
                foreach (GameObject g in tree)
                    foreach (Component c in g.m_components.ToArray()) EndComponent(c);
                foreach (GameObject g in tree) g.m_destroyed = true;
                go.transform.Detach();
            }
            else if (obj is Transform)
                Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
            else if (obj is Component comp)
            {
                if (comp is MonoBehaviour mb && mb.m_onEnabled) { mb.m_onEnabled = false; Messages.Call(mb, "OnDisable"); }
                EndComponent(comp);
                comp.m_gameObject.m_components.Remove(comp);
            }
            else obj.m_destroyed = true;
        }

        static void EndComponent(Component c)
        {
            if (c.m_destroyed) return;
            if (c is MonoBehaviour mb)
            {
                if (mb.m_awoken) Messages.Call(mb, "OnDestroy");
                StopCoroutines(mb, co => true);
                CancelInvoke(mb, null);
                s_behaviours.Remove(mb);
            }
            c.m_destroyed = true;
        }

        /// <summary>Ends every scene root that is not marked DontDestroyOnLoad (scene change).</summary>
        internal static void EndSceneRoots()
        {
            foreach (GameObject go in s_roots.ToArray()) if (!go.m_dontDestroy) DestroyNow(go);
        }

        internal static void BroadcastAll(string message, object value)
        {
            foreach (GameObject root in s_roots.ToArray())
                foreach (GameObject go in root.Tree(false)) Messages.Send(go, message, value);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { m_owner = owner, m_routine = routine };
            s_coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
                if (c.m_owner == (object)owner && which(c)) { c.m_done = true; s_coroutines.Remove(c); }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (c.m_done) continue;
                if (c.m_owner.m_destroyed || !c.m_owner.gameObject.activeInHierarchy) { c.m_done = true; s_coroutines.Remove(c); continue; }
                bool ready;
                switch (c.m_wait)
                {
                    case Coroutine.Wait.Frame: ready = !endOfFrame && Time.frameCount >= c.m_frame; break;
                    case Coroutine.Wait.Seconds: ready = !endOfFrame && Time.time >= c.m_until; break;
                    case Coroutine.Wait.EndOfFrame: ready = endOfFrame && Time.frameCount >= c.m_frame; break;
                    case Coroutine.Wait.Www: ready = !endOfFrame && c.m_www.isDone; break;
                    default: ready = false; break;
                }
                if (ready) Step(c);
            }
        }

        /// <summary>Runs the coroutine up to its next yield and records what it waits for.</summary>
        static void Step(Coroutine c)
        {
            while (!c.m_done)
            {
                bool more;
                try { more = c.m_routine.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; }
                if (!more) { Finish(c); return; }
                object y = c.m_routine.Current;
                if (y is IEnumerator nested && !(y is Coroutine))
                {
                    Coroutine sub = new Coroutine { m_owner = c.m_owner, m_routine = nested };
                    s_coroutines.Add(sub);
                    Step(sub);
                    if (sub.m_done) continue;
                    y = sub;
                }
                if (y is WaitForSeconds w) { c.m_wait = Coroutine.Wait.Seconds; c.m_until = Time.time + w.m_seconds; }
                else if (y is WaitForEndOfFrame) { c.m_wait = Coroutine.Wait.EndOfFrame; c.m_frame = s_inEndOfFrame ? Time.frameCount + 1 : Time.frameCount; }
                else if (y is WWW www) { c.m_wait = Coroutine.Wait.Www; c.m_www = www; }
                else if (y is Coroutine child && !child.m_done) { c.m_wait = Coroutine.Wait.Child; child.m_waiters.Add(c); }
                else { c.m_wait = Coroutine.Wait.Frame; c.m_frame = Time.frameCount + 1; }
                return;
            }
        }

        static void Finish(Coroutine c)
        {
            c.m_done = true;
            s_coroutines.Remove(c);
            foreach (Coroutine waiter in c.m_waiters.ToArray()) if (!waiter.m_done) Step(waiter);
            c.m_waiters.Clear();
        }

        // ---- Invoke by name ----

        sealed class Invocation { public MonoBehaviour Owner; public string Method; public float Time; public float Rate; }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            if (Messages.Find(owner.GetType(), method, 0) == null) { Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + method + " couldn't be called."); return; }
            s_invokes.Add(new Invocation { Owner = owner, Method = method, Time = Time.time + time, Rate = rate });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method) => s_invokes.RemoveAll(i => i.Owner == (object)owner && (method == null || i.Method == method));
        internal static bool IsInvoking(MonoBehaviour owner, string method) => s_invokes.Exists(i => i.Owner == (object)owner && (method == null || i.Method == method));

        static void RunInvokes()
        {
            foreach (Invocation i in s_invokes.ToArray())
            {
                // An active script that has not started yet gets its calls (an animation's end event) after its Start, as in Unity.
                if (i.Time > Time.time || !s_invokes.Contains(i) || !i.Owner.m_started && i.Owner.isActiveAndEnabled) continue;
                if (i.Owner.m_destroyed) { s_invokes.Remove(i); continue; }
                if (i.Rate < 0) s_invokes.Remove(i); else i.Time += Math.Max(i.Rate, 1e-4f);
                Messages.Invoke(i.Owner, Messages.Find(i.Owner.GetType(), i.Method, 0), null);
            }
        }
    }
}
