// The start: does the engine's part for the title scene and no more. It creates the title scene's
// objects with the game's own classes, runs frames of a tenth of a second for eight simulated
// seconds, and prints what the game does: GameSparks coming up, the title, sign-in, the data loaded,
// the switch to "Play" and the periodic save.
using System;
using GameSparks.Core;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static void Main()
    {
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
    }
}
