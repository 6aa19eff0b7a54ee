// Stand-in for the Google Play Games plugin, a sign-in service that is not rebuilt: it signs in no
// one unless a player is set on it (by a test's call), and it records the achievement progress,
// scores and screens the game asks for.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesLocalUser : ILocalUser
    {
        public string id { get; internal set; } = "";
        public string userName { get; internal set; } = "";
        public string Email { get; internal set; }
        public bool authenticated { get; internal set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = PlayGamesPlatform.player != null;
            if (authenticated)
            {
                id = PlayGamesPlatform.player.Value.id;
                userName = PlayGamesPlatform.player.Value.name;
                Email = PlayGamesPlatform.player.Value.email;
            }
            callback(authenticated);
        }

        public string GetIdToken() { return authenticated ? "id-token-" + id : null; }
    }

    public class PlayGamesPlatform : ISocialPlatform
    {
        internal static (string id, string name, string email)? player;
        static PlayGamesPlatform instance;

        public static bool DebugLogEnabled { get; set; }
        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }

        /// <summary>A test's call: the next sign-in succeeds as this player (null: no one).</summary>
        public static void SetPlayer(string id, string name, string email)
        {
            player = id == null ? null : (id, name, email);
            instance = null;
        }

        public readonly List<(string id, double progress)> progress = new List<(string, double)>();
        public readonly List<(string board, long score)> scores = new List<(string, long)>();
        public int achievementsShown;

        public ILocalUser localUser { get; } = new PlayGamesLocalUser();

        public static void InitializeInstance(PlayGamesClientConfiguration configuration) { }
        public static void Activate() { Social.Active = Instance; }

        public string GetServerAuthCode() { return localUser.authenticated ? "auth-" + localUser.id : null; }
        public void SignOut() { ((PlayGamesLocalUser)localUser).authenticated = false; }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            this.progress.Add((achievementID, progress));
            callback(localUser.authenticated);
        }
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            scores.Add((board, score));
            callback(localUser.authenticated);
        }
        public void ShowAchievementsUI() { achievementsShown++; }
        public void ShowLeaderboardUI() { }
    }

    /// <summary>Named in the plugin's signatures only.</summary>
    public class TokenClient { }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder RequestServerAuthCode(bool forceRefresh) { return this; }
            public Builder RequestIdToken() { return this; }
            public Builder RequestEmail() { return this; }
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }

    /// <summary>Named in the plugin's signatures only.</summary>
    public enum CommonStatusCodes { Success = 0 }

    /// <summary>Named in the plugin's signatures only.</summary>
    public class PlayerStats { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>Named in the plugin's signatures only.</summary>
    public class Invitation { }
}

namespace GooglePlayGames.Native.PInvoke
{
    /// <summary>Named in the plugin's signatures only.</summary>
    public class PlatformConfiguration { }
}

namespace Com.Google.Android.Gms.Common.Api
{
    /// <summary>Named in the plugin's signatures only.</summary>
    public class Status { }
    public class GoogleApiClient { }
    public class PendingResult<R> { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    /// <summary>Named in the plugin's signatures only.</summary>
    public class PlayerStats { }
    public class Stats_LoadPlayerStatsResultObject { }
}
