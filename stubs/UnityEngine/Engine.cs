// Stand-in for the Unity player loop: the host (the example or a test) calls Engine.Frame with a
// time step; it sends Awake/OnEnable/Start/Update/OnDisable in Unity's order, runs due Invokes and
// coroutines, then the destroys and a requested scene load. Scenes and prefabs are laid out in code
// by builders and assets that the host registers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public class Routine
        {
            internal MonoBehaviour owner;
            internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
            internal object wait;
            internal int frame;
            internal float until;
            internal bool done;
        }
        class Call { public MonoBehaviour mb; public string method; public float at; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> pending = new List<Component>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Call> calls = new List<Call>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        static string nextScene;
        internal static int FrameCount { get; private set; }
        public static string LoadedScene { get; private set; } = "";

        /// <summary>Drops every object, invoke, coroutine, scene builder and asset, and resets the clock.</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToList()) go.destroyed = true;
            objects.Clear(); pending.Clear(); Errors.Clear(); routines.Clear(); calls.Clear(); destroys.Clear();
            scenes.Clear(); assets.Clear(); nextScene = null; LoadedScene = "";
            Time.time = 0; Time.deltaTime = 0; FrameCount = 0;
        }

        /// <summary>Registers the code that lays out a scene's objects when it is loaded.</summary>
        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Registers an asset for Resources.Load; a GameObject becomes a prefab outside the scene.</summary>
        public static void RegisterAsset(string path, Object asset)
        {
            if (asset is GameObject go) Prefab(go);
            assets[path] = asset;
        }

        /// <summary>Takes a GameObject out of the scene, as a prefab that Instantiate copies.</summary>
        public static GameObject Prefab(GameObject go)
        {
            go.asset = true;
            foreach (Transform t in go.transform.Walk(true)) pending.RemoveAll(c => c.gameObject == t.gameObject);
            return go;
        }

        internal static void Register(GameObject go) { objects.Add(go); }
        internal static void Added(Component c) { pending.Add(c); }

        internal static IEnumerable<GameObject> Roots()
        {
            return objects.Where(g => !g.destroyed && !g.asset && g.transform.parent == null).ToList();
        }

        static bool Live(GameObject go) { return !go.destroyed && !go.transform.root.gameObject.asset; }

        /// <summary>Sends Awake and OnEnable to components laid out since the last call, as a loaded scene does.</summary>
        public static void Flush()
        {
            foreach (var c in pending.ToList())
            {
                if (c.destroyed || !Live(c.gameObject) || !c.gameObject.activeInHierarchy) continue;
                pending.Remove(c);
                Wake(c);
            }
        }

        static void Wake(Component c)
        {
            var mb = c as MonoBehaviour;
            if (mb == null || mb.awoken) return;
            mb.awoken = true;
            Send(mb, "Awake");
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        internal static void Activate(GameObject go)
        {
            if (!Live(go)) return;
            foreach (Transform t in go.transform.Walk(false))
                foreach (var c in t.gameObject.Live)
                {
                    var mb = c as MonoBehaviour;
                    if (mb == null) continue;
                    if (!mb.awoken) { pending.Remove(mb); Wake(mb); }
                    else if (mb.enabled) Send(mb, "OnEnable");
                }
        }

        internal static void Deactivate(GameObject go)
        {
            if (!Live(go)) return;
            foreach (Transform t in go.transform.Walk(false))
                foreach (var c in t.gameObject.Live)
                    if (c is MonoBehaviour mb)
                    {
                        mb.StopAllCoroutines();
                        if (mb.awoken && mb.enabled) Send(mb, "OnDisable");
                    }
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return methods[(type, name)] = m;
        }

        /// <summary>Calls a message by name, as Unity does; an IEnumerator result runs as a coroutine.</summary>
        public static void Send(MonoBehaviour mb, string name)
        {
            var m = Method(mb.GetType(), name);
            if (m == null) return;
            object r;
            try { r = m.Invoke(mb, null); }
            catch (TargetInvocationException e) { Fail(e.InnerException); return; }
            if (r is IEnumerator en) mb.StartCoroutine(en);
        }

        /// <summary>Exceptions thrown by messages, Invokes and coroutines: kept here, and the frame goes on, as in Unity.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        static void Fail(Exception e) { Errors.Add(e); }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.Where(Live).ToList().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.Live).OfType<MonoBehaviour>().ToList();
        }

        /// <summary>One frame: the clock moves by dt, then Start, Update, due Invokes and coroutines, destroys and a scene load.</summary>
        public static void Frame(float dt)
        {
            FrameCount++;
            Time.deltaTime = dt;
            Time.time += dt;
            Flush();
            foreach (var mb in Behaviours())
                if (!mb.destroyed && mb.awoken && !mb.started && mb.enabled && mb.gameObject.activeInHierarchy) { mb.started = true; Send(mb, "Start"); }
            foreach (var mb in Behaviours())
                if (!mb.destroyed && mb.started && mb.enabled && mb.gameObject.activeInHierarchy) Send(mb, "Update");
            foreach (var c in calls.Where(c => c.at <= Time.time).ToList())
            {
                if (c.mb.destroyed) { calls.Remove(c); continue; }
                calls.Remove(c);
                // An Invoke whose method is missing does nothing here, whereas Unity logs an
                // error.
                Send(c.mb, c.method);
            }
            foreach (var r in routines.ToList())
                if (!r.done && Ready(r)) Step(r);
            routines.RemoveAll(r => r.done);
            foreach (var d in destroys.Where(d => d.Value <= Time.time).ToList())
            {
                destroys.Remove(d);
                DestroyNow(d.Key);
            }
            if (nextScene != null) LoadNow();
            // PlayerPrefs are written every frame here, unlike Unity, which writes them on quit or
            // on an explicit PlayerPrefs.Save.
            PlayerPrefs.Save();
        }

        /// <summary>Runs frames of the given step until the given time has passed.</summary>
        public static void Run(float seconds, float step = 0.1f)
        {
            for (float t = 0; t < seconds - 1e-4f; t += step) Frame(step);
        }

        internal static void ScheduleDestroy(Object o, float t) { destroys.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                if (go.activeInHierarchy) Deactivate(go);
                foreach (Transform t in go.transform.Walk(true).ToList())
                {
                    // OnDestroy goes to every MonoBehaviour in the tree, including those on
                    // objects that never became active; Unity sends it only to objects that have
                    // been active.
                    foreach (var c in t.gameObject.components) { c.destroyed = true; if (c is MonoBehaviour mb) { mb.StopAllCoroutines(); Send(mb, "OnDestroy"); } }
                    t.gameObject.destroyed = true;
                    objects.Remove(t.gameObject);
                }
                go.transform.parent?.children.Remove(go.transform);
            }
            else if (o is Component c)
            {
                // Destroying a single MonoBehaviour sends OnDisable but no OnDestroy here, while
                // Unity also calls OnDestroy on the destroyed component.
                if (c is MonoBehaviour mb) { mb.StopAllCoroutines(); if (mb.awoken && mb.enabled && c.gameObject.activeInHierarchy) Send(mb, "OnDisable"); }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else o.destroyed = true;
            calls.RemoveAll(x => x.mb.destroyed);
        }

        internal static void RequestScene(string name) { nextScene = name; }

        /// <summary>Loads a requested scene at once (otherwise it loads at the end of the frame).</summary>
        public static void LoadNow()
        {
            string name = nextScene;
            nextScene = null;
            // An unregistered scene name still clears the current scene and becomes LoadedScene
            // with nothing built, whereas Unity logs an error and keeps the current scene.
            foreach (var root in Roots().Where(g => !g.persistent)) DestroyNow(root);
            destroys.RemoveAll(d => d.Key.destroyed);
            LoadedScene = name;
            if (scenes.TryGetValue(name, out var build)) build();
            Flush();
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float t)
        {
            calls.Add(new Call { mb = mb, method = method, at = Time.time + t });
        }

        internal static Coroutine StartRoutine(MonoBehaviour mb, IEnumerator e)
        {
            var r = new Routine { owner = mb };
            r.stack.Push(e);
            mb.routines.Add(r);
            routines.Add(r);
            Step(r);
            return new Coroutine(r);
        }

        static bool Ready(Routine r)
        {
            if (r.owner.destroyed) { r.done = true; return false; }
            switch (r.wait)
            {
                case null: return r.frame < FrameCount;
                case WaitForSeconds w: return Time.time >= r.until - 1e-5f;
                case Coroutine c: return c.routine.done;
                // Any other yielded value, such as WaitUntil, WaitWhile or WaitForEndOfFrame,
                // resumes on the next frame here, whereas Unity waits for the predicate or for the
                // end of the current frame.
                default: return r.frame < FrameCount;
            }
        }

        static void Step(Routine r)
        {
            while (!r.done)
            {
                var top = r.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Fail(e); r.done = true; r.owner.routines.Remove(r); return; }
                if (!more)
                {
                    r.stack.Pop();
                    if (r.stack.Count == 0) { r.done = true; r.owner.routines.Remove(r); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { r.stack.Push(nested); continue; }
                r.wait = y;
                r.frame = FrameCount;
                if (y is WaitForSeconds w) r.until = Time.time + w.seconds;
                return;
            }
        }

        /// <summary>Copies a GameObject (or a component's GameObject) with its children and components, as Instantiate does.</summary>
        internal static Object Clone(Object original)
        {
            var src = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            var copy = CloneTree(src, null, map);
            copy.name = src.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component from)
                    CopyFields(from, (Component)pair.Value, map);
            if (copy.activeInHierarchy)
                foreach (Transform t in copy.transform.Walk(false))
                    foreach (var c in t.gameObject.Live) { pending.Remove(c); Wake(c); }
            return original is GameObject ? copy : map[original];
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name) { tag = src.tag };
            go.active = src.active;
            map[src] = go;
            map[src.transform] = go.transform;
            if (parent != null) { go.transform.parentField = parent; parent.children.Add(go.transform); }
            foreach (var c in src.Live)
            {
                if (c is Transform) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.Attach(go);
                go.components.Add(nc);
                pending.Add(nc);
                map[c] = nc;
            }
            foreach (var child in src.transform.children.ToList()) CloneTree(child.gameObject, go.transform, map);
            return go;
        }

        static readonly Assembly stubs = typeof(Engine).Assembly;
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (var t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!(f.IsPublic || t.Assembly == stubs || f.IsDefined(typeof(SerializeField))) || f.Name == "children" || f.Name == "parentField") continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
        }

        internal static object Remap(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case UnityEngine.Events.UnityEventBase e: return e.CloneWith(map);
                case Array a:
                    var na = (Array)a.Clone();
                    for (int i = 0; i < na.Length; i++) na.SetValue(Remap(na.GetValue(i), map), i);
                    return na;
                case IList l when v.GetType().IsGenericType:
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var x in l) nl.Add(Remap(x, map));
                    return nl;
                // Other reference-type fields, including serializable class instances, end up
                // shared between original and clone; Unity's Instantiate gives the clone its own
                // copy of serializable fields.
                default: return v;
            }
        }
    }
}
