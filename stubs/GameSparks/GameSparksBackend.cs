// Stand-in for the game's GameSparks server (its cloud code is not in this repository): it answers
// in-process the requests the SDK stand-in hands it and keeps each player's records in memory for
// the life of the process.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace GameSparks.Core
{
    public static class GameSparksBackend
    {
        static readonly Dictionary<string, string> accounts = new Dictionary<string, string>();

        /// <summary>Forgets every player.</summary>
        public static void Reset()
        {
            accounts.Clear();
        }

        internal static JsonObject Handle(JsonObject request, string playerId)
        {
            string type = request["@class"]?.ToString();
            switch (type)
            {
                case ".DeviceAuthenticationRequest":
                    return SignIn("device:" + request["deviceId"]);
                case ".GooglePlayConnectRequest":
                    return SignIn("google:" + request["code"]);
            }
            return Error(type, "UNKNOWN");
        }

        static JsonObject SignIn(string account)
        {
            bool isNew = !accounts.TryGetValue(account, out string id);
            if (isNew) accounts[account] = id = Guid.NewGuid().ToString("N");
            return new JsonObject { ["userId"] = id, ["newPlayer"] = isNew ? "true" : "false" };
        }

        static JsonObject Error(string key, string message)
        {
            return new JsonObject { ["error"] = new JsonObject { [key ?? "request"] = message } };
        }
    }
}
