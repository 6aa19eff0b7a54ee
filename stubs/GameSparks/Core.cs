// Stand-in for the GameSparks SDK (GS, GSData, GSObject, GSRequestData, GSTypedRequest,
// GSTypedResponse, the platform layer's types). There is no network: a request is handed in-process
// to GameSparksBackend, the stand-in for the game's server, and its answer is delivered to the
// request's callback in the platform layer's next Update, as the SDK delivers on the main thread.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using UnityEngine;

namespace GameSparks
{
    public interface IGameSparksTimer { }
}

namespace GameSparks.Core
{
    public static class GS
    {
        static bool available;
        internal static readonly Queue<Action> answers = new Queue<Action>();

        /// <summary>Raised once the platform layer is up, and again only when availability changes.</summary>
        public static Action<bool> GameSparksAvailable { get; set; }
        public static bool Available { get { return available; } }

        /// <summary>The device this process signs in as; a host may set another one.</summary>
        public static string DeviceId { get; set; } = Guid.NewGuid().ToString("N");
        /// <summary>The player the last authentication signed in.</summary>
        public static string PlayerId { get; internal set; }

        internal static void SetAvailable(bool value)
        {
            if (available == value) return;
            available = value;
            if (!value)
            {
                PlayerId = null;
                answers.Clear();
            }
            GameSparksAvailable?.Invoke(value);
        }

        /// <summary>Delivers the answers to the requests sent before this frame.</summary>
        internal static void Deliver()
        {
            for (int n = answers.Count; available && n > 0 && answers.Count > 0; n--) answers.Dequeue()();
        }
    }

    /// <summary>Data as the SDK carries it: a JSON object.</summary>
    public class GSData
    {
        internal readonly JsonObject node;
        public GSData() : this(new JsonObject()) { }
        public GSData(JsonObject node) { this.node = node ?? new JsonObject(); }

        public string JSON { get { return node.ToJsonString(); } }
        public bool ContainsKey(string key) { return node.ContainsKey(key); }
        public string GetString(string key) { return node[key]?.ToString(); }
        public GSData GetGSData(string key) { return node[key] is JsonObject o ? new GSData(o) : null; }
    }

    public class GSObject : GSData
    {
        public GSObject(JsonObject node) : base(node) { }
    }

    public class GSRequestData : GSData
    {
        public GSRequestData AddString(string key, string value)
        {
            node[key] = value;
            return this;
        }
    }

    public abstract class GSTypedResponse
    {
        protected readonly GSData response;
        protected GSTypedResponse(GSData response) { this.response = response; }
        public bool HasErrors { get { return response.ContainsKey("error"); } }
        public GSData Errors { get { return response.GetGSData("error"); } }
    }

    public abstract class GSTypedRequest<TRequest, TResponse> where TResponse : GSTypedResponse
    {
        protected readonly GSRequestData request = new GSRequestData();

        protected GSTypedRequest(string requestType)
        {
            request.node["@class"] = "." + requestType;
        }

        protected abstract GSTypedResponse BuildResponse(GSObject response);

        /// <summary>Sends the request; the callback gets the answer, errors included, in a later frame.</summary>
        public void Send(Action<TResponse> callback)
        {
            JsonObject sent = (JsonObject)request.node.DeepClone();
            string player = GS.PlayerId;
            GS.answers.Enqueue(() =>
            {
                var answer = (TResponse)BuildResponse(new GSObject(GameSparksBackend.Handle(sent, player)));
                callback?.Invoke(answer);
            });
        }
    }

    public static class GameSparksUtil
    {
        public static string MakeHmac(string stringToHmac, string secret)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(stringToHmac)));
        }
    }

    /// <summary>No timer runs: nothing in the stand-in asks for one.</summary>
    public class GameSparksTimer : IGameSparksTimer { }

    public interface IGameSparksWebSocket { }

    /// <summary>No socket is opened: there is no network.</summary>
    public class GameSparksWebSocket : IGameSparksWebSocket
    {
        public void Initialize(string url, Action<string> messageReceived, Action closed, Action opened, Action<string> error) { }
    }

    /// <summary>The platform layer: brings GS up on Start and delivers answers each frame.</summary>
    public abstract class PlatformBase : MonoBehaviour
    {
        public abstract IGameSparksTimer GetTimer();
        public abstract string MakeHmac(string stringToHmac, string secret);
        public abstract IGameSparksWebSocket GetSocket(string url, Action<string> messageReceived, Action closed, Action opened, Action<string> error);

        protected virtual void Start()
        {
            DontDestroyOnLoad(gameObject);
            GS.SetAvailable(true);
        }
        protected virtual void Update()
        {
            GS.Deliver();
        }
        protected virtual void OnDestroy() { GS.SetAvailable(false); }
    }

    [Serializable]
    public class GameSparksSettings
    {
        /// <summary>Whether the build runs against the preview backend.</summary>
        public static bool PreviewBuild { get; set; }
    }
}

namespace GameSparks.Api.Responses
{
    using GameSparks.Core;

    public class LogEventResponse : GSTypedResponse
    {
        public LogEventResponse(GSData data) : base(data) { }
        public GSData ScriptData { get { return response.GetGSData("scriptData"); } }
    }

    public class LogChallengeEventResponse : GSTypedResponse
    {
        public LogChallengeEventResponse(GSData data) : base(data) { }
        public GSData ScriptData { get { return response.GetGSData("scriptData"); } }
    }

    public class AuthenticationResponse : GSTypedResponse
    {
        public AuthenticationResponse(GSData data) : base(data) { }
        public string UserId { get { return response.GetString("userId"); } }
    }
}

namespace GameSparks.Api.Requests
{
    using GameSparks.Api.Responses;
    using GameSparks.Core;

    public class DeviceAuthenticationRequest : GSTypedRequest<DeviceAuthenticationRequest, AuthenticationResponse>
    {
        public DeviceAuthenticationRequest() : base("DeviceAuthenticationRequest")
        {
            request.AddString("deviceId", GS.DeviceId);
        }
        protected override GSTypedResponse BuildResponse(GSObject response) { return Signed(response); }

        internal static AuthenticationResponse Signed(GSObject response)
        {
            if (!response.ContainsKey("error")) GS.PlayerId = response.GetString("userId");
            return new AuthenticationResponse(response);
        }
    }

    public class GooglePlayConnectRequest : GSTypedRequest<GooglePlayConnectRequest, AuthenticationResponse>
    {
        public GooglePlayConnectRequest() : base("GooglePlayConnectRequest") { }
        public GooglePlayConnectRequest SetCode(string code)
        {
            request.AddString("code", code);
            return this;
        }
        public GooglePlayConnectRequest SetDisplayName(string displayName)
        {
            request.AddString("displayName", displayName);
            return this;
        }
        protected override GSTypedResponse BuildResponse(GSObject response) { return DeviceAuthenticationRequest.Signed(response); }
    }
}
