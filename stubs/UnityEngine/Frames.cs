// Stand-in for the Unity engine's player loop. A host (the start example, a test) runs frames with
// Frames.Run; each frame calls Start, Update, animation events, trigger messages, coroutines, then
// destroys what is due and loads a pending scene. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's entry to the engine stand-in.</summary>
    public static class Frames
    {
        public static int frameCount { get; private set; }

        /// <summary>Runs one frame of deltaTime seconds.</summary>
        public static void Run(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            frameCount++;
            foreach (var mb in Engine.Behaviours().Where(b => !b.started).ToList())
            {
                if (!Engine.Live(mb)) continue;
                mb.started = true;
                Engine.Call(mb, "Start", null);
            }
            // Only Start and Update are sent each frame; FixedUpdate and LateUpdate, which Unity
            // calls, never run in this stub.
            foreach (var mb in Engine.Behaviours().Where(b => b.started).ToList())
                if (Engine.Live(mb)) Engine.Call(mb, "Update", null);
            foreach (var animator in Engine.ActiveComponents().OfType<Animator>().ToList()) animator.SendEvents();
            // Trigger messages come after Update here, whereas Unity sends them in the physics
            // step that runs before Update.
            Physics.Triggers();
            foreach (var co in Engine.routines.ToList())
                if (!co.endOfFrame && co.Ready()) Engine.Step(co);
            foreach (var co in Engine.routines.Where(c => c.endOfFrame).ToList())
            {
                co.endOfFrame = false;
                Engine.Step(co);
            }
            Engine.EndOfFrame();
            Input.EndFrame();
        }

        /// <summary>Makes an object a prefab: out of the scene (no messages, not found), while its copies are live.</summary>
        public static void Prefab(GameObject go)
        {
            go.asset = true;
        }

        /// <summary>Runs frames of step seconds until the given seconds have passed.</summary>
        public static void Run(float seconds, float step)
        {
            for (float t = 0f; t < seconds - 1e-4f; t += step) Run(step);
        }

        /// <summary>Destroys every object, stops every coroutine, clears the clock, input, prefs and assets,
        /// and deactivates the social platform.</summary>
        public static void Reset()
        {
            foreach (var go in Engine.objects.ToList()) Engine.DestroyNow(go);
            Engine.objects.Clear();
            Engine.routines.Clear();
            Engine.destroyQueue.Clear();
            Engine.pendingLoad = null;
            SceneManagement.SceneManager.active = new SceneManagement.Scene("Title", 0);
            Time.time = 0f;
            Time.deltaTime = 0f;
            Input.EndFrame();
            PlayerPrefs.DeleteAll();
            Social.Reset();
            Resources.assets.Clear();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal int resumeFrame;
        internal float resumeTime;
        internal bool endOfFrame, done;
        internal Coroutine waitFor;

        internal bool Ready()
        {
            return !done && (waitFor == null || waitFor.done) && Frames.frameCount >= resumeFrame && Time.time >= resumeTime;
        }
    }

    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        internal static string pendingLoad;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static IEnumerable<Component> ActiveComponents()
        {
            return objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(o => o.components).Where(c => !c.destroyed);
        }
        internal static IEnumerable<MonoBehaviour> Behaviours()
        {
            return ActiveComponents().OfType<MonoBehaviour>().Where(b => b.enabled && b.awoken);
        }
        internal static bool Live(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        internal static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return methods[(type, name)] = m;
        }

        /// <summary>Sends a message to one behaviour, if it has the method; an IEnumerator result runs as a coroutine.</summary>
        internal static void Call(MonoBehaviour mb, string name, object arg)
        {
            var m = Method(mb.GetType(), name);
            if (m == null) return;
            object result;
            // The exception is rethrown with its own stack trace and aborts the rest of the frame,
            // whereas Unity logs an exception from a script message and goes on with the other
            // scripts.
            try { result = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            if (result is IEnumerator routine) StartRoutine(mb, routine, null);
        }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.awoken) return;
            mb.awoken = true;
            Call(mb, "Awake", null);
            if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable", null);
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (var c in go.components.ToList())
            {
                if (!(c is MonoBehaviour mb)) continue;
                if (nowActive) { if (!mb.awoken) Wake(mb); else if (mb.enabled) Call(mb, "OnEnable", null); }
                else if (mb.awoken)
                {
                    if (mb.enabled) Call(mb, "OnDisable", null);
                    routines.RemoveAll(r => r.owner == mb);
                }
            }
            foreach (var child in go.transform.children.ToList())
                if (child.gameObject.active) ActivationChanged(child.gameObject, nowActive);
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var co = new Coroutine { owner = owner, methodName = methodName };
            co.stack.Push(routine);
            routines.Add(co);
            Step(co);
            return co;
        }

        internal static void Step(Coroutine co)
        {
            co.waitFor = null;
            while (co.stack.Count > 0)
            {
                var top = co.stack.Peek();
                if (!top.MoveNext()) { co.stack.Pop(); continue; }
                switch (top.Current)
                {
                    case WaitForSeconds w: co.resumeTime = Time.time + w.seconds; co.resumeFrame = Frames.frameCount + 1; return;
                    case WaitForEndOfFrame _: co.endOfFrame = true; return;
                    case IEnumerator nested: co.stack.Push(nested); continue;
                    case Coroutine other: if (other.done) continue; co.waitFor = other; return;
                    default: co.resumeFrame = Frames.frameCount + 1; return;
                }
            }
            co.done = true;
            routines.Remove(co);
        }

        internal static void EndOfFrame()
        {
            foreach (var entry in destroyQueue.ToList())
            {
                if (entry.at > Time.time + 1e-4f) continue;
                destroyQueue.Remove(entry);
                if (entry.obj is GameObject go) DestroyNow(go);
                else if (entry.obj is Component c && !c.destroyed) DestroyComponent(c);
            }
            if (pendingLoad != null)
            {
                string name = pendingLoad;
                pendingLoad = null;
                foreach (var go in objects.Where(o => o.transform.parent == null && !o.keep).ToList()) DestroyNow(go);
                SceneManagement.SceneManager.Loaded(name);
            }
        }

        internal static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            bool live = go.activeInHierarchy;
            foreach (var c in go.components.ToList())
            {
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    if (live && mb.enabled) Call(mb, "OnDisable", null);
                    Call(mb, "OnDestroy", null);
                }
                c.destroyed = true;
                routines.RemoveAll(r => r.owner == c);
            }
            go.destroyed = true;
            go.transform.parent?.children.Remove(go.transform);
            objects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour mb && mb.awoken)
            {
                if (Live(mb)) Call(mb, "OnDisable", null);
                Call(mb, "OnDestroy", null);
            }
            c.destroyed = true;
            routines.RemoveAll(r => r.owner == c);
            c.gameObject.components.Remove(c);
        }

        /// <summary>Copies an object with its children and its components' field values (arrays and
        /// lists copied too); references into the copied hierarchy point at the copies, as Unity's
        /// Instantiate does.</summary>
        internal static T Clone<T>(T original, Transform parent, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(src, map);
            copy.name = src.name + "(Clone)";
            foreach (var c in map.Values.OfType<Component>().Where(x => !(x is Transform))) Remap(c, map);
            if (parent != null) copy.transform.Reparent(parent);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            WakeTree(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name) { tag = src.tag, active = src.active };
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (var c in src.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                // MemberwiseClone copies every field, private and non-serialized ones included,
                // whereas Unity's Instantiate copies only serialized fields and leaves the rest at
                // their initial values.
                var copy = (Component)memberwiseClone.Invoke(c, null);
                if (copy is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
                go.Attach(copy);
                map[c] = copy;
            }
            foreach (var child in src.transform.children.ToList())
                CopyTree(child.gameObject, map).transform.Reparent(go.transform);
            return go;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out var m)) f.SetValue(c, m);
                    else if (v is Array a && !f.FieldType.GetElementType().IsValueType)
                    {
                        var copy = (Array)a.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (copy.GetValue(i) is Object e && map.TryGetValue(e, out var me)) copy.SetValue(me, i);
                        f.SetValue(c, copy);
                    }
                    else if (v is Array va) f.SetValue(c, va.Clone());
                    else if (v is System.Collections.IList list)
                    {
                        var copy = (System.Collections.IList)Activator.CreateInstance(list.GetType());
                        foreach (var e in list) copy.Add(e is Object o2 ? (map.TryGetValue(o2, out var m2) ? m2 : e) : CopyValue(e, map));
                        f.SetValue(c, copy);
                    }
                }
        }

        /// <summary>A serialized object in a list (an onClick delegate) is copied by value, its
        /// references into the copied hierarchy pointing at the copies.</summary>
        static object CopyValue(object e, Dictionary<Object, Object> map)
        {
            if (e == null || e is string || e.GetType().IsValueType) return e;
            object copy = memberwiseClone.Invoke(e, null);
            foreach (var f in e.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.GetValue(copy) is Object o && map.TryGetValue(o, out var m)) f.SetValue(copy, m);
            return copy;
        }

        internal static void WakeTree(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (var c in go.components.ToList()) Wake(c);
            foreach (var child in go.transform.children.ToList()) WakeTree(child.gameObject);
        }
    }
}
