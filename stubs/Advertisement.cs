// Stand-in for the Unity Ads service (UnityEngine.Advertisements), which serves no ads here: a
// video is ready once the service is initialized, and every video shown is watched to its end
// unless a test's own call has set another result.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static bool initialized;

        /// <summary>What the next videos report; only a test sets another.</summary>
        public static ShowResult result = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode) => initialized = true;

        public static bool IsReady(string placementId) => initialized;

        public static void Show(string placementId, ShowOptions options = null) => options?.resultCallback?.Invoke(result);
    }
}
