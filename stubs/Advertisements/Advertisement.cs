// Stand-in for Unity Ads, an ad service that is not rebuilt: it is supported, ready once
// initialized, and Show reports its result (Finished unless a host sets another) to resultCallback.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static bool initialized;
        /// <summary>What the next ads report; a host may set it.</summary>
        public static ShowResult result = ShowResult.Finished;

        public static bool isSupported { get { return true; } }
        public static void Initialize(string gameId, bool testMode) { initialized = true; }
        public static bool IsReady() { return initialized; }
        public static void Show(string placementId, ShowOptions options)
        {
            options?.resultCallback?.Invoke(initialized ? result : ShowResult.Failed);
        }
    }
}
