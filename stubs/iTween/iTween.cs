// Stand-in for the iTween tweening library: MoveTo adds an iTween component that, after "delay",
// sends "onstart", moves the object along "path" (or to "x"/"y") over "time" in the frames the
// host runs, then sends "oncomplete" to the object; Stop ends an object's tweens where they are.
// Easing is left out: motion is linear along the path. iTweenPath keeps named paths.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInOutQuad, easeInOutCubic }
    public enum LoopType { none }

    public bool isRunning = true;
    Hashtable args;
    Vector3[] points;
    float elapsed, delay, time;
    bool started;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        var tween = target.AddComponent<iTween>();
        tween.args = args;
        tween.time = args.ContainsKey("time") ? System.Convert.ToSingle(args["time"]) : 1f;
        tween.delay = args.ContainsKey("delay") ? System.Convert.ToSingle(args["delay"]) : 0f;
    }

    public static void Stop(GameObject target)
    {
        foreach (var tween in target.components.OfType<iTween>().ToList())
        {
            tween.isRunning = false;
            Destroy(tween);
        }
    }

    public static void DrawPath(Vector3[] path) { }

    void Update()
    {
        if (!isRunning) return;
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        if (!started)
        {
            started = true;
            Vector3 from = transform.position;
            if (args["path"] is Vector3[] path) points = path;
            else if (args.ContainsKey("x") || args.ContainsKey("y"))
                points = new[] { from, new Vector3(args.ContainsKey("x") ? System.Convert.ToSingle(args["x"]) : from.x, args.ContainsKey("y") ? System.Convert.ToSingle(args["y"]) : from.y, from.z) };
            Send("onstart");
        }
        float t = time <= 0f ? 1f : Mathf.Clamp01((elapsed - delay) / time);
        if (points != null && points.Length > 0) transform.position = Along(points, t);
        if (t < 1f) return;
        isRunning = false;
        Destroy(this);
        Send("oncomplete");
    }

    void Send(string key)
    {
        if (args[key] is string method) gameObject.SendMessage(method);
    }

    static Vector3 Along(Vector3[] p, float t)
    {
        float total = 0f;
        for (int i = 1; i < p.Length; i++) total += Vector3.Distance(p[i - 1], p[i]);
        float goal = total * t;
        for (int i = 1; i < p.Length; i++)
        {
            float seg = Vector3.Distance(p[i - 1], p[i]);
            if (goal <= seg && seg > 0f) return Vector3.Lerp(p[i - 1], p[i], goal / seg);
            goal -= seg;
        }
        return p[p.Length - 1];
    }
}

/// <summary>A named path; enabled paths can be looked up by name.</summary>
public class iTweenPath : MonoBehaviour
{
    static readonly Dictionary<string, iTweenPath> paths = new Dictionary<string, iTweenPath>();
    public string pathName = "";
    public List<Vector3> nodes = new List<Vector3>();

    void OnEnable() { paths[pathName] = this; }
    void OnDisable() { paths.Remove(pathName); }

    public static Vector3[] GetPath(string requestedName)
    {
        return paths.TryGetValue(requestedName, out var p) ? p.nodes.ToArray() : null;
    }
}
