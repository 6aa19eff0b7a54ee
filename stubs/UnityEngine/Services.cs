// Stand-in for the Unity engine's services: Input (set by the host for the next frame), Application,
// Debug, PlayerPrefs (in memory), Camera, Physics against BoxColliders, audio and animation
// components that play nothing, Resources (no assets: returns what a host added, else null),
// GUILayout and Screen (draw nothing), JsonUtility (public fields, through System.Text.Json) and
// the Android bridge (not Android: calls do nothing).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public enum KeyCode { None = 0, Escape = 27, Home = 278, Menu = 319 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    /// <summary>What the host sets stays for the next frame; Frames.Run clears the presses after it.</summary>
    public static class Input
    {
        static readonly HashSet<int> buttonsDown = new HashSet<int>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly List<Touch> touches = new List<Touch>();
        public static Vector3 mousePosition { get; set; }

        public static void Click(Vector3 position, int button = 0) { mousePosition = position; buttonsDown.Add(button); }
        public static void PressKey(KeyCode key) { keys.Add(key); }

        public static bool GetMouseButtonDown(int button) { return buttonsDown.Contains(button); }
        /// <summary>
        /// Keys are cleared by EndFrame, so GetKey is true only in the frame after PressKey;
        /// Unity's GetKey stays true every frame the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }

        internal static void EndFrame() { buttonsDown.Clear(); keys.Clear(); touches.Clear(); }
    }

    public static class Application
    {
        /// <summary>
        /// A host can set it, and it is LinuxPlayer until then; Unity's platform is read-only and
        /// gives the platform actually running.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool quitRequested { get; private set; }
        /// <summary>
        /// Does nothing, where Unity opens the address in the system browser; Quit below only
        /// raises quitRequested, where Unity closes the player.
        /// </summary>
        public static void OpenURL(string url) { }
        public static void Quit() { quitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogFormat(string format, params object[] args) { Console.WriteLine(format, args); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return values.TryGetValue(key, out var v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    /// <summary>An orthographic camera that maps a screen point onto the same world x and y, looking down +z.</summary>
    public class Camera : Behaviour
    {
        /// <summary>
        /// Always the same camera and never null; Unity returns the first enabled camera tagged
        /// MainCamera, or null when there is none.
        /// </summary>
        public static Camera main { get; } = new Camera();
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(new Vector3(position.x, position.y, -10f), new Vector3(0, 0, 1)); }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        internal void Bounds(out Vector3 min, out Vector3 max)
        {
            // The box ignores the transform's rotation and stays axis-aligned, unlike Unity's
            // BoxCollider, which turns with its object.
            Vector3 c = transform.position + Vector3.Scale(transform.lossyScale, center);
            Vector3 e = Vector3.Scale(transform.lossyScale, size) / 2f;
            e = new Vector3(Math.Abs(e.x), Math.Abs(e.y), Math.Abs(e.z));
            min = c - e;
            max = c + e;
        }
    }

    public static class Physics
    {
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        static IEnumerable<BoxCollider> Colliders()
        {
            return Engine.ActiveComponents().OfType<BoxCollider>().Where(On).ToList();
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
        {
            var hits = new List<RaycastHit>();
            foreach (var box in Colliders())
            {
                box.Bounds(out var min, out var max);
                // A ray that starts inside a box hits it at distance 0 here, because tmin starts
                // at 0, whereas Unity's raycasts skip colliders that the origin lies inside.
                if (Slab(ray.origin, ray.direction, min, max, out float d) && d <= maxDistance)
                    hits.Add(new RaycastHit { collider = box, distance = d, point = ray.origin + ray.direction * d });
            }
            return hits.OrderBy(h => h.distance).ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance)
        {
            return RaycastAll(new Ray(origin, direction), maxDistance);
        }
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            var hits = RaycastAll(ray, maxDistance);
            hit = hits.FirstOrDefault();
            return hits.Length > 0;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
        {
            return Raycast(new Ray(origin, direction), out hit, maxDistance);
        }

        static bool Slab(Vector3 o, Vector3 d, Vector3 min, Vector3 max, out float dist)
        {
            float tmin = 0f, tmax = float.MaxValue;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, mins = { min.x, min.y, min.z }, maxs = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-8f) { if (os[i] < mins[i] || os[i] > maxs[i]) { dist = 0; return false; } continue; }
                float t1 = (mins[i] - os[i]) / ds[i], t2 = (maxs[i] - os[i]) / ds[i];
                tmin = Math.Max(tmin, Math.Min(t1, t2));
                tmax = Math.Min(tmax, Math.Max(t1, t2));
            }
            dist = tmin;
            return tmin <= tmax;
        }

        /// <summary>Sends OnTriggerEnter to both objects when two enabled boxes start to overlap; a box
        /// switched off by an earlier message of the same frame gets none.</summary>
        internal static void Triggers()
        {
            // Any two boxes fire here; Unity sends OnTriggerEnter only when one is a trigger and a
            // Rigidbody takes part, and it also sends Stay and Exit messages, which this stub
            // never does.
            var boxes = Colliders().ToList();
            var min = new Vector3[boxes.Count];
            var max = new Vector3[boxes.Count];
            for (int i = 0; i < boxes.Count; i++) boxes[i].Bounds(out min[i], out max[i]);
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    Vector3 amin = min[i], amax = max[i], bmin = min[j], bmax = max[j];
                    if (amin.x > bmax.x || bmin.x > amax.x || amin.y > bmax.y || bmin.y > amax.y || amin.z > bmax.z || bmin.z > amax.z) continue;
                    now.Add((boxes[i], boxes[j]));
                    if (touching.Contains((boxes[i], boxes[j])) || !On(boxes[i]) || !On(boxes[j])) continue;
                    foreach (var mb in boxes[i].gameObject.components.OfType<MonoBehaviour>().ToList()) if (Engine.Live(mb)) Engine.Call(mb, "OnTriggerEnter", boxes[j]);
                    foreach (var mb in boxes[j].gameObject.components.OfType<MonoBehaviour>().ToList()) if (Engine.Live(mb)) Engine.Call(mb, "OnTriggerEnter", boxes[i]);
                }
            touching.Clear();
            touching.UnionWith(now);
        }

        static bool On(BoxCollider box) { return box.enabled && !box.destroyed && box.gameObject.activeInHierarchy; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true once set; Unity clears it when the clip ends or is stopped.
        /// </summary>
        public void Play() { isPlaying = true; }
    }

    public struct AnimatorStateInfo
    {
        public float normalizedTime;
    }

    /// <summary>No clips are played: every state lasts one second from Play (or from creation). The
    /// clip's events ("seconds:method", as a scene sets them) are sent to the object at their times
    /// after it is shown.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        float started = Time.time;
        public List<string> events = new List<string>();
        float shownAt;
        int seenFrame = -1, sent;

        internal void SendEvents()
        {
            if (seenFrame != Frames.frameCount - 1) { shownAt = Time.time; sent = 0; }
            seenFrame = Frames.frameCount;
            for (; sent < events.Count && float.Parse(events[sent].Split(':')[0]) <= Time.time - shownAt + 1e-4f; sent++)
                gameObject.SendMessage(events[sent].Split(':')[1]);
        }
        /// <summary>
        /// The state name is ignored and only the clock restarts, where Unity switches to the named
        /// state.
        /// </summary>
        public void Play(string stateName) { started = Time.time; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { normalizedTime = Time.time - started }; }
        public void SetInteger(string name, int value) { parameters[name] = value; }
        public void SetBool(string name, bool value) { parameters[name] = value; }
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public int sortingOrder;
    }

    /// <summary>There are no assets: Load returns what a host added under that path, else null.</summary>
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        public static void Add(string path, Object asset) { assets[path] = asset; }
        public static Object Load(string path) { return assets.TryGetValue(path, out var o) ? o : null; }
        public static Object Load(string path, Type type) { var o = Load(path); return type.IsInstanceOfType(o) ? o : null; }
    }

    public static class Screen
    {
        public static int width { get { return 720; } }
        public static int height { get { return 1280; } }
    }

    public sealed class GUILayoutOption { }

    public static class GUILayout
    {
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        public static void BeginVertical() { }
        public static void EndVertical() { }
        public static void BeginHorizontal() { }
        public static void EndHorizontal() { }
        public static void FlexibleSpace() { }
        public static void Space(float pixels) { }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver
            {
                Modifiers =
                {
                    info =>
                    {
                        // Drops every property so only public fields remain; Unity's JsonUtility
                        // also writes private fields marked SerializeField.
                        foreach (var p in info.Properties.Where(p => p.AttributeProvider is System.Reflection.PropertyInfo).ToList())
                            info.Properties.Remove(p);
                    }
                }
            }
        };
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions(options) { WriteIndented = prettyPrint });
        }
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void Call(string methodName, params object[] args) { }
        public T GetStatic<T>(string fieldName) { return default(T); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public static class AndroidJNI
    {
        public static int AttachCurrentThread() { return 0; }
    }
}
