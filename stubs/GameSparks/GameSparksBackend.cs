// Stand-in for the game's GameSparks server (its cloud code is not in this repository): it answers
// in-process the requests the SDK stand-in hands it, and keeps each player's records, the mail and
// the coupons in memory for the life of the process, or in the JSON file a host names, read on the
// first request and written after each request that changes them. A new player is made from
// newPlayer.json, which also holds the balance data, prices, booster length, reward amounts and
// packages. Besides what each event's keys say, it decides what the server decides: a player's
// first load of a day counts an attendance day and picks two daily challenges; a save raises the
// achievement tiers the counters reach and answers with them; only a due reward and a receipt the
// billing stand-in issued are paid; boosters and skip time count down in real time. An event it
// does not know answers with an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameSparks.Core
{
    /// <summary>
    /// Handle returns each answer directly. With no StoreFile it goes straight to Answer. With one,
    /// the first call loads the saved state, and after each answer the whole state is serialized
    /// and the file is rewritten only when that text differs from the last text read or written.
    /// Answer sends the two sign-in requests to SignIn. Any other request, once its player is
    /// known, goes through Age and then Event, which fills the scriptData object or names an error.
    /// The state is static, so all callers in the process share it, and Reset empties the
    /// dictionaries but leaves mailCount and the file as they are.
    /// </summary>
    public static class GameSparksBackend
    {
        static readonly JsonObject data = (JsonObject)JsonNode.Parse(typeof(GameSparksBackend).Assembly.GetManifestResourceStream("newPlayer.json"));
        static readonly string[] records = { "user", "chal", "goods", "step", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" };
        static readonly string[] weekdays = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };
        /// <summary>The challenges as the client shows them (Achievements): name, the user counter it
        /// counts, the daily target, and the target of tier r + 1 at reward level r.</summary>
        static readonly (string name, string counter, int daily, Func<int, double> target)[] challenges =
        {
            ("killMonster", "killMonster", 500, r => 250 * (Math.Pow(5, r + 1) - 1)),
            ("killBoss", "killBoss", 5, r => 2.5 * (Math.Pow(5, r + 1) - 1)),
            ("collectSoulStone", "accumSoulStone", 500, r => 250 * (Math.Pow(5, r + 1) - 1)),
            ("colNum", "colNum", 3, r => 3 * (r + 1)),
            ("heroStat", "heroStat", 2, r => 4 * ((r + 1) * (r + 1) + r + 1) / 2),
            ("tapNum", "tapNum", 250, r => 125 * (Math.Pow(5, r + 1) - 1)),
            ("ADNum", "ADNum", 10, r => 20 * ((r + 1) * (r + 1) + r + 1) / 2),
            ("skillNum", "skillNum", 10, r => 20 * Math.Pow(5, r)),
            ("stage", "maxStage", 25, r => 50 * Math.Pow(5, r)),
            ("critNum", "critNum", 25, r => 50 * (r + 1)),
            ("feverNum", "feverNum", 5, r => 2.5 * (Math.Pow(5, r + 1) - 1)),
            ("rebornNum", "rebornNum", 1, r => Math.Pow(3, r)),
        };
        static readonly Random random = new Random();
        static readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
        static readonly Dictionary<string, JsonObject> players = new Dictionary<string, JsonObject>();
        static readonly Dictionary<string, JsonObject> coupons = new Dictionary<string, JsonObject>();
        static int mailCount;
        static string stored;

        /// <summary>The file that keeps the accounts, players and coupons between starts; null keeps them in memory.</summary>
        public static string StoreFile { get; set; }

        /// <summary>Forgets every player and coupon.</summary>
        public static void Reset()
        {
            accounts.Clear();
            players.Clear();
            coupons.Clear();
        }

        /// <summary>A player's stored records by name ("user", "chal", "goods", "mail", …), for a test to read or set up.</summary>
        public static JsonObject Records(string playerId)
        {
            return players[playerId];
        }

        internal static JsonObject Handle(JsonObject request, string playerId)
        {
            if (StoreFile == null) return Answer(request, playerId);
            if (stored == null) Load();
            JsonObject answer = Answer(request, playerId);
            string text = JsonSerializer.Serialize(new { accounts, players, coupons, mailCount });
            if (text != stored) File.WriteAllText(StoreFile, stored = text);
            return answer;
        }

        static void Load()
        {
            stored = File.Exists(StoreFile) ? File.ReadAllText(StoreFile) : "";
            if (stored == "") return;
            JsonNode saved = JsonNode.Parse(stored);
            foreach (var kv in saved["accounts"].Deserialize<Dictionary<string, string>>()) accounts[kv.Key] = kv.Value;
            foreach (var kv in saved["players"].Deserialize<Dictionary<string, JsonObject>>()) players[kv.Key] = kv.Value;
            foreach (var kv in saved["coupons"].Deserialize<Dictionary<string, JsonObject>>()) coupons[kv.Key] = kv.Value;
            mailCount = saved["mailCount"].GetValue<int>();
        }

        static JsonObject Answer(JsonObject request, string playerId)
        {
            string type = Text(request, "@class");
            if (type == ".DeviceAuthenticationRequest") return SignIn("device:" + Text(request, "deviceId"));
            // The account is keyed by the code string itself. The real service exchanges the code
            // with Google and keys the player by the Google account, so here a different code for
            // the same account signs in a new player.
            if (type == ".GooglePlayConnectRequest") return SignIn("google:" + Text(request, "code"));
            string key = Text(request, "eventKey");
            // A .LogChallengeEventRequest is handled exactly like a .LogEventRequest here and its
            // challengeInstanceId is never read, whereas the real service runs the event against
            // that challenge instance.
            if ((type != ".LogEventRequest" && type != ".LogChallengeEventRequest") || playerId == null || !players.ContainsKey(playerId))
                return Error(key ?? type, "NOT_AUTHORIZED");
            Age(players[playerId]);
            var answer = new JsonObject();
            string error = Event(key, request, playerId, answer);
            return error != null ? Error(key, error) : new JsonObject { ["scriptData"] = answer };
        }

        static string Event(string key, JsonObject request, string playerId, JsonObject answer)
        {
            JsonObject player = players[playerId];
            JsonObject user = Rec(player, "user"), chal = Rec(player, "chal"), goods = Rec(player, "goods");
            switch (key)
            {
                case "eventGetUserData":
                    DateTime last = DateTime.FromBinary(player["savedAt"].GetValue<long>());
                    user["today"] = ((int)DateTime.Now.DayOfWeek).ToString();
                    if (Text(player, "loadedOn") != DateTime.Today.ToString("yyyy-MM-dd")) NewDay(player, user, chal);
                    user["offlineMinute"] = player["saved"].GetValue<bool>() ? ((int)(DateTime.Now - last).TotalMinutes).ToString() : "0";
                    foreach (string r in records) answer[r] = player[r].DeepClone();
                    return null;
                case "eventCheckVersion":
                    answer["version"] = data["version"].DeepClone();
                    return null;
                case "eventCheckBalance":
                    foreach (string r in new[] { "balance", "col", "equip" }) answer[r] = data[r].DeepClone();
                    return null;
                case "eventSave":
                    StoreUser(request, user);
                    Reached(user, chal);
                    player["savedAt"] = DateTime.Now.ToBinary();
                    player["saved"] = true;
                    answer["chal"] = chal.DeepClone();
                    return null;
                case "eventSaveTutStep":
                    Rec(player, "step")["step"] = Text(request, "step");
                    return null;
                case "eventExistUniqueNickName":
                    string name = Text(request, "heroNickName");
                    bool taken = players.Values.Any(p => p != player && Text(Rec(p, "user"), "heroNickName") == name);
                    answer["NickName"] = new JsonObject { ["status"] = taken ? 1 : 0 };
                    return null;
                case "eventCreateCoupon":
                    coupons[Text(request, "couponCode")] = new JsonObject { ["request"] = request.DeepClone(), ["usedBy"] = new JsonArray() };
                    return null;
                case "eventEnterCoupon":
                    return EnterCoupon(Text(request, "couponNo"), playerId, goods, answer);
                case "testEventSendMail":
                    Mails(player).Add(new JsonObject
                    {
                        ["contents"] = Text(request, "contents"), ["itemName"] = Text(request, "itemName"), ["howMany"] = Text(request, "howMany"),
                        ["useType"] = Text(request, "useType"), ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), ["mailId"] = (++mailCount).ToString()
                    });
                    return null;
                case "eventGetMail":
                    answer["mail"] = player["mail"].DeepClone();
                    return null;
                case "eventConfirmMail":
                case "eventConfirmMailAll":
                    var claimed = Mails(player).OfType<JsonObject>().Where(m => key == "eventConfirmMailAll" || Text(m, "mailId") == Text(request, "mailID")).ToList();
                    if (claimed.Count == 0 && key != "eventConfirmMailAll") return "UNKNOWN_MAIL";
                    StoreUser(request, user);
                    foreach (var mail in claimed)
                    {
                        Receive(goods, Text(mail, "itemName"), Int(Text(mail, "howMany")));
                        Mails(player).Remove(mail);
                    }
                    answer["goods"] = goods.DeepClone();
                    return null;
                case "eventGetChallengeReward":
                    string claim = ClaimReward(Text(request, "reward"), player, chal, goods);
                    answer["chal"] = chal.DeepClone();
                    answer["goods"] = goods.DeepClone();
                    return claim;
                case "eventPurchaseItems":
                case "eventItemUse":
                    return Item(key == "eventPurchaseItems", Text(request, "itemName"), goods, answer);
                case "eventGetFreeReward":
                    if (!(data["freeRewards"][Text(request, "place") ?? ""] is JsonObject free)) return "UNKNOWN_PLACE";
                    foreach (var kv in free) Add(goods, kv.Key, kv.Value.GetValue<int>());
                    answer["goods"] = goods.DeepClone();
                    return null;
                case "eventPurchasePKG":
                    if (!UnityEngine.Purchasing.UnityPurchasing.Redeem(Text(request, "signature"), Text(request, "signData"))) return "INVALID_RECEIPT";
                    string product = Text((JsonObject)JsonNode.Parse(Text(request, "signData")), "productId");
                    foreach (var kv in (JsonObject)data["packages"][product.Substring(product.LastIndexOf('.') + 1)]) Add(goods, kv.Key, kv.Value.GetValue<int>());
                    answer["goods"] = goods.DeepClone();
                    return null;
            }
            return "UNKNOWN_EVENT";
        }

        static JsonObject SignIn(string account)
        {
            if (!accounts.TryGetValue(account, out string id))
            {
                accounts[account] = id = Guid.NewGuid().ToString("N");
                var player = new JsonObject { ["mail"] = new JsonObject { ["mailList"] = new JsonArray() }, ["savedAt"] = DateTime.Now.ToBinary(), ["saved"] = false, ["goodsAt"] = DateTime.Now.ToBinary() };
                foreach (string r in records) player[r] = data[r].DeepClone();
                players[id] = player;
            }
            // The real AuthenticationResponse also carries authToken, displayName and newPlayer.
            // This answer has only userId, so a caller cannot learn from it whether the player was
            // just created.
            return new JsonObject { ["userId"] = id };
        }

        /// <summary>A new attendance day: its weekday reward and the milestone it reaches are due,
        /// and two daily challenges start from the player's current totals.</summary>
        static void NewDay(JsonObject player, JsonObject user, JsonObject chal)
        {
            player["loadedOn"] = DateTime.Today.ToString("yyyy-MM-dd");
            int days = Int(Text(chal, "howManyDays")) + 1;
            chal["howManyDays"] = days.ToString();
            chal[weekdays[(int)DateTime.Now.DayOfWeek] + "Reward"] = "done";
            if (chal.ContainsKey("reward" + days + "Reward")) chal["reward" + days + "Reward"] = "done";
            var picked = challenges.OrderBy(c => random.Next()).Take(2).ToArray();
            for (int i = 0; i < 2; i++)
            {
                chal["dailyChal" + (i + 1) + "Name"] = picked[i].name;
                chal["dailyChal" + (i + 1) + "Status"] = ((int)Total(user, picked[i].counter)).ToString();
            }
        }

        /// <summary>Raises each tier to the targets its counter reaches (10 at most); a daily challenge
        /// whose total has grown by its target since the day began is done.</summary>
        static void Reached(JsonObject user, JsonObject chal)
        {
            foreach (var c in challenges)
            {
                int tier = Int(Text(chal, c.name));
                while (tier < 10 && Total(user, c.counter) >= c.target(tier)) tier++;
                chal[c.name] = tier.ToString();
            }
            for (int i = 1; i <= 2; i++)
            {
                var daily = challenges.FirstOrDefault(c => c.name == Text(chal, "dailyChal" + i + "Name"));
                if (daily.name != null && int.TryParse(Text(chal, "dailyChal" + i + "Status"), out int start) && Total(user, daily.counter) - start >= daily.daily)
                    chal["dailyChal" + i + "Status"] = "done";
            }
        }

        /// <summary>Boosters and skip time are seconds left: they count down in real time (the
        /// forever skip, int.MaxValue, does not).</summary>
        static void Age(JsonObject player)
        {
            DateTime at = DateTime.FromBinary(player["goodsAt"].GetValue<long>());
            int seconds = (int)(DateTime.Now - at).TotalSeconds;
            if (seconds <= 0) return;
            player["goodsAt"] = at.AddSeconds(seconds).ToBinary();
            JsonObject goods = Rec(player, "goods");
            foreach (string key in goods.Select(kv => kv.Key).Where(k => k.EndsWith("Time")).ToList())
                if (Int(Text(goods, key)) != int.MaxValue) goods[key] = Math.Max(0, Int(Text(goods, key)) - seconds).ToString();
        }

        static double Total(JsonObject user, string counter)
        {
            return double.TryParse(Text(user, counter), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        static void StoreUser(JsonObject request, JsonObject user)
        {
            foreach (var kv in request.ToList())
                if (user.ContainsKey(kv.Key)) user[kv.Key] = kv.Value?.DeepClone();
        }

        static string EnterCoupon(string code, string id, JsonObject goods, JsonObject answer)
        {
            if (code == null || !coupons.TryGetValue(code, out var coupon)) return "INVALID_COUPON";
            var usedBy = (JsonArray)coupon["usedBy"];
            if (usedBy.Any(u => u.GetValue<string>() == id)) return "USED_COUPON";
            usedBy.Add(id);
            foreach (var kv in (JsonObject)coupon["request"])
                if (kv.Key == "gem" || goods.ContainsKey(kv.Key + "I")) Add(goods, kv.Key == "gem" ? "gem" : kv.Key + "I", Int(kv.Value?.ToString()));
            answer["goods"] = goods.DeepClone();
            return null;
        }

        /// <summary>A mail's gems and items go to goods: a booster's minutes to its time, others to their count.
        /// Soul stones are paid on the client.</summary>
        static void Receive(JsonObject goods, string item, int howMany)
        {
            if (item == "gem") Add(goods, "gem", howMany);
            else if (goods.ContainsKey(item + "Time")) Add(goods, item + "Time", howMany * 60);
            else if (item != "buySoul" && goods.ContainsKey(item + "I")) Add(goods, item + "I", howMany);
        }

        static string ClaimReward(string reward, JsonObject player, JsonObject chal, JsonObject goods)
        {
            var weekday = weekdays.FirstOrDefault(d => reward == d + "Reward");
            bool done = Text(chal, reward ?? "") == "done";
            if ((reward == "dailyChal1Name" || reward == "dailyChal2Name") && Text(chal, reward.Replace("Name", "Status")) == "done")
            {
                chal[reward.Replace("Name", "Status")] = "received";
                Add(goods, "gem", data["dailyRewards"][Text(chal, reward)].GetValue<int>());
            }
            else if (weekday != null && done)
            {
                chal[reward] = "received";
                JsonObject day = Rec(player, weekday);
                string item = Text(day, "reward") == "gem" ? "gem" : Text(day, "reward") + "I";
                if (goods.ContainsKey(item)) Add(goods, item, Int(Text(day, "num")));
            }
            else if (data["rewards"][reward ?? ""] is JsonValue gems && (reward.StartsWith("reward") ? done : Int(Text(chal, reward.Replace("Reward", ""))) > Int(Text(chal, reward))))
            {
                chal[reward] = reward.StartsWith("reward") ? "received" : (Int(Text(chal, reward)) + 1).ToString();
                Add(goods, "gem", gems.GetValue<int>());
            }
            else return "NOT_DUE";
            return null;
        }

        static string Item(bool purchase, string name, JsonObject goods, JsonObject answer)
        {
            if (!(data["items"][name ?? ""] is JsonObject item)) return "UNKNOWN_ITEM";
            if (purchase)
            {
                int price = item["price"].GetValue<int>();
                if (Int(Text(goods, "gem")) < price) return "NOT_ENOUGH_GEM";
                Add(goods, "gem", -price);
            }
            else
            {
                if (Int(Text(goods, name + "I")) < 1) return "NO_ITEM";
                Add(goods, name + "I", -1);
            }
            foreach (var time in (JsonArray)item["times"]) goods[time.GetValue<string>()] = data["boosterSeconds"].ToString();
            answer["goods"] = goods.DeepClone();
            return null;
        }

        static JsonObject Rec(JsonObject player, string name) { return (JsonObject)player[name]; }
        static JsonArray Mails(JsonObject player) { return (JsonArray)player["mail"]["mailList"]; }
        static string Text(JsonObject o, string key) { return o[key]?.ToString(); }
        static int Int(string s) { return int.TryParse(s, out int i) ? i : 0; }
        static void Add(JsonObject goods, string key, int amount) { goods[key] = Math.Min(int.MaxValue, (long)Int(Text(goods, key)) + amount).ToString(); }

        static JsonObject Error(string key, string message)
        {
            return new JsonObject { ["error"] = new JsonObject { [key ?? "request"] = message } };
        }
    }
}
