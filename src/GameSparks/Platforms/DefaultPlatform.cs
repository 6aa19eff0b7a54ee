/*
 * Fulfils PlatformBase by handing each service to a helper: a new GameSparksTimer per GetTimer
 * call, HMAC work passed to GameSparksUtil.MakeHmac, and web sockets built on demand.
 */
using System;
using GameSparks.Core;

namespace GameSparks.Platforms
{
    public class DefaultPlatform : PlatformBase
    {
        #region IGameSparksTimer

        public override IGameSparksTimer GetTimer()
        {
            return new GameSparksTimer();
        }

        #endregion

        #region IGameSparksUtil

        public override string MakeHmac(string stringToHmac, string secret)
        {
            return GameSparksUtil.MakeHmac(stringToHmac, secret);
        }

        #endregion

        #region IGameSparksWebSocket

        public override IGameSparksWebSocket GetSocket(string url, Action<string> messageReceived,
            Action closed, Action opened, Action<string> error)
        {
            var socket = new GameSparksWebSocket();
            // Initialize receives the URL and all four callbacks before the socket is returned, so
            // the caller gets it already wired.
            socket.Initialize(url, messageReceived, closed, opened, error);
            return socket;
        }

        #endregion
    }
}
