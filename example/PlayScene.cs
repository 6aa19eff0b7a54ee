/*
 * Builds the "Play" scene's objects from PlayScene.txt each time SceneManager reports that scene
 * loaded, and keeps them by path in Objects. Build reads the file in two passes. Object lines
 * create GameObjects, parent them by indentation and add their named components. '@' lines are
 * only collected at first and applied afterwards by reflection, so they can refer to objects
 * anywhere in the file. Root objects stay inactive until every value is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>The engine's part for the "Play" scene: when the game switches to it, its objects are
/// built from PlayScene.txt, as the engine loads a scene.</summary>
public static class PlayScene
{
    /// <summary>
    /// Component types of the game's assembly, keyed by simple name; when two types share a name,
    /// the first one found is used. "Transform" is never looked up here.
    /// </summary>
    static readonly Dictionary<string, Type> types = typeof(MainManager).Assembly.GetTypes()
        .Where(t => typeof(Component).IsAssignableFrom(t)).GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());
    static bool hooked;

    /// <summary>The objects of the scene last loaded, by path.</summary>
    public static Dictionary<string, GameObject> Objects { get; private set; }

    /// <summary>From now on, each switch to "Play" builds the scene.</summary>
    public static void LoadOnSwitch()
    {
        // Without this guard a second call would subscribe again, and each switch would then build
        // every object twice.
        if (hooked) return;
        hooked = true;
        SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "Play") Objects = Build(); };
    }

    static Dictionary<string, GameObject> Build()
    {
        var byPath = new Dictionary<string, GameObject>();
        var stack = new List<string>();
        var roots = new List<GameObject>();
        var sets = new List<string[]>();
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "PlayScene.txt")))
        {
            if (line.StartsWith("#")) continue;
            if (line.StartsWith("@")) { sets.Add(line.Substring(1).Split('|')); continue; }
            // Depth is the count of leading spaces, one per level: a line at depth 2 goes under
            // the last line read at depth 1, whose path the stack holds.
            int depth = line.Length - line.TrimStart(' ').Length;
            string[] parts = line.Trim().Split(':');
            // A leading '-' keeps the object inactive, '~' and '$' pass it to Frames.Prefab
            // instead of the roots, '$' also adds it to Resources, and '#' starts a tag.
            string[] named = parts[0].TrimStart('-', '~', '$').Split('#');
            string name = named[0];
            var go = new GameObject(name.Substring(name.LastIndexOf('/') + 1));
            if (named.Length > 1) go.tag = named[1];
            if (parts[0].StartsWith("$")) Resources.Add(name, go);
            if (parts[0].StartsWith("~") || parts[0].StartsWith("$")) Frames.Prefab(go);
            else if (depth == 0) roots.Add(go);
            if (roots.Contains(go) || parts[0].StartsWith("-")) go.SetActive(false);
            if (depth > 0) go.transform.SetParent(byPath[stack[depth - 1]].transform);
            if (stack.Count <= depth) stack.Add(null);
            // For example, "ok" under the root "popup" gets the path "popup/ok". A name containing
            // '/' keeps it in the path, but the GameObject takes only the last segment.
            stack[depth] = depth == 0 ? name : stack[depth - 1] + "/" + name;
            byPath[stack[depth]] = go;
            if (parts.Length > 1)
                foreach (string type in parts[1].Split(',')) go.AddComponent(types[type]);
        }
        foreach (var set in sets)
        {
            var go = byPath[set[0]];
            Component owner = set[1] == "Transform" ? go.transform : go.GetComponent(types[set[1]]);
            string field = set[2].Split('[')[0];
            var info = owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Type type = info?.FieldType ?? owner.GetType().GetProperty(field).PropertyType;
            // A setting "a|C|stones[2]|=5" stores 5 as element 2 of the array field stones, which
            // must already exist. A list field has the value appended, so list order follows the
            // order of the '@' lines.
            Type wanted = type.IsArray ? type.GetElementType() : type.IsGenericType ? type.GetGenericArguments()[0] : type;
            object value;
            // A setting with six parts builds an event delegate that calls the method named in
            // set[5] on component set[4] of object set[3].
            if (set.Length > 4) value = new EventDelegate((MonoBehaviour)byPath[set[3]].GetComponent(types[set[4]]), set[5]);
            else if (set[3].StartsWith("="))
            {
                string text = set[3].Substring(1);
                // A Vector3 is written "=x,y,z", e.g. "=1,2,3". Other literals go through
                // Convert.ChangeType, so "=5" becomes 5 for an int field.
                float[] xyz = wanted == typeof(Vector3) ? text.Split(',').Select(float.Parse).ToArray() : null;
                value = xyz != null ? new Vector3(xyz[0], xyz[1], xyz[2]) : Convert.ChangeType(text, wanted);
            }
            else
            {
                var target = byPath[set[3]];
                value = wanted == typeof(GameObject) ? target : wanted == typeof(Transform) ? (object)target.transform : target.GetComponent(wanted);
            }
            if (type.IsArray) ((Array)info.GetValue(owner)).SetValue(value, int.Parse(set[2].Split('[', ']')[1]));
            else if (type.IsGenericType) ((IList)info.GetValue(owner)).Add(value);
            else if (info != null) info.SetValue(owner, value);
            else owner.GetType().GetProperty(field).SetValue(owner, value);
        }
        // Roots are activated only now, so their components wake up with every set value already
        // in place.
        foreach (var root in roots) root.SetActive(true);
        return byPath;
    }
}
