// The start: does the engine's and the phone's part and no more. It creates the title scene's
// objects with the game's own classes, runs frames of a tenth of a second for eight simulated
// seconds, and prints what the game does: GameSparks coming up, the title, sign-in, the data loaded,
// the switch to "Play" (whose objects PlayScene builds from PlayScene.txt) and the periodic save.
// The phone keeps its device id and PlayerPrefs, and the server its records, in the folder the first
// argument names (example/save by default): read before the title, written as the game goes and,
// for the phone, when the game quits or the input ends.
// Then it reads a player's actions from standard input, one a line, runs frames after each and
// prints what the screen shows that changed or newly shows, until the input ends or the game quits:
//   tap            a touch on the play field, over no widget
//   tap PATH       a touch on that object: a button is clicked, anything else (a stone) is touched
//   type PATH TEXT the text typed into the input box at PATH, which runs its change event
//   back           the back key
//   wait SECONDS   time passes
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using GameSparks.Core;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static void Main(string[] args)
    {
        string folder = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "save");
        Directory.CreateDirectory(folder);
        string phone = Path.Combine(folder, "phone.json");
        LoadPhone(phone);
        GameSparksBackend.StoreFile = Path.Combine(folder, "server.json");
        PlayScene.LoadOnSwitch();
        var title = new GameObject("Title");
        title.SetActive(false);
        var main = new GameObject("MainManager").AddComponent<MainManager>();
        main.titleObject = title;
        new GameObject("GameSparks").AddComponent<GameSparksUnity>();

        bool available = false, shown = false, refused = false, loaded = false, play = false;
        string player = null, saved = null;
        for (int frame = 0; frame < 80; frame++)
        {
            Frames.Run(0.1f);
            string at = $"[{Time.time,4:0.0}s]";
            if (!available && GS.Available) Console.WriteLine($"{at} GameSparks available");
            available = GS.Available;
            if (!shown && title != null && title.activeSelf) Console.WriteLine($"{at} title shown");
            shown |= title != null && title.activeSelf;
            if (!refused && shown && !GoogleManager.Instance.Authenticating && !GoogleManager.Instance.Authenticated)
            {
                Console.WriteLine($"{at} Play Games sign-in refused: device login");
                refused = true;
            }
            if (player == null && GS.PlayerId != null) Console.WriteLine($"{at} signed in as player {player = GS.PlayerId}");
            if (!loaded && main.user != null)
            {
                Console.WriteLine($"{at} version: result {main.version.result}, url \"{main.version.url}\"");
                Console.WriteLine($"{at} balance version {main.balance.version}: {main.col.ColList.Count} companions, {main.equip.EquipList.Count} equipment rows");
                Console.WriteLine($"{at} setUser: stage {main.user.currentStage}, soul stones {main.user.soulStone}, gems {main.goods.gem}, tutorial step {main.step.step}, today {main.user.today}");
                loaded = true;
            }
            if (!play && SceneManager.GetActiveScene().name == "Play") Console.WriteLine($"{at} \"Play\" is the active scene");
            play = SceneManager.GetActiveScene().name == "Play";
            if (player != null && saved != GameSparksBackend.Records(player)["savedAt"].ToString())
            {
                saved = GameSparksBackend.Records(player)["savedAt"].ToString();
                var user = GameSparksBackend.Records(player)["user"];
                if (loaded) Console.WriteLine($"{at} eventSave carried: heroTapDmg {user["heroTapDmg"]}, soulStone {user["soulStone"]}, maxStage {user["maxStage"]}, killMonster {user["killMonster"]}");
            }
        }

        var screen = Shown();
        foreach (var item in screen)
            if (item.Value.text == "open") Console.WriteLine($"[{Time.time,4:0.0}s] open: {item.Key}");
            else if (item.Value.shown && screen.Any(open => open.Value.text == "open" && item.Key.StartsWith(open.Key + "/")))
                Console.WriteLine($"[{Time.time,4:0.0}s] {item.Key}: {item.Value.text}");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2);
            float seconds = 0.1f;
            if (words[0] == "tap")
            {
                if (words.Length == 1) Input.Click(new Vector3(0f, 2f, 0f));
                else if (!Tap(words[1])) continue;
            }
            else if (words[0] == "type" && words.Length > 1 && words[1].LastIndexOf(' ') is int cut && cut > 0)
            {
                if (!Type(words[1].Substring(0, cut), words[1].Substring(cut + 1))) continue;
            }
            else if (words[0] == "back") Input.PressKey(KeyCode.Escape);
            else if (words[0] != "wait" || words.Length == 1 || !float.TryParse(words[1], out seconds))
            {
                Console.WriteLine("tap | tap PATH | type PATH TEXT | back | wait SECONDS");
                continue;
            }
            Frames.Run(0.1f);
            UICamera.isOverUI = false;
            Frames.Run(seconds, 0.1f);
            var now = Shown();
            foreach (var item in now)
            {
                screen.TryGetValue(item.Key, out var before);
                if (!item.Value.shown || (item.Value.text == before.text && before.shown)) continue;
                if (item.Value.text == "open" || item.Value.text == "closed") Console.WriteLine($"[{Time.time,4:0.0}s] {item.Value.text}: {item.Key}");
                else Console.WriteLine($"[{Time.time,4:0.0}s] {item.Key}: {item.Value.text}");
            }
            screen = now;
            if (Application.quitRequested)
            {
                Console.WriteLine($"[{Time.time,4:0.0}s] the game quit");
                break;
            }
        }
        SavePhone(phone);
    }

    /// <summary>The phone's own storage: the PlayerPrefs stand-in keeps each value with its type.</summary>
    static Dictionary<string, object> Prefs()
    {
        return (Dictionary<string, object>)typeof(PlayerPrefs).GetField("values", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    static void LoadPhone(string file)
    {
        if (!File.Exists(file)) return;
        var saved = JsonNode.Parse(File.ReadAllText(file));
        GS.DeviceId = saved["deviceId"].GetValue<string>();
        foreach (var pref in saved["PlayerPrefs"].AsObject())
        {
            var value = pref.Value.AsObject().Single();
            if (value.Key == "int") PlayerPrefs.SetInt(pref.Key, value.Value.GetValue<int>());
            else if (value.Key == "float") PlayerPrefs.SetFloat(pref.Key, value.Value.GetValue<float>());
            else PlayerPrefs.SetString(pref.Key, value.Value.GetValue<string>());
        }
    }

    static void SavePhone(string file)
    {
        var prefs = new JsonObject();
        foreach (var pref in Prefs())
            prefs[pref.Key] = new JsonObject { [pref.Value is int ? "int" : pref.Value is float ? "float" : "string"] = JsonValue.Create(pref.Value) };
        File.WriteAllText(file, new JsonObject { ["deviceId"] = GS.DeviceId, ["PlayerPrefs"] = prefs }.ToJsonString());
    }

    /// <summary>A touch on a shown object: NGUI's click on a button, else a touch where it is, on the UI.</summary>
    static bool Tap(string path)
    {
        var go = GameObject.Find(path);
        if (go == null) Console.WriteLine($"nothing shown at {path}");
        else if (go.GetComponent<UIButton>() != null) go.SendMessage("OnClick");
        else
        {
            UICamera.isOverUI = true;
            Input.Click(go.transform.position);
        }
        return go != null;
    }

    /// <summary>Typing into a shown input box: its label takes the text and its change event runs, as NGUI's does.</summary>
    static bool Type(string path, string text)
    {
        var input = GameObject.Find(path)?.GetComponent<UIInput>();
        if (input == null) Console.WriteLine($"no input box shown at {path}");
        else
        {
            input.label.text = text;
            EventDelegate.Execute(input.onChange);
        }
        return input != null;
    }

    /// <summary>What the Play screen holds: each label's text and whether it is shown, and whether
    /// each popup and panel is open.</summary>
    static Dictionary<string, (string text, bool shown)> Shown()
    {
        var shown = new Dictionary<string, (string, bool)>();
        if (PlayScene.Objects == null) return shown;
        foreach (var entry in PlayScene.Objects)
            if (!entry.Key.Contains("/") && entry.Value != null && entry.Value.activeInHierarchy) Walk(entry.Value.transform, entry.Key, shown);
        return shown;
    }

    static void Walk(Transform t, string path, Dictionary<string, (string, bool)> shown)
    {
        var label = t.GetComponent<UILabel>();
        if (label != null) shown[path] = (label.text, t.gameObject.activeInHierarchy);
        foreach (Transform child in t)
        {
            string at = path + "/" + child.name;
            if (path == "popup" || path == "Menu" || path == "Loding" || path == "end_pop" || path == "tutorial/tooltips") shown[at] = (child.gameObject.activeSelf ? "open" : "closed", true);
            Walk(child, at, shown);
        }
    }
}
